/*
 * Holds a set of disk ids read from JSON: Parse converts each element of the DiskIds array, in
 * order and keeping duplicates, into a list, and reads Id and DiskIdsCount from their own keys
 * rather than counting the list.
 */
using RST.Types.Interfaces;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace RST.Types
{
	
	internal class HybridDiskSet : IHybridDiskSet, IRstDataType<JObject>
	{
		private uint _Id;
		private List<uint> _DiskIds;
		private uint _DiskIdsCount;
		
		public uint Id => _Id;
		public List<uint> DiskIds => _DiskIds;
		public uint DiskIdsCount => _DiskIdsCount;
		
		public void Parse(JObject data)
		{
			_Id = TypeConverter.Parse<uint>(data.Value<string>("Id"));
			// If DiskIds is missing, Value<JArray> returns null and Select throws
			// ArgumentNullException.
			_DiskIds = data.Value<JArray>("DiskIds").Select(x => TypeConverter.Parse<uint>(x.Value<string>())).ToList();
			_DiskIdsCount = TypeConverter.Parse<uint>(data.Value<string>("DiskIdsCount"));
		}
	}
}
