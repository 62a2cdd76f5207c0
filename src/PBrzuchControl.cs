/*
 * Builds an examination screen out of sixteen page controls taken from shared, JamaBrzuszna,
 * Ginekologia and Pediatria page types. The constructor creates every page. GetPages and GetNames
 * return the pages and their titles in one matching order. ConnectData attaches the pages that
 * hold lists or nested records to the matching sub-modules of the examination data. It expects a
 * data module already filled by PBrzuchDataModule.Initialize, because each lookup is cast straight
 * to a module or a DataList.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Lormebex.Pediatria
{
	/// <summary>
	/// Summary description for PBrzuchControl.
	/// </summary>
	public class PBrzuchControl : UserControl, IAbstractControl, IDataControl
	{
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Pages are public fields so that PBrzuchModule can hand them to the data module and
		/// ConnectData can reach the selectors and editors inside them.
		/// </summary>
		public Common.Page1 Page1;
		public Lormebex.JamaBrzuszna.Page2 Page2;
		public Lormebex.JamaBrzuszna.Page3 Page3;
		public Lormebex.JamaBrzuszna.Page4 Page4;
		public Lormebex.JamaBrzuszna.Page5 Page5;
		public Lormebex.JamaBrzuszna.Page6 Page6;
		public Lormebex.Pediatria.PBrzuchPage7 Page7;
		public Lormebex.Pediatria.PBrzuchPage8 Page8;
		public Lormebex.Pediatria.PBrzuchPage9 Page9;
		public Lormebex.JamaBrzuszna.Page10 Page10;
		public Lormebex.JamaBrzuszna.Page12 Page12;
		public Lormebex.JamaBrzuszna.Page13 Page13;
		public Lormebex.JamaBrzuszna.Page14 Page14;

		/// <summary>
		/// GPage2 comes from the JamaBrzuszna namespace, while GPage4 and GPage5 come from
		/// Ginekologia.
		/// </summary>
		public JamaBrzuszna.GPage2 GPage2;
		public Ginekologia.Page4 GPage4;
		public Ginekologia.Page5 GPage5;

		public PBrzuchControl()
		{

			InitializeComponent();
			Page1= new Common.Page1();
			Page2 = new Lormebex.JamaBrzuszna.Page2();
			Page3 = new Lormebex.JamaBrzuszna.Page3();
			Page4 = new Lormebex.JamaBrzuszna.Page4();
			Page5 = new Lormebex.JamaBrzuszna.Page5();
			Page6 = new Lormebex.JamaBrzuszna.Page6();
			Page7 = new Lormebex.Pediatria.PBrzuchPage7();
			Page8 = new Lormebex.Pediatria.PBrzuchPage8();
			Page9 = new Lormebex.Pediatria.PBrzuchPage9();
			Page10 = new Lormebex.JamaBrzuszna.Page10();
			Page12 = new Lormebex.JamaBrzuszna.Page12();
			Page13 = new Lormebex.JamaBrzuszna.Page13();
			Page14 = new Lormebex.JamaBrzuszna.Page14();

			GPage2 = new Lormebex.JamaBrzuszna.GPage2();
			GPage4 = new Lormebex.Ginekologia.Page4();
			GPage5 = new Lormebex.Ginekologia.Page5();


			// Page10 starts disabled. PBrzuchDataModule.SetData enables it later only when the
			// recorded PLEC value is not "kobieta".
			Page10.Enabled = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();

		}
		#endregion

		#region Implementacja - IAbstractControl

		public Control[] GetPages()
		{
			// The order differs from the field order: Page13 follows Page3, Page14 follows Page8,
			// and Page12 comes last. GetNames lists sixteen titles in the same positions, so any
			// change to the order or count here must be mirrored there.
			return new Control[] {Page1,Page2,Page3,Page13,Page4,Page5, 
								 Page6,Page7,Page8,Page14,Page9,Page10,GPage2,GPage4,GPage5,Page12};
		}

		public string[] GetNames()
		{
			return new string[] { "Dane badania",
									"Wątroba I","Wątroba II","Pęcherzyk żółciowy",
									"Trzustka","Śledziona","Przestrzeń zaotrzewnowa",
									"Nerka prawa","Nerka lewa","Nerki - zalecenia",
									"Nadnercza, pęcherz moczowy","Gruczoł krokowy",
									"Ocena macicy","Jajnik prawy","Jajnik lewy","Wnioski"};
		}


		#endregion

		#region Implementacja - IDataControl

		public void ConnectData(AbstractDataModule data)
		{
			// Every lookup is cast to AbstractDataModule, so an entry of another type throws
			// InvalidCastException. Of the two Wątroba pages, only Page3 is connected here.
			AbstractDataModule watroba = (AbstractDataModule)data[PBrzuchDataModule.WATROBA_KEY];
			Page3.ConnectData(watroba);

			AbstractDataModule pecherzyk = (AbstractDataModule)data[PBrzuchDataModule.PECHERZYK_KEY];
			Page13.ConnectData(pecherzyk);

			AbstractDataModule trzustka = (AbstractDataModule)data[PBrzuchDataModule.TRZUSTKA_KEY];
			Page4.ConnectData(trzustka);

			AbstractDataModule sledziona = (AbstractDataModule)data[PBrzuchDataModule.SLEDZIONA_KEY];
			Page5.ConnectData(sledziona);

			AbstractDataModule nerkaP = (AbstractDataModule)data[PBrzuchDataModule.NERKA_PRAWA_KEY];
			AbstractDataModule nerkaL = (AbstractDataModule)data[PBrzuchDataModule.NERKA_LEWA_KEY];

			// The kidney modules attach to the PNerka control inside each page, not to the page
			// itself. This matches how PBrzuchDataModule passes page7.NerkaPrawa and
			// page8.NerkaLewa.
			Page7.NerkaPrawa.ConnectData(nerkaP);
			Page8.NerkaLewa.ConnectData(nerkaL);

			AbstractDataModule nadPec = (AbstractDataModule)data[PBrzuchDataModule.NADNERCZA_PECHERZ_KEY];
		
			// Each selector gets the list control it drives, the item module type, the parent
			// module and the DataList stored under its key. The two adrenal lists share
			// ZmianaNadnerczaDataModule, and the bladder list uses ZmianaPecherzaDataModule.
			Page9.ZmianaLitaSelector.Connect(Page9.ZmianaLita, typeof(JamaBrzuszna.ZmianaNadnerczaDataModule), nadPec, (DataList)nadPec[PNadnerczaPecherzDataModule.ZMIANA_LITA_KEY]);
			Page9.ZmianaPlynowaSelector.Connect(Page9.ZmianaPlynowa, typeof(JamaBrzuszna.ZmianaNadnerczaDataModule), nadPec, (DataList)nadPec[PNadnerczaPecherzDataModule.ZMIANA_PLYN_KEY]);
			Page9.ZmianaPecherzaSelector.Connect(Page9.ZmianaPecherza, typeof(JamaBrzuszna.ZmianaPecherzaDataModule), nadPec, (DataList)nadPec[PNadnerczaPecherzDataModule.ZMIANA_PECHERZA_KEY]);

			AbstractDataModule krok = (AbstractDataModule)data[PBrzuchDataModule.KROK_KEY];
			Page10.ZmianaSelector.Connect(Page10.ZmianaKrokowa, typeof(JamaBrzuszna.ZmianaKrokowyDataModule), krok, (DataList)krok[Lormebex.JamaBrzuszna.GruczolKrokowyDataModule.ZMIANY]);

			AbstractDataModule macica = (AbstractDataModule)data[PBrzuchDataModule.MACICA_KEY];

			// The Miesniak list and both Jajnik entries are stored inside the macica module, so
			// they are read from it rather than from the top-level data.
			GPage2.MiesniakSelector.Connect(GPage2.Miesniak, typeof(Ginekologia.MiesniakDataModule), macica, (DataList)macica[Lormebex.JamaBrzuszna.MacicaDataModule.MIESNIAK_KEY]);

			GPage4.JajnikPrawy.ConnectData((AbstractDataModule)macica[Lormebex.JamaBrzuszna.MacicaDataModule.JAJNIK_PRAWY]);
			GPage5.JajnikLewy.ConnectData((AbstractDataModule)macica[JamaBrzuszna.MacicaDataModule.JAJNIK_LEWY]);
			

		}
		#endregion
	}
}
