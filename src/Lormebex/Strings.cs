/*
 * Builds report phrases from bit masks: each set bit i picks names[i], joined in list order; the
 * nested class holds fixed phrase lists.
 */
using System.Collections.Generic;

namespace Lormebex
{
	public class Strings
	{
		/// <summary>Joins with ", " the names whose bit is set in the value.</summary>
		public static string GetCombination(int value, string[] names)
		{
			List<string> wybrane = new List<string>();
			for(int i = 0; i < names.Length; i++)
			{
				// Example: value 5 with NERKI_ZAL gives "kontrola USG, posiew moczu"; value 0
				// gives an empty string, and bits at or past names.Length are ignored.
				if((value & (1 << i)) != 0) wybrane.Add(names[i]);
			}
			return string.Join(", ", wybrane);
		}

		public class Jama
		{
			public static readonly string[] NERKI_ZAL = { "kontrola USG", "badanie ogólne moczu", "posiew moczu", "konsultacja nefrologiczna", "konsultacja urologiczna" };
		}
	}
}
