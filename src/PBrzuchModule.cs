/*
 * Ties the examination screen to its data. The constructor builds a PBrzuchControl and an
 * initialized PBrzuchDataModule. GetData and SetData pass all sixteen pages of that control to the
 * data module in one call.
 */
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.Pediatria
{
	/// <summary>
	/// Summary description for PBrzuchModule.
	/// </summary>
	public class PBrzuchModule: AbstractModule
	{

		public PBrzuchModule():base()
		{
			this.Control = new PBrzuchControl();
			this.Data = new PBrzuchDataModule();
			this.Data.Initialize();
		}

		#region Implementacja AbstractModule

		public override void GetData() 
		{
			PBrzuchControl control = (PBrzuchControl)this.control;
			this.data.GetData(control.Page1,control.Page2,control.Page3,control.Page4,control.Page5,
				control.Page6,control.Page7,control.Page8,control.Page9,control.Page10,control.Page12,
         control.Page13,control.Page14,control.GPage2,control.GPage4,control.GPage5);
		}
		
		public override void SetData()
		{
			PBrzuchControl control = (PBrzuchControl)this.control;
			this.data.SetData(control.Page1,control.Page2,control.Page3,control.Page4,control.Page5,
				control.Page6,control.Page7,control.Page8,control.Page9,control.Page10,control.Page12,
			  control.Page13,control.Page14,control.GPage2,control.GPage4,control.GPage5);
		} 

		public override string ToString() 
		{
			return "Jama brzuszna";
		}

		public override void Dispose(bool disposing) 
		{
			try 
			{
				// Only the control's first child, if any, is disposed, and the data reference is
				// dropped. The finally block makes base.Dispose run even if that disposal throws.
				if(((Control)this.control).Controls != null && ((Control)this.control).Controls.Count>0) ((Control)this.control).Controls[0].Dispose();
				this.data=null;
			} 
			finally 
			{
				base.Dispose(disposing);
			}
		}
		
		#endregion
	}
}
