/*
 * Pancreas page: only the base description field and lesion selector.
 */
namespace Lormebex.JamaBrzuszna
{
	/// <summary>"Trzustka".</summary>
	public class Page4 : Strona
	{
		public Page4() : base(true, true)
		{
		}
	}
}
