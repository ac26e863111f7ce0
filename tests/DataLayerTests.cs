/*
 * Tests the BLL classes directly and reads the Excel export back through NPOI. The tests share the
 * "App" collection, so person rows from other tests may already exist. Each test therefore takes
 * the next free number as GetMaxPersonId() + 1, which keeps its rows apart from the rest. Card
 * records are built with the Card helper, which lets a test choose the balances, the time and the
 * handset.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using Recharge.Model;
using Xunit;
using static Recharge.Tests.AppFixture;

namespace Recharge.Tests
{
    /// <summary>
    /// BLL 在新建的数据库文件上
    /// </summary>
    [Collection("App")]
    public class DataLayerTests
    {
        private readonly BLL.m_Person _bllPerson = new BLL.m_Person();
        private readonly BLL.m_Card _bllCard = new BLL.m_Card();

        /// <summary>
        /// dt_LastTime is always one month after the edit time, and the editor is the current user;
        /// handset -1 is the desk machine, listed as 上位机.
        /// </summary>
        private static Model.m_Card Card(string code, float last, float current, DateTime time, int handset)
        {
            return new Model.m_Card { vc_Code = code, i_LastMoney = last, i_CurrentMoney = current, dt_EditTime = time, dt_LastTime = time.AddMonths(1), EditUserID = Pub.UserId, ShouchiJiID = handset };
        }

        [Fact]
        public void SeededSettingsAreRead()
        {
            BLL.m_Config config = new BLL.m_Config();
            Assert.Equal("COM3", config.GetValue(EnumSystemConfigKeys.SerialPort));
            Assert.Equal("30", config.GetValue(EnumSystemConfigKeys.PreMonthMoney));
            // A key seeded with no text reads back as an empty string.
            Assert.Equal("", config.GetValue(EnumSystemConfigKeys.EquipmentMemo));
        }

        [Fact]
        public void PersonNumber_Exists_AndUpdate()
        {
            int next = _bllPerson.GetMaxPersonId() + 1;
            Model.m_Person person = new Model.m_Person { vc_Code = next.ToString(), vc_CardCode = next.ToString(), vc_Name = "李四", vc_Identitycard = "DL" + next, dt_StopTime = DateTime.Today };
            // Exists must be false before Add, so the number is shown to be free.
            Assert.False(_bllPerson.Exists(person.vc_Code));
            person.ID = _bllPerson.Add(person);
            Assert.True(person.ID > 0);
            Assert.True(_bllPerson.Exists(person.vc_Code));
            // The new code becomes the highest person number.
            Assert.Equal(next, _bllPerson.GetMaxPersonId());
            person.i_State = 3;
            person.dt_StopTime = DateTime.Today.AddDays(9);
            Assert.True(_bllPerson.Update(person));
            // GetModelList takes a filter clause; the identity card "DL" + next is used by this
            // person only, so Single holds.
            Model.m_Person saved = Assert.Single(_bllPerson.GetModelList("vc_Identitycard='DL" + next + "'"));
            Assert.Equal(3, saved.i_State);
            Assert.Equal(DateTime.Today.AddDays(9), saved.dt_StopTime);
        }

        [Fact]
        public void HistoryList_NewestFirstWithHolder()
        {
            string code = (_bllPerson.GetMaxPersonId() + 1).ToString();
            _bllPerson.Add(new Model.m_Person { vc_Code = code, vc_CardCode = code, vc_Name = "王五", i_deposit = 20 });
            // Two records five minutes apart; Rows[0] must be the newer one (last 50, current 30),
            // joined with the holder's name and deposit.
            _bllCard.Add(Card(code, 0, 50, DateTime.Now.AddMinutes(-5), -1));
            _bllCard.Add(Card(code, 50, 30, DateTime.Now, -1));
            DataRow row = _bllCard.GetHistoryList(code).Tables[0].Rows[0];
            Assert.Equal("王五", row["vc_Name"]);
            Assert.Equal(50.0, Convert.ToDouble(row["i_LastMoney"]));
            Assert.Equal(30.0, Convert.ToDouble(row["i_CurrentMoney"]));
            Assert.Equal(20, Convert.ToInt32(row["i_deposit"]));
        }

        [Fact]
        public void HistoryByEquNum_FiltersRangeAndHandset()
        {
            DateTime day = new DateTime(2020, 5, 1);
            string code = (_bllPerson.GetMaxPersonId() + 1).ToString();
            _bllPerson.Add(new Model.m_Person { vc_Code = code, vc_CardCode = code, vc_Name = "赵六" });
            // A desk record at 09:00 (10 + 5), a handset-8 record at 10:00 (15 + 20), and a record
            // on the next day that the 23:00 end leaves out.
            _bllCard.Add(Card(code, 10, 5, day.AddHours(9), -1));
            _bllCard.Add(Card(code, 15, 20, day.AddHours(10), 8));
            _bllCard.Add(Card(code, 35, 1, day.AddDays(1), -1));
            // Handset 0 takes every handset, so both same-day records come back; row 0 is the desk
            // record, whose AddMoney is 10 + 5 = 15.
            DataTable all = _bllCard.GetHistoryListByEquNum(day, day.AddHours(23), 0).Tables[0];
            Assert.Equal(2, all.Rows.Count);
            Assert.Equal(15.0, Convert.ToDouble(all.Rows[0]["AddMoney"]));
            Assert.Equal("admin", all.Rows[0]["UserName"]);
            // The column name holds the table prefix, as "b.vc_Code".
            Assert.Equal(code, all.Rows[0]["b.vc_Code"]);
            Assert.Equal("非包月", all.Rows[0]["sMonth"]);
            // Filtering on -1 keeps only the desk record.
            DataRow desk = Assert.Single(_bllCard.GetHistoryListByEquNum(day, day.AddHours(23), -1).Tables[0].Rows.Cast<DataRow>());
            Assert.Equal("上位机", desk["ShouChiJiName"]);
            // Filtering on handset 8 keeps only its record, with AddMoney 15 + 20 = 35.
            Assert.Equal(35.0, Convert.ToDouble(Assert.Single(_bllCard.GetHistoryListByEquNum(day, day.AddHours(23), 8).Tables[0].Rows.Cast<DataRow>())["AddMoney"]));
        }

        [Fact]
        public void ExcelExport_WritesHeaderAndRows()
        {
            string folder = Path.Combine(Folder, "excel");
            Directory.CreateDirectory(folder);
            // The grid is a WinForms control, so it is built and exported inside Run.
            Run(() =>
            {
                using (DataGridView grid = new DataGridView())
                {
                    grid.Columns.Add("a", "姓名");
                    grid.Columns.Add("b", "隐藏");
                    grid.Columns.Add("c", "金额");
                    // The hidden column is left out of the export, so 金额 moves up to column 1.
                    grid.Columns[1].Visible = false;
                    grid.Rows.Add("张三", "x", "50");
                    // The file is named after the second argument, 导出.xls, and written into the
                    // folder.
                    Tools.ExcelHelper.DataGridViewToExcel(grid, "导出", true, folder);
                }
            });
            using (FileStream stream = File.OpenRead(Path.Combine(folder, "导出.xls")))
            {
                var sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                Assert.Equal("姓名", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal("金额", sheet.GetRow(0).GetCell(1).StringCellValue);
                Assert.Equal("50", sheet.GetRow(1).GetCell(1).StringCellValue);
                // A header row plus the one data row: the grid's empty new-row at the end is not
                // exported.
                Assert.Equal(2, sheet.PhysicalNumberOfRows);
            }
        }
    }
}
