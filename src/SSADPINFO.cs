/*
 * Holds one device-information record as a value type whose text fields are fixed-size character
 * buffers stored inline, followed by numeric and flag fields in declaration order.
 */
namespace DalleVex
{
	/// <summary>
	/// sadp信息字段
	/// </summary>
	public unsafe struct SSADPINFO
	{
		/// <summary>
		/// Each fixed char element is a two-byte UTF-16 unit, so this 64-element buffer occupies
		/// 128 bytes and can only be read through unsafe code.
		/// </summary>
		public fixed char sseries[64];
		public fixed char szSerialNO[64];
		public fixed char szMac[64];
		public fixed char szIPv4[64];
		public fixed char szSubnetMask[64];
		public fixed char szSoftVersion[64];
		public fixed char szDSPVersion[64];
		public fixed char szBootTime[64];
		public uint iDevType;
		public uint wPort;
		public uint dwNumOfEncoder;
		public uint dwNumOfHardDisk;
		public fixed char szDevDesc[24];
		public fixed char szOEMinfo[24];
		public fixed char szBaseDesc[24];
		public fixed char szIPv4Gateway[16];
		public fixed char szIPv6Address[46];
		public fixed char szIPv6Gateway[46];
		public byte byIPv6MaskLen; 

        public byte bySupport;
        public byte byDhcpEnabled;
        public byte byOEMCode;
        public ushort wHttpPort;
        public ushort wDigitalChannelNum;
        public fixed char szCmsIPv4[16];
        public ushort wCmsPort;
        public int result;
        public byte byActivated;
        public byte bySupport1;
        public byte byHCPlatform;
        public byte byEnableHCPlatform;
        /// <summary>
        /// Declared as char, so this takes two bytes, like byMaxBindNum and the Wifi fields below,
        /// unlike the byte fields.
        /// </summary>
        public char byEZVIZCode;
        public uint dwDetailOEMCode;
        public byte byModifyVerificationCode;
        public char byMaxBindNum;
        public ushort wOEMCommandPort;
        public char bySupportWifiRegion;
        public char byEnableWifiEnhancement;
        public char byWifiRegion;
        public char byRes2;
    }

}
