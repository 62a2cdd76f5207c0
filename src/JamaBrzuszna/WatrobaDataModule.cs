/*
 * Liver organ: description from Page2, lesions in a list under "zmiany".
 */
namespace Lormebex.JamaBrzuszna
{
	public class WatrobaDataModule : NarzadDataModule
	{
		public WatrobaDataModule() : base("Wątroba", typeof(Page2), ZMIANY)
		{
		}
	}
}
