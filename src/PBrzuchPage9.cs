/*
 * Stacks three lesion editors, each with its own selector, in order: adrenal solid, adrenal fluid,
 * bladder. The base(false, false) call leaves out the description and the single shared lesion
 * selector.
 */
using System.Windows.Forms;

namespace Lormebex.Pediatria
{
	/// <summary>"Nadnercza, pęcherz moczowy".</summary>
	public class PBrzuchPage9 : Strona
	{
		public Selector ZmianaLitaSelector;
		public TextBox ZmianaLita;
		public Selector ZmianaPlynowaSelector;
		public TextBox ZmianaPlynowa;
		public Selector ZmianaPecherzaSelector;
		public TextBox ZmianaPecherza;

		public PBrzuchPage9() : base(false, false)
		{
			this.ZmianaLitaSelector = this.Dodaj("Nadnercza - zmiany lite", out this.ZmianaLita);
			this.ZmianaPlynowaSelector = this.Dodaj("Nadnercza - zmiany płynowe", out this.ZmianaPlynowa);
			this.ZmianaPecherzaSelector = this.Dodaj("Pęcherz moczowy - zmiany", out this.ZmianaPecherza);
		}
	}
}
