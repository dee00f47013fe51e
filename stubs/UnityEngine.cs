// Stand-in for the parts of Unity's UnityEngine that src/ calls. On a device AndroidJavaClass
// reaches the Java ad bridge; here each call is logged and kept.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message)
		{
			System.Console.WriteLine(message);
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}

	public class AndroidJavaClass
	{
		public static List<string> Calls = new List<string>();
		public static Dictionary<string, object> Returns = new Dictionary<string, object>();

		readonly string className;

		public AndroidJavaClass(string className)
		{
			this.className = className;
		}

		public void CallStatic(string methodName, params object[] args)
		{
			string call = className + "." + methodName + "(" + string.Join(", ", args) + ")";
			Debug.Log(call);
			Calls.Add(call);
		}

		public T CallStatic<T>(string methodName, params object[] args)
		{
			CallStatic(methodName, args);
			return (T)Returns[methodName];
		}
	}
}
