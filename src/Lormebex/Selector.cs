/*
 * Keeps a ListBox in step with a DataList. Dodaj creates an item of the connected type,
 * initialises it, reads the editor into it and adds that one object to both. Choosing an item
 * copies it back into the editor, and Usuń removes the chosen object from both.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex
{
	/// <summary>The items of a list: "Dodaj" adds what the editor holds, "Usuń" removes the chosen one.</summary>
	public class Selector : UserControl
	{
		private ListBox pozycje;
		private Button dodaj;
		private Button usun;
		private Control editor;
		private Type itemType;
		private DataList list;

		public Selector()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.pozycje = new ListBox();
			this.dodaj = new Button();
			this.usun = new Button();
			this.pozycje.SetBounds(0, 0, 510, 100);
			this.dodaj.SetBounds(516, 0, 84, 24);
			this.usun.SetBounds(516, 30, 84, 24);
			this.dodaj.Text = "Dodaj";
			this.usun.Text = "Usuń";
			this.pozycje.SelectedIndexChanged += new EventHandler(this.Wybierz);
			this.dodaj.Click += new EventHandler(this.Dodaj);
			this.usun.Click += new EventHandler(this.Usun);
			this.Controls.AddRange(new Control[] { this.pozycje, this.dodaj, this.usun });
		}

		/// <summary>
		/// Must run before Dodaj is clicked, since it supplies the editor, the item type and the
		/// list.
		/// </summary>
		public void Connect(Control editor, Type itemType, AbstractDataModule parent, DataList list)
		{
			this.editor = editor;
			this.itemType = itemType;
			this.list = list;
		}

		private void Dodaj(object sender, EventArgs e)
		{
			AbstractDataModule item = (AbstractDataModule)Activator.CreateInstance(this.itemType);
			item.Initialize();
			item.GetData(this.editor);
			this.list.Add(item);
			this.pozycje.Items.Add(item);
		}

		private void Usun(object sender, EventArgs e)
		{
			AbstractDataModule item = (AbstractDataModule)this.pozycje.SelectedItem;
			if(item == null) return;
			this.list.Remove(item);
			this.pozycje.Items.Remove(item);
		}

		private void Wybierz(object sender, EventArgs e)
		{
			if(this.pozycje.SelectedItem != null) ((AbstractDataModule)this.pozycje.SelectedItem).SetData(this.editor);
		}
	}
}
