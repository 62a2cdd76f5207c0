/*
 * Spleen organ: description from Page5, lesions in a list under "zmiany".
 */
namespace Lormebex.JamaBrzuszna
{
	public class SledzionaDataModule : NarzadDataModule
	{
		public SledzionaDataModule() : base("Śledziona", typeof(Page5), ZMIANY)
		{
		}
	}
}
