using System;
using System.Collections.Generic;
using Recharge.Model;


namespace Recharge
{
    /// <summary>
    /// 共用变量
    /// </summary>
    public class Pub
    {
        public Pub()
        {
        }
        /// <summary>
        /// Created in Program.Main before login. SendData and CloseEqu call UsbInit through it when
        /// MachineJp is null, so it must be set before any card command.
        /// </summary>
        public static OperateCard OperateCard;
        public static bool IsDBOnline = false;

        ///<summary>
        ///当前登录人ID
        ///</summary>
        public static int UserId=-1;

        /// <summary>
        /// 当前系统路径
        /// </summary>
        public static readonly string AppFilePathExe = System.Windows.Forms.Application.StartupPath;

        /// <summary>
        /// The timestamp is fixed when Pub is first used, so every use in one session yields the
        /// same yyyyMMdd_HHmmss file name.
        /// </summary>
        public static readonly string AppFilePathNewAccessPath = System.Windows.Forms.Application.StartupPath + string.Format(
         "\\Recharge{0}.dll", DateTime.Now.ToString("yyyyMMdd_HHmmss"));

         /// <summary>
         /// Fixed path next to the executable. The timestamped path above shares this folder and
         /// name prefix.
         /// </summary>
         public static readonly string AppFileNameAccessPath = System.Windows.Forms.Application.StartupPath + "\\Recharge.dll";

        /// <summary>
        /// 当前登录人姓名
        /// </summary>
        public static string UserName ="";

        /// <summary>
        /// 当前登录人密码
        /// </summary>
        public static string Pwd="";

        /// <summary>
        /// 月卡金额
        /// </summary>
        public static int PreMonthMoney = 0;

        /// <summary>
        /// 月卡时长
        /// </summary>
        public static int PreMonthCount=0;

        /// <summary>
        /// 卡区块
        /// </summary>
        public static int CardChannel = 0;

        /// <summary>
        /// 取款密码
        /// </summary>
        public static string StrCardPassWord="";

        /// <summary>
        /// 设备
        /// </summary>
        public static string EquipmentMemo="";

        /// <summary>
        /// 系统参数
        /// </summary>
        public static m_Village ModelVillage=null;

        /// <summary>
        /// 公共信息发布条数
        /// </summary>
        public static int AddMsgCount=0;
       
        /// <summary>
        /// 串口
        /// </summary>
        public static string SerialPort = "COM3";
        
        /// <summary>
        /// 操作读头
        /// </summary>
        public static MachineJP MachineJp=null;

        /// <summary>
        /// 功能权限菜单
        /// </summary>
        public static List<string> ListFunRight = new List<string>();

        /// <summary>
        /// 系统配置
        /// </summary>
        public static Recharge.Com.ConfigModel ConfigModel;

        public static bool IsServerConnect = false;

        public static bool IsKj602 = false;
    }
}
