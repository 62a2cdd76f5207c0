/*
 * Liver page two: only the lesion selector, with no description field.
 */
namespace Lormebex.JamaBrzuszna
{
	/// <summary>"Wątroba II".</summary>
	public class Page3 : Strona
	{
		public Page3() : base(false, true)
		{
		}
	}
}
