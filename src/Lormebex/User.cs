using System;

namespace Lormebex
{
	/// <summary>The user running the program. There is no sign-in: the OS user's name is the signature.</summary>
	public class User
	{
		public static readonly User Current = new User();
		public readonly string Podpis = Environment.UserName;
	}
}
