/*
 * Description from Page6; with a null list key, no lesions are kept or printed.
 */
namespace Lormebex.JamaBrzuszna
{
	public class AortaDataModule : NarzadDataModule
	{
		public AortaDataModule() : base("Przestrzeń zaotrzewnowa", typeof(Page6), null)
		{
		}
	}
}
