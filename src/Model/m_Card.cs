using System;

namespace Recharge.Model
{
    /// <summary>
    /// 卡片操作记录（每次写卡一行，也是充值历史）
    /// </summary>
    public class m_Card
    {
        public int ID { get; set; }
        /// <summary>
        /// 卡号
        /// </summary>
        public string vc_Code { get; set; }
        /// <summary>
        /// 0 非包月 1 包月
        /// </summary>
        public int i_Month { get; set; }
        public int EditUserID { get; set; }
        /// <summary>
        /// 本次金额
        /// </summary>
        public float i_CurrentMoney { get; set; }
        /// <summary>
        /// 上次余额
        /// </summary>
        public float i_LastMoney { get; set; }
        public int i_Flag { get; set; }
        public DateTime? dt_EditTime { get; set; }
        /// <summary>
        /// 到期日期
        /// </summary>
        public DateTime? dt_LastTime { get; set; }
        /// <summary>
        /// 手持机编号，-1 为上位机
        /// </summary>
        public int ShouchiJiID { get; set; }
    }
}
