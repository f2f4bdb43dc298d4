using System.Collections.Generic;

namespace RST.Types.Interfaces
{
	/// <summary>
	/// Read-only view of a hybrid disk set.
	/// </summary>
	public interface IHybridDiskSet
	{
		uint Id { get; }
		List<uint> DiskIds { get; }
		uint DiskIdsCount { get; }
	}
}
