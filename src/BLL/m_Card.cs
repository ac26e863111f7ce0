/*
 * Reads and writes card operation rows in m_Card through DbHelper, mapping rows to Model.m_Card
 * objects and back. Inserts and full-row selects share the Columns list, whose order must match
 * the @p0 to @p8 placeholders and the argument order in Add. The two history queries return raw
 * DataSets joined with m_Person, and for the period report also with m_SysUser and m_HandSet.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Recharge.BLL
{
    /// <summary>
    /// 卡片操作记录
    /// </summary>
    public class m_Card
    {
        private const string Columns = "vc_Code, i_Month, EditUserID, i_CurrentMoney, i_LastMoney, i_Flag, dt_EditTime, dt_LastTime, ShouchiJiID";

        /// <summary>
        /// 是否存在该卡号
        /// </summary>
        public bool Exists(string vc_Code)
        {
            // Convert.ToInt32 unboxes the COUNT result, so any match, duplicates included, gives
            // true.
            return Convert.ToInt32(DbHelper.Scalar("SELECT COUNT(1) FROM m_Card WHERE vc_Code=@p0", vc_Code)) > 0;
        }

        /// <summary>
        /// 增加一条数据，返回新的 ID
        /// </summary>
        public int Add(Model.m_Card model)
        {
            // The insert and last_insert_rowid run as one command on the same connection, so the
            // scalar is the new row's ID; because each DbHelper call opens a fresh connection, a
            // separate call would not see it.
            return Convert.ToInt32(DbHelper.Scalar("INSERT INTO m_Card (" + Columns + ") VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8); SELECT last_insert_rowid();",
                model.vc_Code, model.i_Month, model.EditUserID, model.i_CurrentMoney, model.i_LastMoney, model.i_Flag, model.dt_EditTime, model.dt_LastTime, model.ShouchiJiID));
        }

        /// <summary>
        /// 按 ID 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            return DbHelper.Execute("DELETE FROM m_Card WHERE ID=@p0", ID) > 0;
        }

        /// <summary>
        /// 获得数据列表，按记录先后排列
        /// </summary>
        public List<Model.m_Card> GetModelList(string strWhere)
        {
            List<Model.m_Card> list = new List<Model.m_Card>();
            // Tables[0] is the single table Fill creates, and ORDER BY ID keeps insertion order.
            foreach (DataRow row in DbHelper.Query("SELECT ID, " + Columns + " FROM m_Card" + DbHelper.Where(strWhere) + " ORDER BY ID").Tables[0].Rows)
            {
                list.Add(new Model.m_Card
                {
                    ID = Convert.ToInt32(row["ID"]),
                    vc_Code = row["vc_Code"] as string,
                    i_Month = Convert.ToInt32(row["i_Month"]),
                    EditUserID = Convert.ToInt32(row["EditUserID"]),
                    i_CurrentMoney = Convert.ToSingle(row["i_CurrentMoney"]),
                    i_LastMoney = Convert.ToSingle(row["i_LastMoney"]),
                    i_Flag = Convert.ToInt32(row["i_Flag"]),
                    dt_EditTime = row["dt_EditTime"] as DateTime?,
                    dt_LastTime = row["dt_LastTime"] as DateTime?,
                    ShouchiJiID = Convert.ToInt32(row["ShouchiJiID"])
                });
            }
            return list;
        }

        /// <summary>
        /// 该卡的充值记录及持卡人，最新的在前（收据打印第一行）
        /// </summary>
        public DataSet GetHistoryList(string vc_Code)
        {
            // LEFT JOIN keeps cards with no m_Person owner, leaving name, deposit and stop time
            // null; rows with equal dt_EditTime fall back to the higher ID, so the latest insert
            // comes first.
            return DbHelper.Query("SELECT b.vc_Name, a.vc_Code, a.i_LastMoney, a.i_CurrentMoney, b.i_deposit, b.dt_StopTime, a.dt_EditTime FROM m_Card a LEFT JOIN m_Person b ON b.vc_CardCode = a.vc_Code WHERE a.vc_Code=@p0 ORDER BY a.dt_EditTime DESC, a.ID DESC", vc_Code);
        }

        /// <summary>
        /// 时间段内的充值记录。equNum：0 全部，-1 上位机，其他为手持机编号
        /// </summary>
        public DataSet GetHistoryListByEquNum(DateTime start, DateTime stop, int equNum)
        {
            // AddMoney is i_LastMoney + i_CurrentMoney, e.g. 20 + 50 = 70; BETWEEN includes both
            // ends. With equNum 0 the (@p2 = 0 OR ...) test passes every row, while -1 or a
            // handset number keeps only those rows; for -1, ShouChiJiName takes a fixed label in
            // place of the m_HandSet name.
            return DbHelper.Query("SELECT b.vc_Code AS [b.vc_Code], b.vc_Name, CASE WHEN a.i_Month = 0 THEN '非包月' ELSE '包月' END AS sMonth, a.i_LastMoney, a.i_CurrentMoney, a.i_LastMoney + a.i_CurrentMoney AS AddMoney, a.dt_EditTime, a.dt_LastTime, c.vc_Name AS UserName, CASE WHEN a.ShouchiJiID = -1 THEN '上位机' ELSE d.vc_name END AS ShouChiJiName"
                + " FROM m_Card a LEFT JOIN m_Person b ON b.vc_CardCode = a.vc_Code LEFT JOIN m_SysUser c ON c.ID = a.EditUserID LEFT JOIN m_HandSet d ON d.i_code = a.ShouchiJiID"
                + " WHERE a.dt_EditTime BETWEEN @p0 AND @p1 AND (@p2 = 0 OR a.ShouchiJiID = @p2) ORDER BY a.dt_EditTime", start, stop, equNum);
        }
    }
}
