namespace Lormebex.Pediatria
{
	/// <summary>One kidney, read from the PNerka itself; its report has no heading, PBrzuchDataModule writes it.</summary>
	public class PNerkaDataModule : NarzadDataModule
	{
		public PNerkaDataModule() : base(null, typeof(PNerka), ZMIANY)
		{
		}
	}
}
