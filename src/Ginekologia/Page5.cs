namespace Lormebex.Ginekologia
{
	/// <summary>"Jajnik lewy": the ovary's description and lesions.</summary>
	public class Page5 : Strona
	{
		public Strona JajnikLewy;

		public Page5() : base(false, false)
		{
			this.JajnikLewy = this.Dodaj("", new Strona(true, true), 500);
		}
	}
}
