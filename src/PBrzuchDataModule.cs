/*
 * Holds one examination as a keyed collection of organ sub-modules plus a few plain values, and
 * moves it between the page controls and a printed report. Initialize must run before GetData,
 * SetData or FillRender, because those methods cast each key's entry straight to its module type.
 * GetData and SetData take one page control at a time and forward it to each organ sub-module;
 * they handle the Page12 and Page14 fields themselves. The kidney modules receive the inner PNerka
 * control only for pages 7 and 8. SetData also switches pages on or off by the recorded PLEC
 * value, and FillRender uses the same test to print either the uterus or the prostate section.
 */
using System.Windows.Forms;
using Lormebex.Printing;
using Lormebex.Common;
using Lormebex.JamaBrzuszna;

namespace Lormebex.Pediatria
{
	public class PBrzuchDataModule: MainDataModule
	{

		#region Implementacja - AbstractDataModule
		public override string NazwaBadania()
		{
			return "Jama brzuszna";
		}

		public PBrzuchDataModule(): base() 
		{
			this.name="PBrzuch";
		}
		
		public override void Initialize()
		{
			// base.Initialize runs first. Each organ module is then initialized before it is
			// stored, so every entry that later methods cast is a ready module.
			base.Initialize();
			Lormebex.JamaBrzuszna.WatrobaDataModule watroba = new Lormebex.JamaBrzuszna.WatrobaDataModule();
			watroba.Initialize();
			this[WATROBA_KEY] = watroba;

			Lormebex.JamaBrzuszna.PecherzykZolciowyDataModule pecherzyk = new Lormebex.JamaBrzuszna.PecherzykZolciowyDataModule();
			pecherzyk.Initialize();
			this[PECHERZYK_KEY] = pecherzyk;

			Lormebex.JamaBrzuszna.TrzustkaDataModule trzustka = new Lormebex.JamaBrzuszna.TrzustkaDataModule();
			trzustka.Initialize();
			this[TRZUSTKA_KEY] = trzustka;

			Lormebex.JamaBrzuszna.SledzionaDataModule sledziona = new Lormebex.JamaBrzuszna.SledzionaDataModule();
			sledziona.Initialize();
			this[SLEDZIONA_KEY] = sledziona;

			Lormebex.JamaBrzuszna.AortaDataModule aorta = new Lormebex.JamaBrzuszna.AortaDataModule();
			aorta.Initialize();
			this[AORTA_KEY] = aorta;

			// The two kidneys use separate PNerkaDataModule instances under their own keys, so
			// right and left values never share state.
			PNerkaDataModule nerkaP = new PNerkaDataModule();
			nerkaP.Initialize();
			this[NERKA_PRAWA_KEY] = nerkaP;

			PNerkaDataModule nerkaL = new PNerkaDataModule();
			nerkaL.Initialize();
			this[NERKA_LEWA_KEY] = nerkaL;

			PNadnerczaPecherzDataModule nadPec = new PNadnerczaPecherzDataModule();
			nadPec.Initialize();
			this[NADNERCZA_PECHERZ_KEY] = nadPec;

			Lormebex.JamaBrzuszna.GruczolKrokowyDataModule krok = new Lormebex.JamaBrzuszna.GruczolKrokowyDataModule();
			krok.Initialize();
			this[KROK_KEY] = krok;

			Lormebex.JamaBrzuszna.MacicaDataModule macica = new Lormebex.JamaBrzuszna.MacicaDataModule();
			macica.Initialize();
			this[MACICA_KEY] = macica;

			// Plain defaults are an empty comment, 0 for the kidney recommendation checkboxes,
			// empty kidney conclusions, and the current user's Podpis as the examiner. Page12's
			// combo can overwrite the examiner in GetData.
			this[KOMENTARZ_KEY] = "";
			this[NERKI_ZALECENIA] = 0;
			this[NERKI_WNIOSKI] = "";

			this[BADANIE_KEY] = User.Current.Podpis;

		}
		
		public override void GetData(Control control) 
		{
			// Every control is passed to each of these organ modules, whatever the control's type.
			base.GetData(control);
			((Lormebex.JamaBrzuszna.WatrobaDataModule)this[WATROBA_KEY]).GetData(control);
			((Lormebex.JamaBrzuszna.PecherzykZolciowyDataModule)this[PECHERZYK_KEY]).GetData(control);
			((Lormebex.JamaBrzuszna.TrzustkaDataModule)this[TRZUSTKA_KEY]).GetData(control);
			((Lormebex.JamaBrzuszna.SledzionaDataModule)this[SLEDZIONA_KEY]).GetData(control);
			((Lormebex.JamaBrzuszna.AortaDataModule)this[AORTA_KEY]).GetData(control);
			
			
			// A kidney module receives the PNerka child, not the page, and only when the page has
			// the matching type. Any other page leaves the kidney data untouched.
			if (control is PBrzuchPage7 page7)
			{
				((PNerkaDataModule)this[NERKA_PRAWA_KEY]).GetData(page7.NerkaPrawa);	
			}
			if (control is PBrzuchPage8 page8)
			{
				((PNerkaDataModule)this[NERKA_LEWA_KEY]).GetData(page8.NerkaLewa);
			}

      ((PNadnerczaPecherzDataModule)this[NADNERCZA_PECHERZ_KEY]).GetData(control);
			((Lormebex.JamaBrzuszna.GruczolKrokowyDataModule)this[KROK_KEY]).GetData(control);
			((Lormebex.JamaBrzuszna.MacicaDataModule)this[MACICA_KEY]).GetData(control);
			
			if(control is JamaBrzuszna.Page12 page)
			{
				this[KOMENTARZ_KEY] = page.Komentarz.Text;
				this[BADANIE_KEY] = page.BadanieWykonalCombo.Text;
			}

			if(control is JamaBrzuszna.Page14 page14)
			{
				// GetCheckBoxData reduces the checkbox group to one value, which is stored under
				// NERKI_ZALECENIA.
				this[NERKI_ZALECENIA] = this.GetCheckBoxData(page14.ZaleceniaGroup);
				this[NERKI_WNIOSKI] = page14.Wnioski.Text;
			}
		}
		
		public override void SetData(Control control) 
		{
			base.SetData(control);
			((Lormebex.JamaBrzuszna.WatrobaDataModule)this[WATROBA_KEY]).SetData(control);
			((Lormebex.JamaBrzuszna.PecherzykZolciowyDataModule)this[PECHERZYK_KEY]).SetData(control);
			((Lormebex.JamaBrzuszna.TrzustkaDataModule)this[TRZUSTKA_KEY]).SetData(control);
			((Lormebex.JamaBrzuszna.SledzionaDataModule)this[SLEDZIONA_KEY]).SetData(control);
			((Lormebex.JamaBrzuszna.AortaDataModule)this[AORTA_KEY]).SetData(control);

			if (control is PBrzuchPage7 page7)
			{
				((PNerkaDataModule)this[NERKA_PRAWA_KEY]).SetData(page7.NerkaPrawa);	
			}
			if (control is PBrzuchPage8 page8)
			{
				((PNerkaDataModule)this[NERKA_LEWA_KEY]).SetData(page8.NerkaLewa);
			}

			((PNadnerczaPecherzDataModule)this[NADNERCZA_PECHERZ_KEY]).SetData(control);

			// Only these page types are switched on or off, and this runs on every SetData call.
			// The PLEC value is cast to string and compared exactly with "kobieta", so any other
			// string, or null, takes the else branch. For example, "kobieta" disables Page10 and
			// enables Page12's ZaleceniaGroup and the three Ginekologia pages. Any other value
			// does the reverse. A non-string value makes the cast throw.
			if(control is JamaBrzuszna.Page10 || control is JamaBrzuszna.Page12 || control is Ginekologia.Page2 || control is Ginekologia.Page4 || control is Ginekologia.Page5)
			{
				if((string)((DaneOsoboweDataModule)this[DANE_OSOBOWE_KEY])[DaneOsoboweDataModule.PLEC_KEY] == "kobieta")
				{
					if(control is Lormebex.JamaBrzuszna.Page10) control.Enabled = false;
					if(control is Ginekologia.Page2) control.Enabled = true;
					if(control is Ginekologia.Page4) control.Enabled = true;
					if(control is Ginekologia.Page5) control.Enabled = true;
					if(control is JamaBrzuszna.Page12)
					{
						((JamaBrzuszna.Page12)control).ZaleceniaGroup.Enabled = true;
					}
				}
				else
				{
					if(control is Lormebex.JamaBrzuszna.Page10) control.Enabled = true;
					if(control is Ginekologia.Page2) control.Enabled = false;
					if(control is Ginekologia.Page4) control.Enabled = false;
					if(control is Ginekologia.Page5) control.Enabled = false;
					if(control is JamaBrzuszna.Page12)
					{
						((JamaBrzuszna.Page12)control).ZaleceniaGroup.Enabled = false;
					}
				}
			}

			((Lormebex.JamaBrzuszna.GruczolKrokowyDataModule)this[KROK_KEY]).SetData(control);
			((Lormebex.JamaBrzuszna.MacicaDataModule)this[MACICA_KEY]).SetData(control);
			
			if(control is Lormebex.JamaBrzuszna.Page12 page)
			{
				// With the Initialize defaults, the comment shows empty and the combo shows the
				// current user's Podpis.
				page.Komentarz.Text = this.GetString(KOMENTARZ_KEY);
				page.BadanieWykonalCombo.Text = this.GetString(BADANIE_KEY);
			}
			if(control is Lormebex.JamaBrzuszna.Page14 page14)
			{
				// SetCheckBoxData spreads the stored NERKI_ZALECENIA value back over the checkbox
				// group, the reverse of GetCheckBoxData in GetData.
				this.SetCheckBoxData(NERKI_ZALECENIA, page14.ZaleceniaGroup);
				page14.Wnioski.Text = this.GetString(NERKI_WNIOSKI);
			}

		}
		
		public override Render FillRender(Render render) 
		{	
			// Each FillRender call returns the render to continue with, so the result is
			// reassigned after every section.
			render=base.FillRender(render);
			render.NewLine();
			render=((Lormebex.JamaBrzuszna.WatrobaDataModule)this[WATROBA_KEY]).FillRender(render);
			render=((Lormebex.JamaBrzuszna.PecherzykZolciowyDataModule)this[PECHERZYK_KEY]).FillRender(render);
			render=((Lormebex.JamaBrzuszna.TrzustkaDataModule)this[TRZUSTKA_KEY]).FillRender(render);
			render=((Lormebex.JamaBrzuszna.SledzionaDataModule)this[SLEDZIONA_KEY]).FillRender(render);
			render=((Lormebex.JamaBrzuszna.AortaDataModule)this[AORTA_KEY]).FillRender(render);

			// The kidney headings are written here, not by PNerkaDataModule. Each kidney's output
			// is bracketed between SetMargin, called after three spaces, and ResetMargin.
			render.Font(Render.DefaultBoldFont);
			render.Write("Nerka prawa");
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("   ");
			render.SetMargin();
			render=((PNerkaDataModule)this[NERKA_PRAWA_KEY]).FillRender(render);	
			render.ResetMargin();	
			render.Font(Render.DefaultBoldFont);
			render.Write("Nerka lewa");
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("   ");
			render.SetMargin();
			render=((PNerkaDataModule)this[NERKA_LEWA_KEY]).FillRender(render);
			render.ResetMargin();

			// The recommendation line appears only when EmptyVal reports a value.
			// Strings.GetCombination turns the stored int into text using the NERKI_ZAL table.
			if(!EmptyVal(NERKI_ZALECENIA))
			{
				render.Font(Render.DefaultBoldFont);
				render.Write("Zalecenia: ");
				render.Font(Render.DefaultFont);
				render.Write(Strings.GetCombination(GetInt(NERKI_ZALECENIA),Lormebex.Strings.Jama.NERKI_ZAL));
				render.NewLine();
			}
			if(!EmptyVal(NERKI_WNIOSKI))
			{
				render.Font(Render.DefaultBoldFont);
				render.Write("Wnioski: ");
				render.Font(Render.DefaultFont);
				render.Write(GetString(NERKI_WNIOSKI));
				render.NewLine();
			}

		  render=((PNadnerczaPecherzDataModule)this[NADNERCZA_PECHERZ_KEY]).FillRender(render);
			
			// Exactly one of the two sections is printed. Any PLEC value other than "kobieta",
			// null included, prints the GruczolKrokowy section; "kobieta" prints the macica
			// section.
			if((string)((DaneOsoboweDataModule)this[DANE_OSOBOWE_KEY])[DaneOsoboweDataModule.PLEC_KEY] != "kobieta")
			{
				render=((Lormebex.JamaBrzuszna.GruczolKrokowyDataModule)this[KROK_KEY]).FillRender(render);
			}
			else 
			{
				render=((Lormebex.JamaBrzuszna.MacicaDataModule)this[MACICA_KEY]).FillRender(render);
			}

			string komentarz=GetString(KOMENTARZ_KEY);
			// The comment line is written only when Empty reports the text as non-empty.
			if(!Empty(komentarz))
			{
				render.Font(Render.DefaultBoldFont);
				render.Write("Wnioski diagnostyczne: ");
				render.Font(Render.DefaultFont);
				render.Write(komentarz);
				render.NewLine();
			}
			// The examiner line is always printed, even when BADANIE_KEY holds an empty string.
			render.NewLine();
			render.Write(" ");
			render.NewLine();
			render.Write("Badanie wykonał ");
			render.SetMargin();
			render.Write(GetString(BADANIE_KEY));
			render.ResetMargin();

			return render;
		}
		#endregion

		#region Stałe

		/// <summary>
		/// Keys of nested modules start with an asterisk, a type-like name and a colon, while plain
		/// values use bare keys. Initialize, GetData, SetData, FillRender and
		/// PBrzuchControl.ConnectData all use these constants, so changing a value changes the key
		/// for all of them alike.
		/// </summary>
		public static readonly string WATROBA_KEY = "*Watroba:watroba";
		public static readonly string PECHERZYK_KEY = "*PecherzykZolciowy:pecherzyk";
		public static readonly string TRZUSTKA_KEY = "*Trzustka:trzustka";
		public static readonly string SLEDZIONA_KEY = "*Sledziona:sledziona";
		public static readonly string AORTA_KEY = "*Aorta:aorta";
		public static readonly string NERKA_PRAWA_KEY = "*PNerka:nerka_prawa";
		public static readonly string NERKA_LEWA_KEY = "*PNerka:nerka_lewa";
		public static readonly string NADNERCZA_PECHERZ_KEY = "*PNadnerczaPecherz:nadnercza_pecherz";
		public static readonly string KROK_KEY = "*GruczolKrokowy:krok";
		public static readonly string MACICA_KEY = "*MacicaBrzuch:macica";
		public static readonly string KOMENTARZ_KEY = "koment";
		public static readonly string BADANIE_KEY = "badanie";
		public static readonly string NERKI_ZALECENIA = "nerki_zal";
		public static readonly string NERKI_WNIOSKI = "nerki_wn";

		#endregion
	}
}
