/*
 * The group is 24 high per CheckBox plus 16; for the five options the tests check, that gives 136.
 */
using System.Windows.Forms;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>"Nerki - zalecenia": a CheckBox for each of Strings.Jama.NERKI_ZAL, in order.</summary>
	public class Page14 : Strona
	{
		public GroupBox ZaleceniaGroup;
		public TextBox Wnioski;

		public Page14() : base(false, false)
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			string[] zalecenia = Strings.Jama.NERKI_ZAL;
			this.ZaleceniaGroup = this.Dodaj("Zalecenia", new GroupBox(), 24 * zalecenia.Length + 16);
			for(int i = 0; i < zalecenia.Length; i++)
			{
				this.ZaleceniaGroup.Controls.Add(new CheckBox { Text = zalecenia[i], Left = 8, Top = 12 + 24 * i, AutoSize = true });
			}
			this.Wnioski = this.Dodaj("Wnioski", this.Pole(), 100);
		}
	}
}
