/*
 * Unchanged ZmianaDataModule: a myoma is kept, listed and printed like any lesion.
 */
namespace Lormebex.Ginekologia
{
	public class MiesniakDataModule : JamaBrzuszna.ZmianaDataModule
	{
	}
}
