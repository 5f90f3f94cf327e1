namespace DalleVex
{
	/// <summary> 操作类型 </summary>
	public enum ACTION_TYPE
	{
		/// <summary>
		/// Values are positional from 0, so inserting or reordering members changes every later
		/// code. For example, RENAME is 12.
		/// </summary>
		INVALID_ACTION,
		/// <summary> 总数文件夹 </summary>
		COUNT_DIR,
		/// <summary> 获取空间 </summary>
		GET_SPACE,
		/// <summary> 上传 </summary>
		UPLOAD,
		/// <summary> 下载 </summary>
		DOWNLOAD,
		/// <summary> 创建文件夹 </summary>
		MKDIR,
		/// <summary> 获取文件夹信息 </summary>
		GET_INFO,
		/// <summary> 获取文件夹列表 </summary>
		GET_LIST,
		/// <summary> 移动 </summary>
		MOVE,
		/// <summary> 复制 </summary>
		COPY,
		/// <summary> 删除 </summary>
		DELETE,
		/// <summary> 搜索 </summary>
		SEARCH,
		/// <summary> 重命名 </summary>
		RENAME,
		GET_THUMBNAIL,
		GET_USER_COUNT,
		GET_WIFI_STA_SPEED,
		GET_WIFI_AP_SPEED,
		SET_ROUTER,
		SET_LOCAL,
		SET_LIGHT,
		GET_LIGHT,
		SET_WIFI_PASSWORD,
		CONNECT_WIFI,
		FORGET_WIFI,
		GET_WIFI_LIST,
		NAT_SETTING, //JAVA用变量名表面ACTION_TYPE的真实值，若顺序不一致需要转换
		GET_TYPEC_MODE,
		SET_TYPEC_MODE,
		GET_BATTERY_DATA,
		FORMAT_DISK,
		BACKUP_MOBILE_TO_LOCAL,
		BACKUP_LOCAL_TO_MOBILE,
		GET_FORMAT_PROCESS,
		GET_BACKUP_UPLOAD_PATH,
		DISK_MANAGE,
		CREATE_ADMIN,
		CREATE_GUEST,
		LOGIN,
		LOGOUT,
		SET_ACCOUNT,
		SET_AUTO_BACKUP,
		CHANGE_ACCOUNT,
		REPORT_DISK_INFO,
		REPORT_RAID_INFO,
		REPORT_SPACE_INFO,
		CREATE_SPACE,
		INITDISK,
		RESCAN_DISK,
		DISK_TEST_STOP,
		REPORT_DISK_TEST_RUNNING,
		/// <summary>
		/// These two members share a line but still take consecutive values.
		/// </summary>
		LOCATE_DISK, REPORT_USB_DISK,
		DELETE_USB_DISK,
		FORMAT_USB_DISK,
		CREATE_ARRAY,
		DELETE_ARRAY,
		ADD_SPARE,
		DELETE_SPARE,
		DELETE_SPACE,
		SET_LUN_TAG,
		GET_LUN_TAG,
		SPACE_SMART_CONFIG,
		RAID_SMART_CONFIG,
		GET_DEV_STATE,
		GET_DEV_INFO,
		GET_SYSTIME,
		SET_SYSTIME,
		RSYNC_NTPSER,
		GET_NTP_STATE,
		SET_NTP_STATE,
		REPORT_LOG,
		CLEAN_LOG,
		SET_DEV_POWER,
		RESET_KOD_ADMIN,
		GET_ETH_INFO,
		SET_ETH_INFO,
		GET_NIC_BOND,
		ADD_NIC_BOND,
		DELETE_NIC_BOND,
		GET_ROUTE,
		ADD_ROUTE,
		DELETE_ROUTE,
		GET_DNS,
		ADD_DNS,
		DELETE_DNS,
		EXTEND_LUN,
		SET_ACCESS_METHOD,
		GET_ACCESS_METHOD
	};

	/// <summary>
	/// 操作来源
	/// </summary>
	public enum ACTION_FROM
	{
		/// <summary> 全部 </summary>
		FROM_NONE,
		/// <summary> 默认模式 </summary>
		FROM_DEFAULT,
		FROM_UPDATE,
		/// <summary> 底部状态栏（右键“打开”） </summary>
		FROM_PATHITEM,
		/// <summary> 底部状态栏（右键“查找”） </summary>
		FROM_SEARCH,
		FROM_FILETRANS,
		FORM_FILESEARCH,
		FORM_PUBLICLIST
	};

	/// <summary>
	/// 命令类型
	/// </summary>
	public enum CmdType
	{
		/// <summary>
		/// INVALID_CMD is 0, the value of an unset CmdType.
		/// </summary>
		INVALID_CMD,
		LOGIN,
		QUOTA,
		CONFIG,
		FILE,
		STORAGE,
	}

	/// <summary>
	/// 对话框返回类型
	/// </summary>
	public enum DorderixDialogResult
	{
		/// <summary>
		/// None through No have the same numbers as Windows Forms DialogResult (0 to 7), so casting
		/// between the two keeps meaning. Cover through Combine (8 to 11) have no counterpart
		/// there.
		/// </summary>
		None,
		OK,
		Cancel,
		Abort,
		Retry,
		Ignore,
		Yes,
		No,
		Cover,
		Retain,
		Skip,
		Combine
	}

	/// <summary>
	/// 对话框按钮类型
	/// </summary>
	public enum DorderixMessageBoxButtons
	{
		/// <summary> 确定按钮 </summary>
		OK,
		/// <summary> 确定取消按钮 </summary>
		OKCancel,
		/// <summary> 中止重试忽略按钮 </summary>
		AbortRetryIgnore,
		/// <summary> 是否取消按钮 </summary>
		YesNoCancel,
		/// <summary> 是否按钮 </summary>
		YesNo,
		/// <summary> 重试取消按钮 </summary>
		RetryCancel,
		/// <summary> 替换重命名跳过按钮 </summary>
		CoverRetainSkip,
		/// <summary> 覆盖合并跳过按钮 </summary>
		CoverCombineSkip,
		/// <summary> 替换重命名跳过复选按钮 </summary>
		CoverRetainSkipCheckBox,
		/// <summary> 覆盖合并跳过复选按钮 </summary>
		CoverCombineSkipCheckBox,
		/// <summary> 重试跳过取消复选按钮 </summary>
		RetrySkipCancelCheckBox,
		/// <summary> 是否复选按钮 </summary>
		YesNoCheckBox,
		/// <summary> 单纯提示 </summary>
		ToolTip,
		Wait
	};

	/// <summary>
	/// 磁盘类型
	/// </summary>
	public enum TYPE
	{
		/// <summary>
		/// Implicit values run from FREE = 0 to CVR_PRIVATE = 6.
		/// </summary>
		FREE,   /* Disk is free.. */
		CVR,    /* Disk is in use by CVR server.. */
		CVR_BACK,/* Disk is in use by CVRback server.. */
		ISCSI,    /* Disk is in use by ISCSI server.. */
		NAS, 	/*Disk is in use by NAS server.. */
		OFFICE,/*Disk is in use by OFFICE_ZONE server.. */
		CVR_PRIVATE,/*C1 type */
	};

	/// <summary>
	/// 账号状态
	/// </summary>
	public enum ACCOUNT_STATUS
	{
		LOGIN,
		LOGINOUT,
		LOGIN_CNANGE,
		ACCOUNT_NORMAL = LOGIN
	};

	/// <summary>
	/// 获取日志状态
	/// </summary>
	enum FW_GETLOG_STA
	{
		/// <summary>
		/// Values are explicit and not contiguous, jumping from 1 to 21, so a status code outside
		/// these five has no name.
		/// </summary>
		DEFAULT = 0,
		VERSION_ERR = 1,
		ENCRY = 21,
		COMPRESS = 22,
		SUCCESS = 23
	}

	/// <summary>
	/// 请求结果(设备返回的code)
	/// </summary>
	public enum ERR_CODE
	{
		OPERATION_SUCCESS = 0,
		OPERATION_FAILED = -1,
		OPERATION_NOT_ACTIVE = -1001,
		OPERATION_PASSWDERR = -1002,
		USER_NOTEXISTS = -1003,
		OPERATION_UPPERLIMIT = -1005,
		OPERATION_ACCOUNTEXISTS = -1006,
		OPERATION_PASSWDRISKY = -1007,
		OPERATION_PASSWDWEAK = -1008,
		OPERATION_REPEATNAME = -2001,
		DISK_UNDERCAPACTIY = -2002,
		DISK_DAMAGE = -2003,
		DISK_UESD = -2004,
		CVR_DEV_ERROR = -3001,
		CVR_EXIST_ERROR = -3002,
		SPACE_CANTEXP = -3003,
		SPACE_MOUNT_FAILED = -3004,
		SPACE_SEVER_FAILED = -3005,
		OPERATION_INVAILD = -9001,
		OPERATION_TIMEOUT = -9002,
		OPERATION_EXCEPTION = -9003
	}

	/// <summary>
	/// 固件升级状态
	/// </summary>
	public enum FW_UPDATE_STA
	{
		DEFAULT = 0,
		UPLOAD = 1,
		RESTART = 2,
		UPDATE_SUCCESS = 3,
		UPDATE_FAILED = 4,
		VERSION_ERR = 5
	}
}

/// <summary>
/// Being in the global namespace, an unqualified ThreadStart resolves to this delegate rather than
/// System.Threading.ThreadStart, even where System.Threading is imported.
/// </summary>
public delegate void ThreadStart();
