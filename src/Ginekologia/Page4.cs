namespace Lormebex.Ginekologia
{
	/// <summary>"Jajnik prawy": the ovary's description and lesions.</summary>
	public class Page4 : Strona
	{
		public Strona JajnikPrawy;

		public Page4() : base(false, false)
		{
			this.JajnikPrawy = this.Dodaj("", new Strona(true, true), 500);
		}
	}
}
