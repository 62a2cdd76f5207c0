/*
 * Retroperitoneum page: only the base description field, no lesion selector.
 */
namespace Lormebex.JamaBrzuszna
{
	/// <summary>"Przestrzeń zaotrzewnowa".</summary>
	public class Page6 : Strona
	{
		public Page6() : base(true, false)
		{
		}
	}
}
