/*
 * Spleen page: only the base description field and lesion selector.
 */
namespace Lormebex.JamaBrzuszna
{
	/// <summary>"Śledziona".</summary>
	public class Page5 : Strona
	{
		public Page5() : base(true, true)
		{
		}
	}
}
