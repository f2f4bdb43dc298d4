/*
 * Holds one pairing of a slow and a fast disk handle parsed from JSON, together with its status,
 * file cache modes and required actions. Parse reads the two handles and the status as required
 * keys, and the other four only when present and non-null, leaving them null otherwise. The
 * supported modes and required actions come from TypeConverter.ParseBitField, which turns one text
 * value into a HashSet of enum values, while the current and recommended modes are single nullable
 * enums read with TypeConverter.Parse.
 */
using RST.Types.Interfaces;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace RST.Types
{
	
	internal class OptaneDiskPair : IOptaneDiskPair, IRstDataType<JObject>
	{
		private uint _SlowDiskHandle;
		private uint _FastDiskHandle;
		private OptaneDiskPairStatusEnum _OptaneDiskPairStatus;
		private NgsaFileCacheModeEnum? _FileCacheModeCurrent;
		private NgsaFileCacheModeEnum? _FileCacheModeRecommended;
		/// <summary>
		/// Null here means the key was missing or held JSON null, which is not the same as an empty
		/// set, so callers must check for null before enumerating either set.
		/// </summary>
		private HashSet<NgsaFileCacheModeEnum> _FileCacheModeSupported;
		private HashSet<OptaneDiskPairActionRequiredEnum> _ActionsRequired;
		
		public uint SlowDiskHandle => _SlowDiskHandle;
		public uint FastDiskHandle => _FastDiskHandle;
		public OptaneDiskPairStatusEnum OptaneDiskPairStatus => _OptaneDiskPairStatus;
		public NgsaFileCacheModeEnum? FileCacheModeCurrent => _FileCacheModeCurrent;
		public NgsaFileCacheModeEnum? FileCacheModeRecommended => _FileCacheModeRecommended;
		public HashSet<NgsaFileCacheModeEnum> FileCacheModeSupported => _FileCacheModeSupported;
		public HashSet<OptaneDiskPairActionRequiredEnum> ActionsRequired => _ActionsRequired;
		
		public void Parse(JObject data)
		{
			_SlowDiskHandle = TypeConverter.Parse<uint>(data.Value<string>("SlowDiskHandle"));
			_FastDiskHandle = TypeConverter.Parse<uint>(data.Value<string>("FastDiskHandle"));
			_OptaneDiskPairStatus = TypeConverter.Parse<OptaneDiskPairStatusEnum>(data.Value<string>("OptaneDiskPairStatus"));
			_FileCacheModeCurrent = data.ContainsKey("FileCacheModeCurrent") && data["FileCacheModeCurrent"].Type != JTokenType.Null ? TypeConverter.Parse<NgsaFileCacheModeEnum?>(data.Value<string>("FileCacheModeCurrent")) : null;
			_FileCacheModeRecommended = data.ContainsKey("FileCacheModeRecommended") && data["FileCacheModeRecommended"].Type != JTokenType.Null ? TypeConverter.Parse<NgsaFileCacheModeEnum?>(data.Value<string>("FileCacheModeRecommended")) : null;
			// ParseBitField is used instead of Parse because these two keys map to a set of enum
			// values rather than a single one.
			_FileCacheModeSupported = data.ContainsKey("FileCacheModeSupported") && data["FileCacheModeSupported"].Type != JTokenType.Null ? TypeConverter.ParseBitField<NgsaFileCacheModeEnum>(data.Value<string>("FileCacheModeSupported")) : null;
			_ActionsRequired = data.ContainsKey("ActionsRequired") && data["ActionsRequired"].Type != JTokenType.Null ? TypeConverter.ParseBitField<OptaneDiskPairActionRequiredEnum>(data.Value<string>("ActionsRequired")) : null;
		}
	}
}
