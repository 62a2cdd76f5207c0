using System.Windows.Forms;

namespace Lormebex
{
	/// <summary>A page of the exam: labelled fields one under another, the organ's description and lesions.</summary>
	public class Strona : UserControl
	{
		public TextBox Opis;
		public Selector Selector;
		public TextBox Zmiana;
		private int y = 8;

		public Strona(bool opis, bool zmiany)
		{
			if(opis) this.Opis = this.Dodaj("Opis", this.Pole(), 150);
			if(zmiany) this.Selector = this.Dodaj("Zmiany", out this.Zmiana);
		}

		/// <summary>Connects the lesion selector to the list of the organ's data module.</summary>
		public void ConnectData(AbstractDataModule data)
		{
			this.Selector.Connect(this.Zmiana, typeof(JamaBrzuszna.ZmianaDataModule), data, (DataList)data[NarzadDataModule.ZMIANY]);
		}

		protected TextBox Pole()
		{
			return new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical };
		}

		protected T Dodaj<T>(string etykieta, T pole, int wysokosc) where T : Control
		{
			this.Controls.Add(new Label { Text = etykieta, Left = 8, Top = this.y, AutoSize = true });
			pole.SetBounds(8, this.y + 18, 600, wysokosc);
			this.Controls.Add(pole);
			this.y += wysokosc + 26;
			return pole;
		}

		/// <summary>An editor for a lesion's description and the selector of the lesions.</summary>
		protected Selector Dodaj(string etykieta, out TextBox editor)
		{
			editor = this.Dodaj(etykieta, this.Pole(), 40);
			this.y -= 18;
			return this.Dodaj("", new Selector(), 100);
		}
	}
}
