using System.Windows.Forms;

namespace Lormebex.Ginekologia
{
	/// <summary>The uterus: its description and its myomas.</summary>
	public class Page2 : Strona
	{
		public Selector MiesniakSelector;
		public TextBox Miesniak;

		public Page2() : base(true, false)
		{
			this.MiesniakSelector = this.Dodaj("Mięśniaki", out this.Miesniak);
		}
	}
}
