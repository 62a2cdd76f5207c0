using System.Collections.Generic;

namespace Lormebex
{
	/// <summary>The items of a list, such as the lesions of an organ.</summary>
	public class DataList : List<AbstractDataModule>
	{
	}
}
