using Newtonsoft.Json.Linq;
using RstDataInterfaces.Interfaces;
using RST.Common.Constants.PcieBusSpeed;
using RST.Common.Constants.PcieBusWidth;
using RST.Common.Constants.PhyDeviceType;
using RST.Common.Constants.PhySpeed;
using System;

namespace RST.Types
{
    /// <summary>
    /// Represents a RAID physical interface.
    /// </summary>
    internal class PhysicalInterface : IPhysicalInterface, IRstDataType<JObject>
    {
        #region IPhysicalInterface Members

        private UInt32 _Id;
        /// <summary>
        /// Unique identifier for the physical interface.
        /// </summary>
        public UInt32 Id
        {
            get { return _Id; }
        }

        private PhySpeedEnum _NegotiatedLinkSpeed;
        /// <summary>
        /// Negotiated PHY link speed.
        /// </summary>
        public PhySpeedEnum NegotiatedLinkSpeed
        {
            get { return _NegotiatedLinkSpeed; }
        }

        /// <summary>
        /// This flag reads True when nothing is attached, so check IsPopulated before treating True
        /// as an external disk.
        /// </summary>
        private Boolean _IsExternal;
        /// <summary>
        /// Indicates if the phy is for an internal or external disk.
        /// If no device is attached, returns True.
        /// </summary>
        public Boolean IsExternal
        {
            get { return _IsExternal; }
        }

        private PhyDeviceTypeEnum _DeviceType;
        /// <summary>
        /// The PHY device type.
        /// </summary>
        public PhyDeviceTypeEnum DeviceType
        {
            get { return _DeviceType; }
        }

        private UInt32 _DeviceId;
        /// <summary>
        /// The current DeviceId that a device connected with the PHY.
        /// </summary>
        public UInt32 DeviceId
        {
            get { return _DeviceId; }
        }

        private Boolean _IsPopulated;
        /// <summary>
        /// True if PHY is populated.
        /// </summary>
        public Boolean IsPopulated
        {
            get { return _IsPopulated; }
        }

        /// <summary>
        /// The four PhyAddress values together form the host, controller, port and LUN address of
        /// the disk. Each is parsed separately and none is range-checked here.
        /// </summary>
        private Int32 _PhyAddressHost;
        /// <summary>
        /// Host number for disk.
        /// </summary>
        public Int32 PhyAddressHost
        {
            get { return _PhyAddressHost; }
        }

        private Int32 _PhyAddressController;
        /// <summary>
        /// Controller number for disk.
        /// </summary>
        public Int32 PhyAddressController
        {
            get { return _PhyAddressController; }
        }

        private Int32 _PhyAddressPort;
        /// <summary>
        /// Port number for disk.
        /// </summary>
        public Int32 PhyAddressPort
        {
            get { return _PhyAddressPort; }
        }

        private Int32 _PhyAddressLun;
        /// <summary>
        /// LUN for disk.
        /// </summary>
        public Int32 PhyAddressLun
        {
            get { return _PhyAddressLun; }
        }

		private PcieBusWidthEnum? _RemapPcieBusWidth;
		/// <summary>
		/// Indicates how many PCIe lanes wide are presented to the OS for disk.
		/// </summary>
		public PcieBusWidthEnum? RemapPcieBusWidth
		{
			get { return _RemapPcieBusWidth; }
		}

		private PcieBusSpeedEnum? _RemapPcieBusSpeed;
		/// <summary>
		/// Indicates what PCIe speed is presented to the OS for disk.
		/// </summary>
		public PcieBusSpeedEnum? RemapPcieBusSpeed
		{
			get { return _RemapPcieBusSpeed; }
		}

		#endregion

		#region IRstDataType<JObject> Members

		/// <summary>
		/// Overwrites every field on each call from a single status object. Required keys are read
		/// with Value&lt;String&gt;, which yields null for a missing key, and that null is handed
		/// on to the converter.
		/// </summary>
		public void Parse(JObject data)
		{
			// RstClient_T20_GetPhysicalInterfaceStatus
			_Id = TypeConverter.Parse<UInt32>(data.Value<String>("Id"));
			_NegotiatedLinkSpeed = TypeConverter.Parse<PhySpeedEnum>(data.Value<String>("NegotiatedLinkSpeed"));
			_IsExternal = TypeConverter.Parse<Boolean>(data.Value<String>("IsExternal"));
			_DeviceType = TypeConverter.Parse<PhyDeviceTypeEnum>(data.Value<String>("DeviceType"));
			_DeviceId = TypeConverter.Parse<UInt32>(data.Value<String>("DeviceId"));
			_IsPopulated = TypeConverter.Parse<Boolean>(data.Value<String>("IsPopulated"));
			_PhyAddressHost = TypeConverter.Parse<Int32>(data.Value<String>("PhyAddressHost"));
			_PhyAddressController = TypeConverter.Parse<Int32>(data.Value<String>("PhyAddressController"));
			_PhyAddressPort = TypeConverter.Parse<Int32>(data.Value<String>("PhyAddressPort"));
			_PhyAddressLun = TypeConverter.Parse<Int32>(data.Value<String>("PhyAddressLun"));
			// The remap values are optional. A missing key or JSON null leaves the field null, so
			// callers must treat null as "not reported" rather than as a width or speed.
			// ContainsKey is tested first because the indexer returns null for an absent key, and
			// reading Type on it would throw.
			_RemapPcieBusWidth = !data.ContainsKey("RemapPcieBusWidth") || data["RemapPcieBusWidth"].Type == JTokenType.Null ? null : TypeConverter.Parse<PcieBusWidthEnum?>(data.Value<String>("RemapPcieBusWidth"));
			_RemapPcieBusSpeed = !data.ContainsKey("RemapPcieBusSpeed") || data["RemapPcieBusSpeed"].Type == JTokenType.Null ? null : TypeConverter.Parse<PcieBusSpeedEnum?>(data.Value<String>("RemapPcieBusSpeed"));
		}

		#endregion
	}
}
