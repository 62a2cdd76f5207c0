/*
 * Keeps three lesion lists under separate keys. GetData and SetData keep the base no-ops, so the
 * lists are filled by adding to the DataList objects directly. The report prints each list as a
 * bold label followed by its lesions' dash lines.
 */
using Lormebex.Printing;

namespace Lormebex.Pediatria
{
	/// <summary>The adrenals' solid and fluid lesions and the bladder's lesions, filled by PBrzuchPage9's selectors.</summary>
	public class PNadnerczaPecherzDataModule : AbstractDataModule
	{
		#region Implementacja - AbstractDataModule

		public override void Initialize()
		{
			// Must run before FillRender, which casts each key to a DataList and throws on a
			// missing one.
			this[ZMIANA_LITA_KEY] = new DataList();
			this[ZMIANA_PLYN_KEY] = new DataList();
			this[ZMIANA_PECHERZA_KEY] = new DataList();
		}

		public override Render FillRender(Render render)
		{
			render = this.FillList(render, ZMIANA_LITA_KEY, "Nadnercza - zmiany lite");
			render = this.FillList(render, ZMIANA_PLYN_KEY, "Nadnercza - zmiany płynowe");
			return this.FillList(render, ZMIANA_PECHERZA_KEY, "Pęcherz moczowy - zmiany");
		}

		#endregion

		private Render FillList(Render render, string key, string etykieta)
		{
			DataList lista = (DataList)this[key];
			// An empty list prints nothing, not even its label; with only a bladder lesion, just
			// "Pęcherz moczowy - zmiany" and its line appear.
			if(lista.Count == 0) return render;
			render.Font(Render.DefaultBoldFont);
			render.Write(etykieta);
			render.Font(Render.DefaultFont);
			render.NewLine();
			foreach(AbstractDataModule zmiana in lista) render = zmiana.FillRender(render);
			return render;
		}

		#region Stałe

		public static readonly string ZMIANA_LITA_KEY = "zmiana_lita";
		public static readonly string ZMIANA_PLYN_KEY = "zmiana_plyn";
		public static readonly string ZMIANA_PECHERZA_KEY = "zmiana_pecherza";

		#endregion
	}
}
