/*
 * Pancreas organ: description from Page4, lesions in a list under "zmiany".
 */
namespace Lormebex.JamaBrzuszna
{
	public class TrzustkaDataModule : NarzadDataModule
	{
		public TrzustkaDataModule() : base("Trzustka", typeof(Page4), ZMIANY)
		{
		}
	}
}
