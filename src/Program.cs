/*
 * Builds the exam window around a module: each page fills a tab titled by the name at the same
 * index. The tabs sit in the module's control, and a Drukuj button is docked below them. The data
 * is connected first and SetData fills the pages. Each tab switch runs GetData then SetData over
 * all pages, and Drukuj reads the pages once more before a print preview renders the report from
 * the page margins.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.Pediatria
{
	public static class Program
	{
		[STAThread]
		public static void Main()
		{
			Application.Run(Program.Okno(new PBrzuchModule()));
		}

		/// <summary>The exam window: a tab a page, and "Drukuj" for the report.</summary>
		public static Form Okno(PBrzuchModule module)
		{
			Form okno = new Form { Text = module.ToString(), Size = new Size(680, 900) };
			Control control = (Control)module.Control;
			TabControl zakladki = new TabControl { Dock = DockStyle.Fill };
			Control[] pages = module.Control.GetPages();
			string[] names = module.Control.GetNames();
			for(int i = 0; i < pages.Length; i++)
			{
				pages[i].Dock = DockStyle.Fill;
				zakladki.TabPages.Add(new TabPage(names[i]));
				zakladki.TabPages[i].Controls.Add(pages[i]);
			}
			control.Controls.Add(zakladki);
			control.Dock = DockStyle.Fill;
			Button drukuj = new Button { Text = "Drukuj", Dock = DockStyle.Bottom };
			okno.Controls.Add(control);
			okno.Controls.Add(drukuj);

			((IDataControl)module.Control).ConnectData(module.Data);
			module.SetData();
			zakladki.SelectedIndexChanged += delegate
			{
				module.GetData();
				module.SetData();
			};
			drukuj.Click += delegate
			{
				module.GetData();
				PrintDocument document = new PrintDocument();
				document.PrintPage += (sender, e) => module.Data.FillRender(new Render(e.Graphics, e.MarginBounds.Left, e.MarginBounds.Top));
				new PrintPreviewDialog { Document = document }.ShowDialog(okno);
			};
			// Closing the window hands the module to Dispose(true).
			okno.FormClosed += delegate { module.Dispose(true); };
			return okno;
		}
	}
}
