namespace Recharge.Model
{
    /// <summary>
    /// 小区
    /// </summary>
    public class m_Village
    {
        public int ID { get; set; }
        /// <summary>
        /// 卡区块
        /// </summary>
        public int i_CardChannel { get; set; }
    }
}
