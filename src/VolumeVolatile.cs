using Newtonsoft.Json.Linq;
using RstDataInterfaces.Interfaces;
using System;

namespace RST
{
	namespace Types
	{
		/// <summary>
		/// Represents a RAID volume.
		/// </summary>
		internal class VolumeVolatile : IVolumeVolatile, IRstDataType<JObject>
		{
			#region IVolumeVolatile Members

			private uint _Id;
			/// <summary>
			/// Unique identifier for the volume.
			/// </summary>
			public uint Id
			{
				get { return _Id; }
			}

			private uint _ArrayId;
			/// <summary>
			/// Gets the ArrayId value.
			/// </summary>
			public uint ArrayId
			{
				get { return _ArrayId; }
			}

			private String _Name;
			/// <summary>
			/// Gets the UI presetnable name of the volume.
			/// </summary>
			public String Name
			{
				get { return _Name; }
			}

			private VolumeStateEnum _State;
			/// <summary>
			/// Gets the state of the volume.
			/// </summary>
			public VolumeStateEnum State
			{
				get { return _State; }
			}

			private UInt64 _TotalSize;
			/// <summary>
			/// Gets the total size of the volume in bytes.
			/// </summary>
			public UInt64 TotalSize
			{
				get { return _TotalSize; }
			}

			private RaidLevelEnum _RaidLevel;
			/// <summary>
			/// Volume RAID level.
			/// </summary>
			public RaidLevelEnum RaidLevel
			{
				get { return _RaidLevel; }
			}
			
			/// <summary>
			/// Gets a value indicating whether this instance is a system volume.
			/// </summary>
			private Boolean _IsSystemVolume;
			public Boolean IsSystemVolume
			{
				get { return _IsSystemVolume; }
			}

			private VolumeCachePolicyEnum _CachePolicy;
			/// <summary>
			/// Gets the cache policy.
			/// </summary>
			public VolumeCachePolicyEnum CachePolicy
			{
				get { return _CachePolicy; }
			}

			/// <summary>
			/// For example, a stored 4 stands for 1 &lt;&lt; 4 = 16 KB.
			/// </summary>
			private StripSizeEnum _StripSize;
			/// <summary>
			/// StripSize given in KB.
			/// Number = (1 << Number) KB
			/// </summary>
			public StripSizeEnum StripSize
			{
				get { return _StripSize; }
			}

			private Boolean _IsInitialized;
			/// <summary>
			/// Gets a value indicating whether the volume has been initialized, i.e. whether a complete, synchronized RAID data layout exists.
			/// If IsInitialized == false the RST Engine will act as although the layout doesn't exist.
			/// Note that before the Intel RST solution has successfully hardware-initialized a non-RAID0 volume it must sync it 
			/// which may take a lot of time and which will degrade performance.
			/// </summary>
			public Boolean IsInitialized
			{
				get { return _IsInitialized; }
			}

			private UInt32? _PhysicalSectorSize;
			/// <summary>
			/// Gets the physical sector size.
			/// </summary>
			public UInt32? PhysicalSectorSize
			{
				get { return _PhysicalSectorSize; }
			}

			private UInt32? _LogicalSectorSize;
			/// <summary>
			/// Gets the logical sector size.
			/// </summary>
			public UInt32? LogicalSectorSize
			{
				get { return _LogicalSectorSize; }
			}

			private UInt32? _BadBlocks;
			/// <summary>
			/// Gets the number of bad blocks.
			/// </summary>
			public UInt32? BadBlocks
			{
				get { return _BadBlocks; }
			}

            /// <summary>
            /// Null means no progress was reported, which is not the same as 0%. The value is
            /// stored as received and is not clamped to 0..100.
            /// </summary>
            private UInt32? _MigrationProgress;
			/// <summary>
			/// Percentage of completion for Capacity Expansion process. 100% means the move has been completed. 
			/// </summary>
			public UInt32? MigrationProgress
			{
				get { return _MigrationProgress; }
			}

            /// <summary>
            /// Null when no verify result is present, while a reported 0 means a verify ran with no
            /// errors.
            /// </summary>
            private UInt32? _VerifyErrors;
			/// <summary>
			/// Verify specific information. If verify operation was executed the number of verify errors is stored here.
			/// </summary>
			public UInt32? VerifyErrors
			{
				get { return _VerifyErrors; }
			}

            private UInt32? _VerifyBadBlocks;
			/// <summary>
			/// Verify specific information. If verify operation was executed the number of verify bad blocks is stored here.
			/// </summary>
			public UInt32? VerifyBadBlocks
			{
				get { return _VerifyBadBlocks; }
			}
			
			#endregion

			#region IRstDataType<JObject> Members

			/// <summary>
			/// Reads one volume status object. Every field is reassigned on each call, so a value
			/// from an earlier parse never survives into the next.
			/// </summary>
			public void Parse(JObject data)
			{
				// RstClient_T20_GetVolumeStatus
				_Id = TypeConverter.Parse<UInt32>(data.Value<String>("Id"));
				_ArrayId = TypeConverter.Parse<UInt32>(data.Value<String>("ArrayId"));
				_Name = TypeConverter.Parse<String>(data.Value<String>("Name"));
				_State = TypeConverter.Parse<VolumeStateEnum>(data.Value<String>("State"));
				_TotalSize = TypeConverter.Parse<UInt64>(data.Value<String>("TotalSize"));
				_RaidLevel = TypeConverter.Parse<RaidLevelEnum>(data.Value<String>("RaidLevel"));
				_IsSystemVolume = TypeConverter.Parse<Boolean>(data.Value<String>("IsSystemVolume"));
				_CachePolicy = TypeConverter.Parse<VolumeCachePolicyEnum>(data.Value<String>("CachePolicy"));
				_StripSize = TypeConverter.Parse<StripSizeEnum>(data.Value<String>("StripSize"));
				_IsInitialized = TypeConverter.Parse<Boolean>(data.Value<String>("IsInitialized"));
				// There is no ContainsKey guard here, so these keys must be present, possibly as
				// JSON null. Otherwise the indexer returns null and reading Type throws
				// NullReferenceException.
				_PhysicalSectorSize = data["PhysicalSectorSize"].Type == JTokenType.Null ? null : TypeConverter.Parse<UInt32?>(data.Value<String>("PhysicalSectorSize"));
				_LogicalSectorSize = data["LogicalSectorSize"].Type == JTokenType.Null ? null : TypeConverter.Parse<UInt32?>(data.Value<String>("LogicalSectorSize"));
				_BadBlocks = data["BadBlocks"].Type == JTokenType.Null ? null : TypeConverter.Parse<UInt32?>(data.Value<String>("BadBlocks"));

				// RstClient_T20_GetVolumeStatus_Extended1
                _MigrationProgress = !data.ContainsKey("MigrationProgress") || data["MigrationProgress"].Type == JTokenType.Null ? null : TypeConverter.Parse<UInt32?>(data.Value<String>("MigrationProgress"));
                _VerifyErrors = !data.ContainsKey("VerifyErrors") || data["VerifyErrors"].Type == JTokenType.Null ? null : TypeConverter.Parse<UInt32?>(data.Value<String>("VerifyErrors"));
                _VerifyBadBlocks = !data.ContainsKey("VerifyBadBlocks") || data["VerifyBadBlocks"].Type == JTokenType.Null ? null : TypeConverter.Parse<UInt32?>(data.Value<String>("VerifyBadBlocks"));
			}

			#endregion
		}
	}
}
