/*
 * Prostate organ: description from Page10, lesions in a list under "zmiany".
 */
namespace Lormebex.JamaBrzuszna
{
	public class GruczolKrokowyDataModule : NarzadDataModule
	{
		public GruczolKrokowyDataModule() : base("Gruczoł krokowy", typeof(Page10), ZMIANY)
		{
		}
	}
}
