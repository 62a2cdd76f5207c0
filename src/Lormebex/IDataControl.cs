/*
 * Program.Okno passes the module's data here before the first SetData.
 */
namespace Lormebex
{
	public interface IDataControl
	{
		void ConnectData(AbstractDataModule data);
	}
}
