/*
 * Gallbladder page: only the base description field and lesion selector.
 */
namespace Lormebex.JamaBrzuszna
{
	/// <summary>"Pęcherzyk żółciowy".</summary>
	public class Page13 : Strona
	{
		public Page13() : base(true, true)
		{
		}
	}
}
