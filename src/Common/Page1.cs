/*
 * A one-line name box and a sex drop-down that accepts only its two listed items.
 */
using System.Windows.Forms;

namespace Lormebex.Common
{
	/// <summary>"Dane badania": the patient's name and sex.</summary>
	public class Page1 : Strona
	{
		public TextBox Nazwisko;
		public ComboBox Plec;

		public Page1() : base(false, false)
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.Nazwisko = this.Dodaj("Imię i nazwisko", new TextBox(), 20);
			this.Plec = this.Dodaj("Płeć", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 20);
			this.Plec.Items.AddRange(new object[] { "kobieta", "mężczyzna" });
		}
	}
}
