/*
 * Lays out one page holding a single PNerka editor inside a group box titled "Nerka prawa".
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Lormebex.Pediatria
{
	/// <summary>
	/// Summary description for PBrzuchPage7.
	/// </summary>
	public class PBrzuchPage7 : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox NerkaPrawaGroup;
		/// <summary>
		/// Public because PBrzuchControl.ConnectData and PBrzuchDataModule read and write the
		/// right-kidney data through this inner control, not through the page.
		/// </summary>
		public Lormebex.Pediatria.PNerka NerkaPrawa;
		private System.ComponentModel.Container components = null;

		public PBrzuchPage7()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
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
			this.NerkaPrawaGroup = new System.Windows.Forms.GroupBox();
			this.NerkaPrawa = new Lormebex.Pediatria.PNerka();
			this.NerkaPrawaGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// NerkaPrawaGroup
			// 
			this.NerkaPrawaGroup.Controls.Add(this.NerkaPrawa);
			this.NerkaPrawaGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.NerkaPrawaGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.NerkaPrawaGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.NerkaPrawaGroup.Location = new System.Drawing.Point(0, 0);
			this.NerkaPrawaGroup.Name = "NerkaPrawaGroup";
			this.NerkaPrawaGroup.Size = new System.Drawing.Size(648, 744);
			this.NerkaPrawaGroup.TabIndex = 0;
			this.NerkaPrawaGroup.TabStop = false;
			this.NerkaPrawaGroup.Text = "Nerka prawa";
			// 
			// NerkaPrawa
			// 
			this.NerkaPrawa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.NerkaPrawa.ForeColor = System.Drawing.SystemColors.ControlText;
			this.NerkaPrawa.Location = new System.Drawing.Point(8, 16);
			this.NerkaPrawa.Name = "NerkaPrawa";
			this.NerkaPrawa.Size = new System.Drawing.Size(632, 720);
			this.NerkaPrawa.TabIndex = 0;
			// 
			// PBrzuchPage7
			// 
			this.Controls.Add(this.NerkaPrawaGroup);
			this.Name = "PBrzuchPage7";
			this.Size = new System.Drawing.Size(648, 744);
			this.NerkaPrawaGroup.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
