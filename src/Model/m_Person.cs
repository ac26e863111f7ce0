using System;

namespace Recharge.Model
{
    /// <summary>
    /// 业主（持卡人）
    /// </summary>
    public class m_Person
    {
        public int ID { get; set; }
        /// <summary>
        /// 用户编号
        /// </summary>
        public string vc_Code { get; set; }
        public string vc_Name { get; set; }
        /// <summary>
        /// 卡号
        /// </summary>
        public string vc_CardCode { get; set; }
        public string vc_Address { get; set; }
        public int VillageID { get; set; }
        /// <summary>
        /// 1 男 0 女
        /// </summary>
        public int i_Sex { get; set; }
        public string vc_Identitycard { get; set; }
        public string vc_TelNumber { get; set; }
        public string vc_Memo { get; set; }
        /// <summary>
        /// 押金
        /// </summary>
        public int i_deposit { get; set; }
        /// <summary>
        /// 0 正常 3 挂失/注销
        /// </summary>
        public int i_State { get; set; }
        public DateTime? dt_StartTime { get; set; }
        public DateTime? dt_StopTime { get; set; }
    }
}
