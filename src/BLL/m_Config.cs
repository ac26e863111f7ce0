/*
 * Looks up one m_Config value using the enum member's name as the key, e.g. CardPassWord; a
 * missing key gives an empty string through Convert.ToString.
 */
using System;
using Recharge.Model;

namespace Recharge.BLL
{
    /// <summary>
    /// 系统参数
    /// </summary>
    public class m_Config
    {
        public string GetValue(EnumSystemConfigKeys key)
        {
            return Convert.ToString(DbHelper.Scalar("SELECT vc_Value FROM m_Config WHERE vc_Key=@p0", key.ToString()));
        }
    }
}
