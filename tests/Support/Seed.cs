using System;
using System.Data;
using System.IO;
using System.Linq;
using Brisalin.LANLEVO.PRD.Stubs;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Brisalin.LANLEVO.PRD.Tests.Support
{
    /// <summary>Seed rows in the stub store, reads them back, and writes sheets for the imports.</summary>
    public static class Seed
    {
        /// <summary>
        /// A staff member of 生产部 (2) with every column the forms and the server read: ID card "ID" + code, a fresh
        /// OPTimeStamp, and by default 正式 (2), 成型工 (2), 职员 (4), valid.
        /// </summary>
        public static DataRow Staff(int id, string code, string name, int status = 2, int jobs = 2, int post = 4, int valueFlag = 1)
        {
            DataRow row = StubStore.Table("Staff").Rows.Add(id, code, name, "ID" + code, null, "1", 1, null, null, 1, 9, null, null, null, null, null, null, null,
                false, false, null, null, null, null, null, status, valueFlag, 2, post, jobs, null, null, 1, DateTime.Now, 1, DateTime.Now, 1, StubStore.Stamp());
            StubStore.Save();
            return row;
        }

        /// <summary>The stored staff row of this ID.</summary>
        public static DataRow StaffRow(int id)
        {
            return StubStore.Table("Staff").Select("StaffID = " + id).Single();
        }

        /// <summary>The stored staff record (request) row of this ID.</summary>
        public static DataRow RecordRow(int id)
        {
            return StubStore.Table("StaffRecord").Select("StaffRecordID = " + id).Single();
        }

        /// <summary>Writes an .xlsx with one sheet of these lines (DateTime values as date cells, the rest as text) and gives its path.</summary>
        public static string Workbook(string sheetName, params object[][] lines)
        {
            string path = Path.Combine(Path.GetTempPath(), "sheet-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (XSSFWorkbook workbook = new XSSFWorkbook())
            {
                ISheet sheet = workbook.CreateSheet(sheetName);
                ICellStyle dateStyle = workbook.CreateCellStyle();
                dateStyle.DataFormat = workbook.CreateDataFormat().GetFormat("yyyy-mm-dd");
                for (int r = 0; r < lines.Length; r++)
                {
                    IRow row = sheet.CreateRow(r);
                    for (int c = 0; c < lines[r].Length; c++)
                    {
                        ICell cell = row.CreateCell(c);
                        if (lines[r][c] is DateTime) { cell.SetCellValue((DateTime)lines[r][c]); cell.CellStyle = dateStyle; }
                        else cell.SetCellValue(Convert.ToString(lines[r][c]));
                    }
                }
                using (FileStream stream = File.Create(path)) workbook.Write(stream);
            }
            return path;
        }
    }
}
