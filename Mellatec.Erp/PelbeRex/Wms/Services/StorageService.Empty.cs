using Mellatec.Wms.Contracts;

namespace PelbeRex.Wms.Services
{
	public partial class StorageService : IStorageService
	{
	}
}
