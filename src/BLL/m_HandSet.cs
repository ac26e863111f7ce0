/*
 * Returns m_HandSet rows as a raw DataSet in ID order, optionally filtered by a condition passed
 * through DbHelper.Where.
 */
using System.Data;

namespace Recharge.BLL
{
    /// <summary>
    /// 手持机
    /// </summary>
    public class m_HandSet
    {
        /// <summary>
        /// 列依次为 ID、i_code（文本）、vc_name、i_flag
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return DbHelper.Query("SELECT ID, i_code, vc_name, i_flag FROM m_HandSet" + DbHelper.Where(strWhere) + " ORDER BY ID");
        }
    }
}
