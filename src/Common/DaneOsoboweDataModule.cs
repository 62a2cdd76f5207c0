/*
 * Keeps the patient's name and sex under two keys and copies them between the module and Page1 in
 * either direction. GetData and SetData leave any other control alone, and FillRender prints both
 * values on one line.
 */
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.Common
{
	/// <summary>The patient: name and sex, from Page1.</summary>
	public class DaneOsoboweDataModule : AbstractDataModule
	{
		#region Implementacja - AbstractDataModule

		public override void Initialize()
		{
			this[NAZWISKO_KEY] = "";
		}

		public override void GetData(Control control)
		{
			if(control is Page1 page)
			{
				this[NAZWISKO_KEY] = page.Nazwisko.Text;
				this[PLEC_KEY] = page.Plec.SelectedItem;
			}
		}

		public override void SetData(Control control)
		{
			if(control is Page1 page)
			{
				page.Nazwisko.Text = this.GetString(NAZWISKO_KEY);
				page.Plec.SelectedItem = this[PLEC_KEY];
			}
		}

		public override Render FillRender(Render render)
		{
			// With no sex chosen the value is null, which concatenates as nothing, so the line
			// ends in "płeć: ".
			render.Write("Pacjent: " + this.GetString(NAZWISKO_KEY) + ", płeć: " + this.GetString(PLEC_KEY));
			render.NewLine();
			return render;
		}

		#endregion

		#region Stałe

		public static readonly string NAZWISKO_KEY = "nazwisko";
		public static readonly string PLEC_KEY = "plec";

		#endregion
	}
}
