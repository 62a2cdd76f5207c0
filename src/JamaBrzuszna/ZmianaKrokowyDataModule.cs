/*
 * Unchanged ZmianaDataModule under its own type, with the same storage and report line.
 */
namespace Lormebex.JamaBrzuszna
{
	public class ZmianaKrokowyDataModule : ZmianaDataModule
	{
	}
}
