namespace Lormebex.JamaBrzuszna
{
	/// <summary>"Ocena macicy", the uterus page as the gynaecological exam has it.</summary>
	public class GPage2 : Ginekologia.Page2
	{
	}
}
