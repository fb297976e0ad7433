/*
 * Reads one worksheet of an .xls or .xlsx file into a DataTable of string columns. Both
 * GetDataTable overloads open the workbook through WorkbookFactory and pick the sheet, by name or
 * by 1-based position. They hand the sheet to ReadSheet, which names the columns from the first
 * row. ReadSheet turns each later row with at least one non-empty cell into a data row.
 */
using System;
using System.Data;
using System.IO;
using NPOI.SS.UserModel;

namespace Brisalin.LANLEVO.PRD.Basics.Library
{
    /// <summary>读取 Excel 工作表：第一行为列名，其余各行为数据（单元格均为文字）</summary>
    public static class ExcelLayer
    {
        /// <summary>按工作表名称读取；useExcel2007 为 1 时是 .xlsx 文件，否则为 .xls 文件</summary>
        public static DataTable GetDataTable(string fileName, string sheetName, int useExcel2007)
        {
            using (IWorkbook workbook = Open(fileName))
            {
                ISheet sheet = workbook.GetSheet(sheetName);
                // An unknown sheet name is reported as an ArgumentException instead of passing a
                // null sheet to ReadSheet.
                if (sheet == null) throw new ArgumentException("Excel 文件中没有工作表：" + sheetName);
                return ReadSheet(sheet);
            }
        }

        /// <summary>按工作表的序号（从 1 开始）读取</summary>
        public static DataTable GetDataTable(string fileName, int sheetIndex)
        {
            using (IWorkbook workbook = Open(fileName))
            {
                // Callers pass 1 for the first sheet; GetSheetAt is zero-based, so 1 maps to index
                // 0.
                return ReadSheet(workbook.GetSheetAt(sheetIndex - 1));
            }
        }

        private static IWorkbook Open(string fileName)
        {
            // FileShare.ReadWrite lets the file be opened even while another program still holds
            // it open for writing.
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                return WorkbookFactory.Create(stream);
            }
        }

        private static DataTable ReadSheet(ISheet sheet)
        {
            DataTable table = new DataTable(sheet.SheetName);
            DataFormatter formatter = new DataFormatter();
            // The header is the first physical row, which is not necessarily row 0; a sheet
            // without it yields an empty table with no columns.
            IRow header = sheet.GetRow(sheet.FirstRowNum);
            if (header == null) return table;
            for (int c = 0; c < header.LastCellNum; c++)
            {
                string name = formatter.FormatCellValue(header.GetCell(c)).Trim();
                // Blank or repeated header names fall back to Column plus the 1-based position,
                // e.g. a second Name header in the third column becomes Column3.
                table.Columns.Add(name.Length == 0 || table.Columns.Contains(name) ? "Column" + (c + 1) : name, typeof(string));
            }
            // Rows missing from the sheet are skipped.
            for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null) continue;
                DataRow dataRow = table.NewRow();
                bool hasValue = false;
                // Cells beyond the header's width are ignored.
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    ICell cell = row.GetCell(c);
                    // Date-formatted numeric cells are written as yyyy-MM-dd so the text does not
                    // depend on the cell's display format; other cells take the text DataFormatter
                    // produces.
                    string text = cell != null && cell.CellType == CellType.Numeric && DateUtil.IsCellDateFormatted(cell)
                        ? cell.DateCellValue?.ToString("yyyy-MM-dd") : formatter.FormatCellValue(cell);
                    if (!string.IsNullOrEmpty(text)) { dataRow[c] = text; hasValue = true; }
                }
                // Rows whose cells are all empty are dropped, and empty cells stay DBNull.
                if (hasValue) table.Rows.Add(dataRow);
            }
            // AcceptChanges marks the rows Unchanged, so the returned table has no pending
            // additions.
            table.AcceptChanges();
            return table;
        }
    }
}
