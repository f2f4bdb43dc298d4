/*
 * Read-only view of a pair that links a slow disk and a fast disk by handle, with its status, file
 * cache modes and required actions.
 */
using System.Collections.Generic;

namespace RST.Types.Interfaces
{
	/// <summary>
	/// Read-only view of a cache disk pair.
	/// </summary>
	public interface IOptaneDiskPair
	{
		uint SlowDiskHandle { get; }
		uint FastDiskHandle { get; }
		OptaneDiskPairStatusEnum OptaneDiskPairStatus { get; }
		/// <summary>
		/// The current and recommended modes may be null; the supported modes form a set.
		/// </summary>
		NgsaFileCacheModeEnum? FileCacheModeCurrent { get; }
		NgsaFileCacheModeEnum? FileCacheModeRecommended { get; }
		HashSet<NgsaFileCacheModeEnum> FileCacheModeSupported { get; }
		HashSet<OptaneDiskPairActionRequiredEnum> ActionsRequired { get; }
	}
}
