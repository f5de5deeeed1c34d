// A stand-in for the one member of Boo's runtime (Boo.Lang) that the scripts call, not Boo itself.
using System;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		// A negative index counts back from the array's end; any other is returned as it is.
		public static int NormalizeArrayIndex(Array array, int index)
		{
			return index < 0 ? array.Length + index : index;
		}
	}
}
