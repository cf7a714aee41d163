// Stand-in for Unity's Android Java bridge, a host these machines lack: an object records its
// class and each call with its arguments, GetStatic returns the field's name (no Android constants
// are known here), and a call whose result is not asked for, such as an activity asked to start
// something, is reported with what it was handed.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		string className;
		List<string> calls = new List<string> ();

		public AndroidJavaObject (string className)
		{
			this.className = className;
		}

		public void Call (string methodName, params object[] args)
		{
			Engine.Reports.Add (this + "." + Describe (methodName, args));
		}

		public T Call<T> (string methodName, params object[] args)
		{
			calls.Add (Describe (methodName, args));
			return default(T);
		}

		public T GetStatic<T> (string fieldName)
		{
			if (typeof(T) == typeof(string))
				return (T)(object)fieldName;
			return (T)(object)new AndroidJavaObject (className + "." + fieldName);
		}

		public T CallStatic<T> (string methodName, params object[] args)
		{
			return (T)(object)new AndroidJavaObject (className + "." + Describe (methodName, args));
		}

		static string Describe (string methodName, object[] args)
		{
			return methodName + "(" + string.Join (", ", args.Select (a => a.ToString ())) + ")";
		}

		public override string ToString ()
		{
			return calls.Count == 0 ? className : className + " {" + string.Join (", ", calls) + "}";
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass (string className) : base (className)
		{
		}
	}
}
