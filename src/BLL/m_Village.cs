/*
 * Reads the lowest-ID m_Village row, which stands for this system's residential area, together
 * with its card channel.
 */
using System;
using System.Data;

namespace Recharge.BLL
{
    /// <summary>
    /// 小区
    /// </summary>
    public class m_Village
    {
        /// <summary>
        /// 本系统的小区（第一条记录）
        /// </summary>
        public Model.m_Village GetModel()
        {
            // ORDER BY ID with LIMIT 1 picks the earliest row; Rows[0] expects at least one
            // village row to exist.
            DataRow row = DbHelper.Query("SELECT ID, i_CardChannel FROM m_Village ORDER BY ID LIMIT 1").Tables[0].Rows[0];
            return new Model.m_Village { ID = Convert.ToInt32(row["ID"]), i_CardChannel = Convert.ToInt32(row["i_CardChannel"]) };
        }
    }
}
