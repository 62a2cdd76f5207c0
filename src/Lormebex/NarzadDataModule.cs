using System;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex
{
	/// <summary>An organ: the description typed on its page and, where it has one, its list of lesions.</summary>
	public class NarzadDataModule : AbstractDataModule
	{
		private Type strona;
		private string kluczListy;

		/// <summary>The name heads the organ in the report (none when null); the list key is null for an organ without lesions.</summary>
		public NarzadDataModule(string name, Type strona, string kluczListy)
		{
			this.name = name;
			this.strona = strona;
			this.kluczListy = kluczListy;
		}

		#region Implementacja - AbstractDataModule

		public override void Initialize()
		{
			this[OPIS_KEY] = "";
			if(this.kluczListy != null) this[this.kluczListy] = new DataList();
		}

		public override void GetData(Control control)
		{
			if(this.strona.IsInstanceOfType(control)) this[OPIS_KEY] = ((Strona)control).Opis.Text;
		}

		public override void SetData(Control control)
		{
			if(this.strona.IsInstanceOfType(control)) ((Strona)control).Opis.Text = this.GetString(OPIS_KEY);
		}

		public override Render FillRender(Render render)
		{
			if(this.name != null)
			{
				render.Font(Render.DefaultBoldFont);
				render.Write(this.name + ": ");
				render.Font(Render.DefaultFont);
			}
			render.Write(this.GetString(OPIS_KEY));
			render.NewLine();
			if(this.kluczListy == null) return render;
			foreach(AbstractDataModule zmiana in (DataList)this[this.kluczListy]) render = zmiana.FillRender(render);
			return render;
		}

		#endregion

		#region Stałe

		public static readonly string OPIS_KEY = "opis";
		public static readonly string ZMIANY = "zmiany";

		#endregion
	}
}
