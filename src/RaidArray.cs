using Newtonsoft.Json.Linq;
using RstDataInterfaces.Interfaces;
using System;

namespace RST
{
	namespace Types
	{
		/// <summary>
		/// Represents a RAID array.
		/// </summary>
		internal class RaidArray : IRaidArray, IRstDataType<JObject>
		{
			#region IRaidArray Members

			private String _Name;
			/// <summary>
			/// Gets the UI presetnable name of the array.
			/// </summary>
			public String Name
			{
				get { return _Name; }
			}

			private UInt32 _Id;
			/// <summary>
			/// Unique identifier for the array.
			/// </summary>
			public UInt32 Id
			{
				get { return _Id; }
			}

			private UInt32 _ControllerId;
			/// <summary>
			/// Controller running RAID mode on.
			/// </summary>
			public UInt32 ControllerId
			{
				get { return _ControllerId; }
			}

			private ArrayStateEnum _State;
			/// <summary>
			/// Displayable state of the Array.
			/// </summary>
			public ArrayStateEnum State
			{
				get { return _State; }
			}

			private UInt64 _TotalSize;
			/// <summary>
			/// Gets the total size, i.e. the planned capacity of the array.
			/// </summary>
			public UInt64 TotalSize
			{
				get { return _TotalSize; }
			}

			/// <summary>
			/// FreeSize is not checked against TotalSize here. The bound holds only as far as the
			/// source data keeps it.
			/// </summary>
			private UInt64 _FreeSize;
			/// <summary>
			/// Gets the free size, <= Size.
			/// </summary>
			public UInt64 FreeSize
			{
				get { return _FreeSize; }
			}

			private WriteCachePolicyEnum _IsWriteCacheEnabled;
			/// <summary>
			/// Flag informs whether engine and driver applied write caching effectively or not (feature might be disabled by policy).
			/// If value is Inactive, write cache data policy allow write commit. Host IO will be completed only after the engine
			/// confirms that data was committed to open systems physical disks or to cache.
			/// If value is Active. Non-mirrored write cache data policy. Write-back cache: host IO is completed when data is committed
			/// for write cache protection, power management disabled.
			/// </summary>
			public WriteCachePolicyEnum IsWriteCacheEnabled
			{
				get { return _IsWriteCacheEnabled; }
			}

			private UInt64 _MinDiskSize;
			/// <summary>
			/// Minimal disk size in Array.
			/// </summary>
			public UInt64 MinDiskSize
			{
				get { return _MinDiskSize; }
			}

			private UInt32? _NumberOfDisks;
			/// <summary>
			/// Number of physical disks in Array.
			/// </summary>
			public UInt32? NumberOfDisks
			{
				get { return _NumberOfDisks; }
			}

			private UInt32? _NumberOfVolumes;
			/// <summary>
			/// Number of volumes in Array.
			/// </summary>
			public UInt32? NumberOfVolumes
			{
				get { return _NumberOfVolumes; }
			}

			#endregion

			#region IRstDataType<JObject> Members

			/// <summary>
			/// Fills every field from one array status object. Each value is read as a JSON string
			/// and converted. Every field is reassigned on each call, so parsing into the same
			/// instance again keeps no stale values, including optional ones the new data lacks.
			/// </summary>
			public void Parse(JObject data)
			{
				// RstClient_T20_GetArrayStatus
				_Name = TypeConverter.Parse<String>(data.Value<String>("Name"));
				_Id = TypeConverter.Parse<UInt32>(data.Value<String>("Id"));
				_ControllerId = TypeConverter.Parse<UInt32>(data.Value<String>("ControllerId"));
				_State = TypeConverter.Parse<ArrayStateEnum>(data.Value<String>("State"));
				_TotalSize = TypeConverter.Parse<UInt64>(data.Value<String>("TotalSize"));
				_FreeSize = TypeConverter.Parse<UInt64>(data.Value<String>("FreeSize"));
				_IsWriteCacheEnabled = TypeConverter.Parse<WriteCachePolicyEnum>(data.Value<String>("IsWriteCacheEnabled"));
				_MinDiskSize = TypeConverter.Parse<UInt64>(data.Value<String>("MinDiskSize"));

				// RstClient_T20_GetArrayStatus_Extended1
				_NumberOfDisks = !data.ContainsKey("NumberOfDisks") || data["NumberOfDisks"].Type == JTokenType.Null ? null : TypeConverter.Parse<UInt32?>(data.Value<String>("NumberOfDisks"));
				_NumberOfVolumes = !data.ContainsKey("NumberOfVolumes") || data["NumberOfVolumes"].Type == JTokenType.Null ? null : TypeConverter.Parse<UInt32?>(data.Value<String>("NumberOfVolumes"));
			}

			#endregion
		}
	}
}
