using System.Windows.Forms;

namespace Lormebex.Ginekologia
{
	/// <summary>"Jajnik prawy": the ovary's description and lesions.</summary>
	public class Page4 : Strona
	{
		public Strona JajnikPrawy;

		public Page4() : base(false, false)
		{
			this.JajnikPrawy = new Strona(true, true) { Dock = DockStyle.Fill };
			this.Controls.Add(this.JajnikPrawy);
		}
	}
}
