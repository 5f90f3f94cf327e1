/*
 * Declares a parameterless task delegate and enums naming request parameter fields, disk groups,
 * disk and array states, login modes, HTTP methods and creation progress.
 */
using DalleVex.Controls;
using System.Windows.Forms;

/// <summary>
/// Takes no arguments and returns nothing, so any inputs for the work must be captured by the
/// method or lambda bound to it.
/// </summary>
public delegate void DorderixTask();

namespace DalleVex
{
	/// <summary>
	/// 错误码接口字段枚举
	/// </summary>
	public enum PARAM_TYPE
	{
		INVALID_PARAM,
		ACCESS_TOKEN,
		ACTION,
		PATH,
		FROM,
		TO,
		OLDNAME,
		NEWNAME,
		KEYWD,
		LIMIT,
		UUID,
		RCODE,
		QUALITY,
		OFFSET,
		APPEND,
		SORTORD,
		SIZE,
		CTIME,
		MTIME,
		ISDIR,
		CODE,
		MSG,
		MD5,
		TASK_STATUS,
		REMAINING_TIME,
		DOUBLE_BACKUP_STATUS,
		FILE_ATTR,
		WRITEABLE
	}

	/// <summary>
	/// 扫盘组枚举
	/// </summary>
	public enum DISK_GROUP
	{
		/// <summary>
		/// Numbering starts at 1, so 0 matches no named group.
		/// </summary>
		FREE = 1,
		PV = 2,
		MPIO = 3,
		SPARE = 4,
		RAID = 5,
		REBUILD = 6,
		RESHAPE = 7,
		FAULTY = 8,
		KICKED = 9,
		UNINIT = 10,
		UNKNOWN = 11,
		NOREAD = 12
	}


	/// <summary>
	/// 硬盘状态枚举
	/// </summary>
	public enum DISK_STATUS
	{
		NORMAL = 1,
		WARNNING = 2,
		BAD = 3,
		UNAUTHORIZED = 4,
		UNKNOWN = 5,
		ERROR = 6
	}

	/// <summary>
	/// 登陆状态枚举
	/// </summary>
	public enum LOGIN_OPTIONS
	{
		LOGIN_NORMAL,
		LOGIN_IP,
		LOGIN_REMOTE
	}

	/// <summary>
	/// 阵列状态枚举
	/// </summary>
	public enum RAID_STATUS
	{
		/// <summary>
		/// Only the first member is pinned; the rest count on from it, so RAID_UNKNOW is 9.
		/// </summary>
		RAID_CLEAN = 1,
		RAID_RESYNC,
		RAID_RECOVERY,
		RAID_RESHAPE,
		RAID_DEGRADED,
		RAID_CHECK,
		RAID_REPAIR,
		RAID_DISABLED,
		RAID_UNKNOW
	}

	/// <summary>
	/// http请求方式
	/// </summary>
	public enum ReqType
	{
		POST,
		GET,
		REQ_BUTT
	}

	/// <summary>
	/// 创建状态
	/// </summary>
	enum CREATE_STA
	{
		INIT_CREATE,
		WAIT_RESAULT,
		CREATE_SUCCESS,
		CREATE_FAILED
	}

}
