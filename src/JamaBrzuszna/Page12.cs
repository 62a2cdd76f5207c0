/*
 * Conclusions page without a description: a comment box, an editable examiner combo offering the
 * OS user name, and a recommendations group.
 */
using System.Windows.Forms;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>"Wnioski": the comment, the examiner and the recommendations.</summary>
	public class Page12 : Strona
	{
		public TextBox Komentarz;
		public ComboBox BadanieWykonalCombo;
		public GroupBox ZaleceniaGroup;

		public Page12() : base(false, false)
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.Komentarz = this.Dodaj("Wnioski diagnostyczne", this.Pole(), 150);
			this.BadanieWykonalCombo = this.Dodaj("Badanie wykonał", new ComboBox(), 20);
			this.BadanieWykonalCombo.Items.Add(User.Current.Podpis);
			this.ZaleceniaGroup = this.Dodaj("Zalecenia", new GroupBox(), 100);
		}
	}
}
