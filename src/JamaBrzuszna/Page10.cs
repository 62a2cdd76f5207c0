/*
 * Prostate page: the base description field, then one lesion editor with its selector.
 */
using System.Windows.Forms;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>"Gruczoł krokowy".</summary>
	public class Page10 : Strona
	{
		public Selector ZmianaSelector;
		public TextBox ZmianaKrokowa;

		public Page10() : base(true, false)
		{
			this.ZmianaSelector = this.Dodaj("Zmiany", out this.ZmianaKrokowa);
		}
	}
}
