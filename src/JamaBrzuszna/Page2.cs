/*
 * Liver page one: only the base description field, no lesion selector.
 */
namespace Lormebex.JamaBrzuszna
{
	/// <summary>"Wątroba I".</summary>
	public class Page2 : Strona
	{
		public Page2() : base(true, false)
		{
		}
	}
}
