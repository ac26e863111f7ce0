/*
 * Checks an operator login by matching name and password in m_SysUser and maps the matching row to
 * a Model.m_SysUser.
 */
using System;
using System.Data;

namespace Recharge.BLL
{
    /// <summary>
    /// 操作员
    /// </summary>
    public class m_SysUser
    {
        /// <summary>
        /// 按用户名和密码取操作员，不匹配时返回 null
        /// </summary>
        public Model.m_SysUser GetModel(string vc_Name, string vc_PassWord)
        {
            DataTable table = DbHelper.Query("SELECT ID, vc_Name, vc_PassWord FROM m_SysUser WHERE vc_Name=@p0 AND vc_PassWord=@p1", vc_Name, vc_PassWord).Tables[0];
            // No match returns null, which FrmLogin treats as a failed login.
            if (table.Rows.Count == 0)
            {
                return null;
            }
            // If several rows match, only the first is read.
            return new Model.m_SysUser { ID = Convert.ToInt32(table.Rows[0]["ID"]), vc_Name = table.Rows[0]["vc_Name"] as string, vc_PassWord = table.Rows[0]["vc_PassWord"] as string };
        }
    }
}
