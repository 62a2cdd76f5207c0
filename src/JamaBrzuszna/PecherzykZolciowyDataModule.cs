/*
 * Gallbladder organ: description from Page13, lesions in a list under "zmiany".
 */
namespace Lormebex.JamaBrzuszna
{
	public class PecherzykZolciowyDataModule : NarzadDataModule
	{
		public PecherzykZolciowyDataModule() : base("Pęcherzyk żółciowy", typeof(Page13), ZMIANY)
		{
		}
	}
}
