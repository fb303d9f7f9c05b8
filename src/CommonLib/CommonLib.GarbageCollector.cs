using System;

namespace CommonLib
{
	/// <summary>
	/// Description résumée de GarbageCollector.
	/// </summary>
	public class GarbageCollector
    {
		public static void Collect()
		{
			// Forces a full blocking collection of all generations.
			GC.Collect();
		}

	}
}
