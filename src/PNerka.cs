namespace Lormebex.Pediatria
{
	/// <summary>The kidney editor that both kidney pages hold: description and lesions.</summary>
	public class PNerka : Strona
	{
		public PNerka() : base(true, true)
		{
		}
	}
}
