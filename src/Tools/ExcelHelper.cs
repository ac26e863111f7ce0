/*
 * Builds an NPOI HSSF workbook in memory with a single sheet and writes it to disk in one step at
 * the end, replacing any file with the same name.
 */
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Recharge.Tools
{
    /// <summary>
    /// 导出 Excel
    /// </summary>
    public static class ExcelHelper
    {
        /// <summary>
        /// 把表格的可见列和行写入 folder\fileName.xls，isShowHeader 时第一行为列标题
        /// </summary>
        public static void DataGridViewToExcel(DataGridView dgv, string fileName, bool isShowHeader, string folder)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            // Header and data rows share rowIndex, so data starts at row 1 with a header and at
            // row 0 without one.
            int rowIndex = 0;
            if (isShowHeader)
            {
                IRow header = sheet.CreateRow(rowIndex++);
                // col counts only visible columns, so hidden ones leave no gaps: with columns A,
                // hidden B and C, A goes to cell 0 and C to cell 1.
                int col = 0;
                foreach (DataGridViewColumn column in dgv.Columns)
                {
                    if (column.Visible)
                    {
                        header.CreateCell(col++).SetCellValue(column.HeaderText);
                    }
                }
            }
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // The empty new-entry row of an editable grid is skipped.
                if (row.IsNewRow)
                {
                    continue;
                }
                IRow sheetRow = sheet.CreateRow(rowIndex++);
                int col = 0;
                foreach (DataGridViewColumn column in dgv.Columns)
                {
                    if (column.Visible)
                    {
                        // FormattedValue is the displayed text, and string.Format turns null into
                        // an empty string, so every cell, numbers included, is stored as a string.
                        sheetRow.CreateCell(col++).SetCellValue(string.Format("{0}", row.Cells[column.Index].FormattedValue));
                    }
                }
            }
            // FileMode.Create overwrites an existing file.
            using (FileStream stream = new FileStream(Path.Combine(folder, fileName + ".xls"), FileMode.Create))
            {
                workbook.Write(stream);
            }
        }
    }
}
