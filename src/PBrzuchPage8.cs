/*
 * Lays out one page holding a single PNerka editor inside a group box titled "Nerka lewa".
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Lormebex.Pediatria
{
	/// <summary>
	/// Summary description for PBrzuchPage8.
	/// </summary>
	public class PBrzuchPage8 : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox NerkaLewaGroup;
		/// <summary>
		/// Public because PBrzuchControl.ConnectData and PBrzuchDataModule read and write the
		/// left-kidney data through this inner control, not through the page.
		/// </summary>
		public Lormebex.Pediatria.PNerka NerkaLewa;
		private System.ComponentModel.Container components = null;

		public PBrzuchPage8()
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
			this.NerkaLewaGroup = new System.Windows.Forms.GroupBox();
			this.NerkaLewa = new Lormebex.Pediatria.PNerka();
			this.NerkaLewaGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// NerkaLewaGroup
			// 
			this.NerkaLewaGroup.Controls.Add(this.NerkaLewa);
			this.NerkaLewaGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.NerkaLewaGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.NerkaLewaGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.NerkaLewaGroup.Location = new System.Drawing.Point(0, 0);
			this.NerkaLewaGroup.Name = "NerkaLewaGroup";
			this.NerkaLewaGroup.Size = new System.Drawing.Size(648, 744);
			this.NerkaLewaGroup.TabIndex = 1;
			this.NerkaLewaGroup.TabStop = false;
			this.NerkaLewaGroup.Text = "Nerka lewa";
			// 
			// NerkaLewa
			// 
			this.NerkaLewa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.NerkaLewa.ForeColor = System.Drawing.SystemColors.ControlText;
			this.NerkaLewa.Location = new System.Drawing.Point(8, 16);
			this.NerkaLewa.Name = "NerkaLewa";
			this.NerkaLewa.Size = new System.Drawing.Size(632, 720);
			this.NerkaLewa.TabIndex = 0;
			// 
			// PBrzuchPage8
			// 
			this.Controls.Add(this.NerkaLewaGroup);
			this.Name = "PBrzuchPage8";
			this.Size = new System.Drawing.Size(648, 744);
			this.NerkaLewaGroup.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
