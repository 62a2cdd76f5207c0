/*
 * Drives the pediatric abdominal exam through the window the application builds. Each test gets a
 * fresh module and Program.Okno window, types into pages and clicks selector buttons, then prints
 * onto a bitmap and checks the texts Render kept. Report lines are rebuilt by grouping those texts
 * by height, so a heading and what follows it read as one string. Tests in this assembly run one
 * at a time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lormebex;
using Lormebex.Pediatria;
using Lormebex.Printing;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JamaBrzusznaTests : IDisposable
{
	private PBrzuchModule module = new PBrzuchModule();
	private PBrzuchControl control;
	private Form okno;

	public JamaBrzusznaTests()
	{
		// Okno connects the data and runs the first SetData, as in the application.
		this.okno = Program.Okno(this.module);
		this.okno.Show();
		this.control = (PBrzuchControl)this.module.Control;
	}

	public void Dispose()
	{
		this.okno.Dispose();
	}

	/// <summary>Clicks the selector's button as a user does: on its own tab, the only one shown.</summary>
	private static void Kliknij(Selector selector, string przycisk)
	{
		// Selecting the tab, when it changes, fires the window's handler, so every page is read
		// into the data and rewritten before the click.
		Control tab = selector;
		while(!(tab is TabPage)) tab = tab.Parent;
		((TabControl)tab.Parent).SelectedTab = (TabPage)tab;
		selector.Controls.OfType<Button>().First(b => b.Text == przycisk).PerformClick();
	}

	private static void Dodaj(Selector selector, TextBox editor, string opis)
	{
		editor.Text = opis;
		Kliknij(selector, "Dodaj");
	}

	private Render Drukuj()
	{
		// As the Drukuj button does, the pages are read into the data first; the report is then
		// drawn on an 800 by 1100 bitmap starting at (50, 50).
		this.module.GetData();
		return this.module.Data.FillRender(new Render(Graphics.FromImage(new Bitmap(800, 1100)), 50, 50));
	}

	/// <summary>The report's lines, the texts that stand at one height joined.</summary>
	private List<string> Linie()
	{
		// Y only grows as lines advance, so groups come out top to bottom; "Wątroba: " and "opis
		// 0" share a Y and join as "Wątroba: opis 0".
		return this.Drukuj().Teksty.GroupBy(t => t.Item3.Y).Select(g => string.Concat(g.Select(t => t.Item1))).ToList();
	}

	private void Plec(string plec)
	{
		// Moving off the first tab fires the round trip that lets the chosen sex take effect on
		// the other pages.
		this.control.Page1.Plec.SelectedItem = plec;
		((TabControl)this.control.Controls[0]).SelectedIndex = 1;
	}

	[Fact]
	public void OknoMaZakladkeNaKazdaStroneWKolejnosciNazw()
	{
		TabControl zakladki = (TabControl)((Control)this.module.Control).Controls[0];
		Control[] pages = this.control.GetPages();
		Assert.Equal("Jama brzuszna", this.okno.Text);
		// Sixteen tabs, each holding the page of the same index and titled from GetNames.
		Assert.Equal(16, zakladki.TabPages.Count);
		for(int i = 0; i < 16; i++)
		{
			Assert.Equal(this.control.GetNames()[i], zakladki.TabPages[i].Text);
			Assert.Same(pages[i], zakladki.TabPages[i].Controls[0]);
		}
	}

	[Fact]
	public void RaportZaczynaNazwaBadaniaIPacjentemAKonczyBadajacym()
	{
		this.control.Page1.Nazwisko.Text = "Jan Kowalski";
		this.control.Page1.Plec.SelectedItem = "mężczyzna";
		Render render = this.Drukuj();
		List<string> linie = this.Linie();
		// The bold exam name stands at the margin corner; the patient line comes second.
		Assert.Equal(Tuple.Create("Jama brzuszna", Render.DefaultBoldFont, new PointF(50, 50)), render.Teksty[0]);
		Assert.Equal("Pacjent: Jan Kowalski, płeć: mężczyzna", linie[1]);
		// Without a typed examiner, the last line carries the OS user name, the item Page12's
		// combo offers.
		Assert.Equal("Badanie wykonał " + Environment.UserName, linie.Last());
	}

	[Fact]
	public void DisposeModuluZwalniaStrony()
	{
		// The module's Dispose must dispose every page but not the window, and must clear Data.
		this.module.Dispose(true);
		Assert.All(this.control.GetPages(), page => Assert.True(page.IsDisposed));
		Assert.False(this.okno.IsDisposed);
		Assert.Null(this.module.Data);
	}

	[Fact]
	public void CheckBoxyDajaBitySwojejKolejnosciAGetCombinationIchNazwy()
	{
		GroupBox group = this.control.Page14.ZaleceniaGroup;
		CheckBox[] boxes = group.Controls.OfType<CheckBox>().ToArray();
		// A Label moved to child index 1 sits between the CheckBoxes, so the bit positions prove
		// that only CheckBoxes count.
		group.Controls.Add(new Label());
		group.Controls.SetChildIndex(group.Controls[group.Controls.Count - 1], 1);
		boxes[0].Checked = boxes[2].Checked = true;
		// Boxes 0 and 2 checked: 1 + 4 = 5.
		Assert.Equal(5, this.module.Data.GetCheckBoxData(group));
		// Stored as a boxed int so GetInt's cast succeeds; 2 sets bit 1 alone.
		this.module.Data["bity"] = 2;
		this.module.Data.SetCheckBoxData("bity", group);
		Assert.Equal(new[] { false, true, false, false, false }, boxes.Select(b => b.Checked));
		Assert.Equal("kontrola USG, posiew moczu", Strings.GetCombination(5, Strings.Jama.NERKI_ZAL));
		Assert.Equal("", Strings.GetCombination(0, Strings.Jama.NERKI_ZAL));
	}

	[Fact]
	public void OpisyNarzadowWracajaNaStronyIDoRaportuWKolejnosci()
	{
		// Chosen first so the uterus and right ovary reach the report.
		this.Plec("kobieta");
		// GPage2 is a Ginekologia.Page2, so MacicaDataModule reads its description; the right
		// ovary is the Strona inside GPage4.
		Strona[] strony = { this.control.Page2, this.control.Page13, this.control.Page4, this.control.Page5, this.control.Page6, this.control.Page7.NerkaPrawa, this.control.GPage2, this.control.GPage4.JajnikPrawy };
		for(int i = 0; i < strony.Length; i++) strony[i].Opis.Text = "opis " + i;
		this.module.GetData();
		// Clearing the pages and the sex before SetData shows that the values come back from the
		// data alone.
		foreach(Strona strona in strony) strona.Opis.Text = "";
		this.control.Page1.Plec.SelectedItem = null;
		this.module.SetData();
		Assert.Equal("kobieta", this.control.Page1.Plec.SelectedItem);
		Assert.Equal(Enumerable.Range(0, strony.Length).Select(i => "opis " + i), strony.Select(s => s.Opis.Text));
		List<string> linie = this.Linie();
		// The right kidney's description prints on its own line after three spaces, with no
		// heading in front.
		string[] oczekiwane = { "Wątroba: opis 0", "Pęcherzyk żółciowy: opis 1", "Trzustka: opis 2", "Śledziona: opis 3", "Przestrzeń zaotrzewnowa: opis 4", "   opis 5", "Macica: opis 6", "Jajnik prawy: opis 7" };
		Assert.Equal(oczekiwane, linie.Where(l => l.Contains("opis ")));
	}

	[Fact]
	public void ZmianyDodaneIUsunieteSelectoremDochodzaDoRaportu()
	{
		this.Plec("kobieta");
		// Page3 holds the liver's lesions; the ovaries are the Strona pages inside GPage4 and
		// GPage5.
		Strona[] strony = { this.control.Page3, this.control.Page13, this.control.Page4, this.control.Page5, this.control.GPage4.JajnikPrawy, this.control.GPage5.JajnikLewy };
		for(int i = 0; i < strony.Length; i++)
		{
			Dodaj(strony[i].Selector, strony[i].Zmiana, "usunieta");
			Dodaj(strony[i].Selector, strony[i].Zmiana, "zmiana " + i);
		}
		Dodaj(this.control.GPage2.MiesniakSelector, this.control.GPage2.Miesniak, "miesniak");
		ListBox lista = this.control.Page3.Selector.Controls.OfType<ListBox>().First();
		// Choosing the first item writes its description back into the editor.
		lista.SelectedIndex = 0;
		Assert.Equal("usunieta", this.control.Page3.Zmiana.Text);
		foreach(Strona strona in strony)
		{
			strona.Selector.Controls.OfType<ListBox>().First().SelectedIndex = 0;
			Kliknij(strona.Selector, "Usuń");
		}
		List<string> linie = this.Linie();
		Assert.DoesNotContain("- usunieta", linie);
		// Empty descriptions leave headings ending in ": ". The retroperitoneum keeps no lesion
		// list, so no dash line follows it, and the myoma prints under Macica.
		string[] oczekiwane = { "Wątroba: ", "- zmiana 0", "Pęcherzyk żółciowy: ", "- zmiana 1", "Trzustka: ", "- zmiana 2", "Śledziona: ", "- zmiana 3", "Przestrzeń zaotrzewnowa: ", "Macica: ", "- miesniak", "Jajnik prawy: ", "- zmiana 4", "Jajnik lewy: ", "- zmiana 5" };
		Assert.Equal(oczekiwane, linie.Where(l => l.EndsWith(": ") || l.StartsWith("- ")));
	}

	[Theory]
	[InlineData(null, false)]
	[InlineData("mężczyzna", false)]
	[InlineData("kobieta", true)]
	public void PlecWlaczaStronyIWybieraNarzadWRaporcie(string plec, bool kobieta)
	{
		// No sex or male enables the prostate page; female enables the gynaecological pages and
		// Page12's recommendations group instead.
		this.Plec(plec);
		Assert.Equal(!kobieta, this.control.Page10.Enabled);
		Assert.Equal(new[] { kobieta, kobieta, kobieta, kobieta }, new[] { this.control.GPage2.Enabled, this.control.GPage4.Enabled, this.control.GPage5.Enabled, this.control.Page12.ZaleceniaGroup.Enabled });
		List<string> linie = this.Linie();
		Assert.Equal(!kobieta, linie.Contains("Gruczoł krokowy: "));
		Assert.Equal(kobieta, linie.Contains("Macica: "));
	}

	[Fact]
	public void ZaleceniaIWnioskiDrukujaSieGdyPodane()
	{
		Assert.DoesNotContain(this.Linie(), l => l.StartsWith("Zalecenia") || l.StartsWith("Wnioski"));
		CheckBox[] boxes = this.control.Page14.ZaleceniaGroup.Controls.OfType<CheckBox>().ToArray();
		boxes[1].Checked = boxes[4].Checked = true;
		this.control.Page14.Wnioski.Text = "kontrola za rok";
		this.control.Page12.Komentarz.Text = "bez zmian";
		// Text typed into the editable combo replaces the OS user name as the examiner.
		this.control.Page12.BadanieWykonalCombo.Text = "dr Nowak";
		List<string> linie = this.Linie();
		Assert.Contains("Zalecenia: badanie ogólne moczu, konsultacja urologiczna", linie);
		Assert.Contains("Wnioski: kontrola za rok", linie);
		Assert.Contains("Wnioski diagnostyczne: bez zmian", linie);
		Assert.Equal("Badanie wykonał dr Nowak", linie.Last());
	}

	[Fact]
	public void NerkiPrawaILewaOsobnoIWcietePodNaglowkiem()
	{
		PNerka prawa = this.control.Page7.NerkaPrawa;
		prawa.Opis.Text = "prawa";
		Dodaj(prawa.Selector, prawa.Zmiana, "torbiel");
		Dodaj(prawa.Selector, prawa.Zmiana, "kamień");
		this.control.Page8.NerkaLewa.Opis.Text = "lewa";
		List<Tuple<string, Font, PointF>> teksty = this.Drukuj().Teksty;
		List<string> linie = this.Linie();
		int i = linie.IndexOf("Nerka prawa");
		Assert.Equal(new[] { "Nerka prawa", "   prawa", "- torbiel", "- kamień", "Nerka lewa", "   lewa" }, linie.Skip(i).Take(6));
		float margines = teksty.First(t => t.Item1 == "prawa").Item3.X;
		// The description starts right of the 50 margin. The lesions and the left kidney's
		// description share that X, while the left heading is back at 50.
		Assert.True(margines > 50);
		Assert.All(teksty.Where(t => t.Item1 == "- torbiel" || t.Item1 == "lewa"), t => Assert.Equal(margines, t.Item3.X));
		Assert.Equal(50, teksty.First(t => t.Item1 == "Nerka lewa").Item3.X);
	}

	[Fact]
	public void ZmianyNadnerczyIPecherzaPodSwoimiEtykietami()
	{
		PBrzuchPage9 page = this.control.Page9;
		// With all three lists empty, no labels print.
		Assert.DoesNotContain(this.Linie(), l => l.StartsWith("Nadnercza") || l.StartsWith("Pęcherz moczowy"));
		Dodaj(page.ZmianaLitaSelector, page.ZmianaLita, "lita");
		Dodaj(page.ZmianaPlynowaSelector, page.ZmianaPlynowa, "płynowa");
		Dodaj(page.ZmianaPecherzaSelector, page.ZmianaPecherza, "polip");
		string[] oczekiwane = { "Nadnercza - zmiany lite", "- lita", "Nadnercza - zmiany płynowe", "- płynowa", "Pęcherz moczowy - zmiany", "- polip" };
		List<string> linie = this.Linie();
		Assert.Equal(oczekiwane, linie.Skip(linie.IndexOf(oczekiwane[0])).Take(6));
	}
}
