/*
 * Holds one lesion's description under NarzadDataModule's OPIS_KEY. It copies the description from
 * and to a TextBox editor, prints it as a line starting with a dash, and returns it from ToString
 * so a ListBox lists the lesion by its text.
 */
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>A lesion of an organ: the description typed into the Selector's editor.</summary>
	public class ZmianaDataModule : AbstractDataModule
	{
		#region Implementacja - AbstractDataModule

		public override void Initialize()
		{
			this[NarzadDataModule.OPIS_KEY] = "";
		}

		public override void GetData(Control control)
		{
			// Any other control leaves the description as it was.
			if(control is TextBox) this[NarzadDataModule.OPIS_KEY] = control.Text;
		}

		public override void SetData(Control control)
		{
			if(control is TextBox) control.Text = this.GetString(NarzadDataModule.OPIS_KEY);
		}

		public override Render FillRender(Render render)
		{
			render.Write("- " + this.GetString(NarzadDataModule.OPIS_KEY));
			render.NewLine();
			return render;
		}

		#endregion

		public override string ToString()
		{
			return this.GetString(NarzadDataModule.OPIS_KEY);
		}
	}
}
