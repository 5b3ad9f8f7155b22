// Stand-in for Boo.Lang.Runtime.RuntimeServices (Boo.Lang is not served by NuGet): the three
// members Assembly-UnityScript.cs calls.
using System;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, object rhs) => lhs + rhs;

		public static int UnboxInt32(object value) => Convert.ToInt32(value);

		public static object Coerce(object value, Type toType) => toType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, toType);
	}
}
