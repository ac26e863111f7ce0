/*
 * Operator record filled by BLL.m_SysUser.GetModel from one m_SysUser row.
 */
namespace Recharge.Model
{
    /// <summary>
    /// 操作员
    /// </summary>
    public class m_SysUser
    {
        public int ID { get; set; }
        public string vc_Name { get; set; }
        public string vc_PassWord { get; set; }
    }
}
