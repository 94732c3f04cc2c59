using System.Threading;

namespace VelveDex.Tests
{
	/// <summary>
	/// Foreign key values no other test uses, so that the finders' results belong to one test alone.
	/// </summary>
	internal static class Ids
	{
		private static int s_last = 100000;
		public static int Next() { return Interlocked.Increment(ref s_last); }
	}
}
