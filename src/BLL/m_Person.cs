/*
 * Maps owner records in m_Person to Model.m_Person objects and back through DbHelper. Add and
 * Update both take their values from Values, whose order must follow Columns so that @p0 to @p12
 * line up; Update appends the ID as @p13. GetMaxPersonId reads the largest numeric user code, and
 * Exists checks whether a code is already present.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Recharge.BLL
{
    /// <summary>
    /// 业主信息
    /// </summary>
    public class m_Person
    {
        /// <summary>
        /// Shared by INSERT and SELECT; its order is also the order of Values and of the SET list
        /// in Update.
        /// </summary>
        private const string Columns = "vc_Code, vc_Name, vc_CardCode, vc_Address, VillageID, i_Sex, vc_Identitycard, vc_TelNumber, vc_Memo, i_deposit, i_State, dt_StartTime, dt_StopTime";

        /// <summary>
        /// 是否存在该用户编号
        /// </summary>
        public bool Exists(string vc_Code)
        {
            return Convert.ToInt32(DbHelper.Scalar("SELECT COUNT(1) FROM m_Person WHERE vc_Code=@p0", vc_Code)) > 0;
        }

        /// <summary>
        /// 最大的用户编号，没有人员时为 0
        /// </summary>
        public int GetMaxPersonId()
        {
            // CAST makes text codes compare as numbers, so '10' ranks above '9'; IFNULL turns the
            // NULL MAX of an empty table into 0, and codes without leading digits cast to 0.
            return Convert.ToInt32(DbHelper.Scalar("SELECT IFNULL(MAX(CAST(vc_Code AS INTEGER)), 0) FROM m_Person"));
        }

        /// <summary>
        /// 增加一条数据，返回新的 ID
        /// </summary>
        public int Add(Model.m_Person model)
        {
            // Values supplies all 13 arguments as the params array; the insert and
            // last_insert_rowid share one connection, so the result is the new row's ID.
            return Convert.ToInt32(DbHelper.Scalar("INSERT INTO m_Person (" + Columns + ") VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12); SELECT last_insert_rowid();", Values(model)));
        }

        /// <summary>
        /// 按 ID 更新一条数据
        /// </summary>
        public bool Update(Model.m_Person model)
        {
            // The collection initializer appends model.ID after the 13 values, which makes it @p13
            // for the WHERE clause.
            List<object> args = new List<object>(Values(model)) { model.ID };
            // Returns false when no row has that ID.
            return DbHelper.Execute("UPDATE m_Person SET vc_Code=@p0, vc_Name=@p1, vc_CardCode=@p2, vc_Address=@p3, VillageID=@p4, i_Sex=@p5, vc_Identitycard=@p6, vc_TelNumber=@p7, vc_Memo=@p8, i_deposit=@p9, i_State=@p10, dt_StartTime=@p11, dt_StopTime=@p12 WHERE ID=@p13", args.ToArray()) > 0;
        }

        /// <summary>
        /// 按 ID 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            return DbHelper.Execute("DELETE FROM m_Person WHERE ID=@p0", ID) > 0;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model.m_Person> GetModelList(string strWhere)
        {
            List<Model.m_Person> list = new List<Model.m_Person>();
            foreach (DataRow row in DbHelper.Query("SELECT ID, " + Columns + " FROM m_Person" + DbHelper.Where(strWhere) + " ORDER BY ID").Tables[0].Rows)
            {
                list.Add(new Model.m_Person
                {
                    ID = Convert.ToInt32(row["ID"]),
                    vc_Code = row["vc_Code"] as string,
                    vc_Name = row["vc_Name"] as string,
                    vc_CardCode = row["vc_CardCode"] as string,
                    vc_Address = row["vc_Address"] as string,
                    VillageID = Convert.ToInt32(row["VillageID"]),
                    i_Sex = Convert.ToInt32(row["i_Sex"]),
                    vc_Identitycard = row["vc_Identitycard"] as string,
                    vc_TelNumber = row["vc_TelNumber"] as string,
                    vc_Memo = row["vc_Memo"] as string,
                    i_deposit = Convert.ToInt32(row["i_deposit"]),
                    i_State = Convert.ToInt32(row["i_State"]),
                    dt_StartTime = row["dt_StartTime"] as DateTime?,
                    dt_StopTime = row["dt_StopTime"] as DateTime?
                });
            }
            return list;
        }

        private static object[] Values(Model.m_Person model)
        {
            return new object[] { model.vc_Code, model.vc_Name, model.vc_CardCode, model.vc_Address, model.VillageID, model.i_Sex, model.vc_Identitycard, model.vc_TelNumber, model.vc_Memo, model.i_deposit, model.i_State, model.dt_StartTime, model.dt_StopTime };
        }
    }
}
