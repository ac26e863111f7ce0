/*
 * m_Config.GetValue passes key.ToString(), so each member name must match a vc_Key row.
 */
namespace Recharge.Model
{
    /// <summary>
    /// 系统参数名（m_Config 表的键）
    /// </summary>
    public enum EnumSystemConfigKeys
    {
        SerialPort,
        PreMonthMoney,
        PreMonthCount,
        EquipmentMemo,
        CardPassWord
    }
}
