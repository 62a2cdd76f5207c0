/*
 * Keeps the patient's module under its own key and passes only Page1 on to it. The report opens
 * with the exam name from NazwaBadania in bold, then the patient line.
 */
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex
{
	/// <summary>The data of a whole exam: the patient's data, then the exam's own.</summary>
	public abstract class MainDataModule : AbstractDataModule
	{
		public abstract string NazwaBadania();

		#region Implementacja - AbstractDataModule

		public override void Initialize()
		{
			// Subclasses must run this first: GetData and SetData on Page1, and FillRender, call
			// the stored module and throw when it is missing.
			DaneOsoboweDataModule dane = new DaneOsoboweDataModule();
			dane.Initialize();
			this[DANE_OSOBOWE_KEY] = dane;
		}

		public override void GetData(Control control)
		{
			if(control is Page1) ((DaneOsoboweDataModule)this[DANE_OSOBOWE_KEY]).GetData(control);
		}

		public override void SetData(Control control)
		{
			if(control is Page1) ((DaneOsoboweDataModule)this[DANE_OSOBOWE_KEY]).SetData(control);
		}

		public override Render FillRender(Render render)
		{
			render.Font(Render.DefaultBoldFont);
			render.Write(this.NazwaBadania());
			// Switching back before NewLine makes the title line advance by the regular font's
			// height.
			render.Font(Render.DefaultFont);
			render.NewLine();
			return ((DaneOsoboweDataModule)this[DANE_OSOBOWE_KEY]).FillRender(render);
		}

		#endregion

		#region Stałe

		public static readonly string DANE_OSOBOWE_KEY = "*DaneOsobowe:dane";

		#endregion
	}
}
