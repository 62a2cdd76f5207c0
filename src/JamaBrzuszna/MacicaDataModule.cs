/*
 * Treats the uterus as an organ whose lesion list holds myomas, with two ovary modules nested
 * under their own keys. Each call goes first to the uterus part, which reacts only to a
 * Ginekologia.Page2 or a subclass of it. Each ovary then gets the inner Strona of its own Page4 or
 * Page5. The report follows the same order: uterus, right ovary, left ovary.
 */
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>The uterus with its myomas, and the two ovaries.</summary>
	public class MacicaDataModule : NarzadDataModule
	{
		public MacicaDataModule() : base("Macica", typeof(Ginekologia.Page2), MIESNIAK_KEY)
		{
		}

		#region Implementacja - AbstractDataModule

		public override void Initialize()
		{
			// The base call creates the description and the myoma list; each call here also
			// replaces both ovaries with empty modules.
			base.Initialize();
			this[JAJNIK_PRAWY] = new NarzadDataModule("Jajnik prawy", typeof(Strona), ZMIANY);
			this[JAJNIK_LEWY] = new NarzadDataModule("Jajnik lewy", typeof(Strona), ZMIANY);
			((AbstractDataModule)this[JAJNIK_PRAWY]).Initialize();
			((AbstractDataModule)this[JAJNIK_LEWY]).Initialize();
		}

		public override void GetData(Control control)
		{
			base.GetData(control);
			// An ovary accepts any Strona, so it is handed only the inner page of its own ovary
			// page.
			if(control is Ginekologia.Page4 prawy) ((AbstractDataModule)this[JAJNIK_PRAWY]).GetData(prawy.JajnikPrawy);
			if(control is Ginekologia.Page5 lewy) ((AbstractDataModule)this[JAJNIK_LEWY]).GetData(lewy.JajnikLewy);
		}

		public override void SetData(Control control)
		{
			base.SetData(control);
			if(control is Ginekologia.Page4 prawy) ((AbstractDataModule)this[JAJNIK_PRAWY]).SetData(prawy.JajnikPrawy);
			if(control is Ginekologia.Page5 lewy) ((AbstractDataModule)this[JAJNIK_LEWY]).SetData(lewy.JajnikLewy);
		}

		public override Render FillRender(Render render)
		{
			render = base.FillRender(render);
			render = ((AbstractDataModule)this[JAJNIK_PRAWY]).FillRender(render);
			return ((AbstractDataModule)this[JAJNIK_LEWY]).FillRender(render);
		}

		#endregion

		#region Stałe

		public static readonly string MIESNIAK_KEY = "miesniaki";
		public static readonly string JAJNIK_PRAWY = "*Jajnik:jajnik_prawy";
		public static readonly string JAJNIK_LEWY = "*Jajnik:jajnik_lewy";

		#endregion
	}
}
