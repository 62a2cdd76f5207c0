using System.Windows.Forms;

namespace Lormebex.Ginekologia
{
	/// <summary>"Jajnik lewy": the ovary's description and lesions.</summary>
	public class Page5 : Strona
	{
		public Strona JajnikLewy;

		public Page5() : base(false, false)
		{
			this.JajnikLewy = new Strona(true, true) { Dock = DockStyle.Fill };
			this.Controls.Add(this.JajnikLewy);
		}
	}
}
