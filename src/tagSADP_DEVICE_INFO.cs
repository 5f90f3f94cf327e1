using System.Runtime.InteropServices;

namespace DalleVex
{
	/// <summary>
	/// SADP包arg字段
	/// </summary>
	public struct tagSADP_DEVICE_INFO
	{
		/// <summary> 设备型号 </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
		public string szSeries;

		/// <summary> 序列号 </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 48)]
		public string szSerialNO;

		/// <summary> MAC地址 </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public string szMAC;

		/// <summary> IPv4地址 </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public string szIPv4Address;

		/// <summary> IPv4子网掩码 </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public string szIPv4SubnetMask;

		/// <summary> 设备类型 </summary>
		public uint dwDeviceType;

		/// <summary> 端口号 </summary>
		public uint dwPort;

		/// <summary> 录像机最大音视频输入通道个数, 高16位表示数字通道最大个数, 低16位表示模拟通道最大个数 </summary>
		public uint dwNumberOfEncoders;

		/// <summary> 录像机最大硬盘个数 </summary>
		public uint dwNumberOfHardDisk;

		/// <summary> 设备软件版本 </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 48)]
		public string szDeviceSoftwareVersion;

		/// <summary> DSP版本 </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 48)]
		public string szDSPVersion;

		/// <summary> 设备启动时间 //格式为year-date-month-HH:mm:SS </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 48)]
		public string szBootTime;

		/// <summary> 返回值 </summary>
		public int iResult;

		/// <summary> 设备说明 </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
		public string szDevDesc;

		/// <summary> OEM 信息 </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
		public string szOEMinfo;

		/// <summary> 设备IPv4网关地址 </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public string szIPv4Gateway;

		/// <summary> 设备IPv6地址 </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 46)]
		public string szIPv6Address;

		/// <summary> 设备IPv6网关地址 </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 46)]
		public string szIPv6Gateway;

		/// <summary> 设备IPv6地址子网前缀长度 </summary>
		public byte byIPv6MaskLen;

		/// <summary> 能力集扩展 位与结果 0-不支持，1-支持,bit0-485(0-不支持任何类型的232串口,1-支持任意一种类型232串口),bit1-set ipc v4/v6 info
		/// 备注： bit6-SADPV2.0 命令扩展结构体信息，可通过该命令动态修改IEEE802.11 设备的设备信息。支持该功能的设备需要返回真实的结构体数据，设备开机时会自动以sadp v1.0协议模式广播自身信息，一定时间段后升级为v2.0模式广播。
		/// bit7-DVR支持可以ONVIF 协议配置NVR添加视频编码器</summary>
		public byte bySupport;

		/// <summary> Dhcp是否启用 uint8_t 0-否，1-是 </summary>
		public byte byDhcpEnabled;

		/// <summary> 设备能力 </summary>
		public byte byDeviceAbility;

		/// <summary> 设备http端口，0表示不支持 </summary>
		public ushort wHttpPort;

		/// <summary> DVR等设备，可作配置用的数字通道个数 </summary>
		public ushort wDigitalChannelNum;

		/// <summary> 设备cms 地址Ipv4地址 </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public string szCmsIPv4;

		/// <summary> 设备cms端口 ,0，说明设备不支持,或没有启用CMS功能 </summary>
		public ushort wCmsPort;

		/// <summary> Oem相关的能力集， 这个字段不能改作他用，新增能力集定义在szBaseDesc[24]的倒数第一、二字节中，szBaseDesc字段为设备类型说明 </summary>
		public byte byOEMCode;

		/// <summary> 设备激活状态，默认1-激活 </summary>
		public byte byActivated;

		/// <summary> 设备类型说明 </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
		public string szBaseDesc;

		/// <summary> 能力集 , 判断设备是否支持OTAP协议 </summary>
		public byte bySupport1;

		/// <summary> bit0-该IPV4字段是否有变化,bit1-该IPV6字段是否有变化, 这个参数作为冻结包使用. </summary>
		public byte byHCPlatform;

		/// <summary> 	该标记位标识字段byHCPlatformn开放的能力， 为防止表示byHCPlatformn字段值的bit位被占用，该字段也使用bit标记    bit0 - 标记位标识设备是否支持HCP,0表示不支持，1表示支持。    其它为保留字段 </summary>
		public byte byEnableHCPlatform;

		/// <summary> ezviz 恢复出厂设置 验证码 </summary>
		public byte byEZVIZCode;

		/// <summary> OEM类别，byOEMCode 的细化信息 </summary>
		public uint dwDetailOEMCode;

		/// <summary> 0 admin返回值仍按原逻辑，非0时表示admin返回的密码强度等级， 1 weak，2 medium，3 strong </summary>
		public byte byModifyVerificationCode;

		/// <summary> 保留 </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
		public string byRes2;
	}
}
