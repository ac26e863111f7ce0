/*
 * Config.GetModel returns a new ConfigModel on every call, and ConfigModel declares no members.
 */
namespace Recharge.Com
{
    /// <summary>
    /// 系统配置
    /// </summary>
    public class ConfigModel
    {
    }

    public static class Config
    {
        public static ConfigModel GetModel()
        {
            return new ConfigModel();
        }
    }
}
