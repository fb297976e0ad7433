// Stand-in for the ERP's HR service, attendance part: one employee's month for editing, the Excel import and the save of the StaffAttendance table.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    public partial class HRModuleService
    {
        /// <summary>出勤状态：编码与名称（与 F_HR_1002 的下拉列表相同）</summary>
        private static readonly Dictionary<string, string> AttendanceStatusNames = new Dictionary<string, string>
        {
            { "1", "全天" }, { "2", "半天" }, { "3", "缺勤" }
        };

        /// <summary>缺勤原因：编码与名称</summary>
        private static readonly Dictionary<string, string> AbsenceReasonNames = new Dictionary<string, string>
        {
            { "0", "休息" }, { "1", "病假" }, { "2", "事假" }, { "3", "旷工" }, { "4", "其它" }
        };

        /// <summary>迟到早退次数：编码与名称</summary>
        private static readonly Dictionary<string, string> TardinessTimesNames = new Dictionary<string, string>
        {
            { "0", "0" }, { "1", "1" }, { "2", "2" }, { "3", "3" }, { "4", "4" }
        };

        /// <summary>
        /// 编辑用考勤：员工在 StartAttendanceDate 至 min(EndAttendanceDate, 今天) 之间每天一行，有记录的取记录的值，
        /// 否则为卡号 1、全天、其它、0 次、未结算。StaffID 为空时列出全部有效员工。
        /// </summary>
        public DataSet SearcStaffAttendanceForEdit(SearchAttendanceEntity condition)
        {
            lock (StubStore.SyncRoot)
            {
                DateTime today = DateTime.Today;
                DateTime start = (condition.StartAttendanceDate ?? new DateTime(today.Year, today.Month, 1)).Date;
                DateTime end = (condition.EndAttendanceDate ?? today).Date;
                if (end > today) end = today;

                DataTable result = AttendanceTable();
                IEnumerable<DataRow> staffRows = StubStore.Table("Staff").Rows.Cast<DataRow>()
                    .Where(s => condition.StaffID.HasValue ? Convert.ToInt32(s["StaffID"]) == condition.StaffID.Value : Convert.ToInt32(s["ValueFlag"]) == (int)Constant.ValueFlag.Valid);
                foreach (DataRow staff in staffRows)
                {
                    for (DateTime day = start; day <= end; day = day.AddDays(1))
                    {
                        DataRow stored = StoredAttendance(Convert.ToInt32(staff["StaffID"]), day);
                        DataRow row = result.NewRow();
                        FillStaff(row, staff);
                        row["AttendanceDate"] = day;
                        row["CardNumber"] = stored == null ? "1" : stored["CardNumber"];
                        row["AttendanceStatus"] = stored == null ? "1" : stored["AttendanceStatus"];
                        row["AbsenceReason"] = stored == null ? "4" : stored["AbsenceReason"];
                        row["TardinessTimes"] = stored == null ? "0" : stored["TardinessTimes"];
                        row["Remarks"] = stored == null ? DBNull.Value : stored["Remarks"];
                        SetSettlement(row, stored == null ? "0" : Convert.ToString(stored["SettlementFlag"]));
                        result.Rows.Add(row);
                    }
                }
                result.AcceptChanges();
                return SystemModuleService.Wrap(result);
            }
        }

        /// <summary>已保存的考勤：员工在 StartAttendanceDate 至 EndAttendanceDate 之间有记录的各天（条件为空时不过滤）</summary>
        public DataSet SearcStaffAttendance(SearchAttendanceEntity condition)
        {
            lock (StubStore.SyncRoot)
            {
                DataTable result = AttendanceTable();
                foreach (DataRow stored in StubStore.Table("StaffAttendance").Rows)
                {
                    DateTime day = Convert.ToDateTime(stored["AttendanceDate"]).Date;
                    if (!Equal(stored["StaffID"], condition.StaffID) || day < (condition.StartAttendanceDate ?? day).Date
                        || day > (condition.EndAttendanceDate ?? day).Date) continue;
                    DataRow row = result.NewRow();
                    FillStaff(row, StubStore.Table("Staff").Select("StaffID = " + stored["StaffID"]).First());
                    foreach (string column in new[] { "AttendanceDate", "CardNumber", "AttendanceStatus", "AbsenceReason", "TardinessTimes", "Remarks" })
                    {
                        row[column] = stored[column];
                    }
                    SetSettlement(row, Convert.ToString(stored["SettlementFlag"]));
                    result.Rows.Add(row);
                }
                result.AcceptChanges();
                return SystemModuleService.Wrap(result);
            }
        }

        /// <summary>
        /// Excel 导入：表头为考勤表格的列标题（员工以「员工编码」识别），各行变为表格的行；下拉列的名称（或编码）变为编码，
        /// 空单元格取默认值。员工编码不存在、日期或名称无法识别时拒绝整张表。不保存。
        /// </summary>
        public DataSet GetStaffAttendanceInfoForExcel(DataTable excelData)
        {
            lock (StubStore.SyncRoot)
            {
                DataTable staffTable = StubStore.Table("Staff");
                DataTable result = AttendanceTable();
                int line = 1;
                foreach (DataRow sheetRow in excelData.Rows)
                {
                    line++;
                    string staffCode = Cell(sheetRow, "员工编码");
                    DataRow staff = staffTable.Rows.Cast<DataRow>().FirstOrDefault(s =>
                        string.Equals(Convert.ToString(s["StaffCode"]), staffCode, StringComparison.OrdinalIgnoreCase) && Convert.ToInt32(s["ValueFlag"]) == (int)Constant.ValueFlag.Valid);
                    if (staff == null)
                    {
                        throw new InvalidOperationException(string.Format("第 {0} 行：员工编码「{1}」不存在。", line, staffCode));
                    }
                    DateTime day;
                    if (!DateTime.TryParse(Cell(sheetRow, "考勤日期"), CultureInfo.InvariantCulture, DateTimeStyles.None, out day)
                        && !DateTime.TryParse(Cell(sheetRow, "考勤日期"), out day))
                    {
                        throw new InvalidOperationException(string.Format("第 {0} 行：考勤日期「{1}」无法识别。", line, Cell(sheetRow, "考勤日期")));
                    }
                    day = day.Date;
                    DataRow stored = StoredAttendance(Convert.ToInt32(staff["StaffID"]), day);
                    DataRow row = result.NewRow();
                    FillStaff(row, staff);
                    row["AttendanceDate"] = day;
                    string cardNumber = Cell(sheetRow, "考勤卡号");
                    row["CardNumber"] = cardNumber.Length == 0 ? "1" : cardNumber;
                    row["AttendanceStatus"] = Code(AttendanceStatusNames, Cell(sheetRow, "出勤状态"), "1", "出勤状态", line);
                    row["AbsenceReason"] = Code(AbsenceReasonNames, Cell(sheetRow, "缺勤原因"), "4", "缺勤原因", line);
                    row["TardinessTimes"] = Code(TardinessTimesNames, Cell(sheetRow, "迟到早退次数"), "0", "迟到早退次数", line);
                    string remarks = Cell(sheetRow, "备注");
                    row["Remarks"] = remarks.Length == 0 ? (object)DBNull.Value : remarks;
                    SetSettlement(row, stored == null ? "0" : Convert.ToString(stored["SettlementFlag"]));
                    result.Rows.Add(row);
                }
                result.AcceptChanges();
                return SystemModuleService.Wrap(result);
            }
        }

        /// <summary>
        /// 保存考勤：按员工与日期新增或修改每一行；已结算的记录不修改，并在 OperateLogInfo 中列出。
        /// 任一行考勤卡号为空时不保存任何行。OperateStatus 为保存的行数。
        /// </summary>
        public HRResultEntity SaveStaffAttendanceInfo(DataTable attendance)
        {
            lock (StubStore.SyncRoot)
            {
                List<DataRow> rows = attendance.Rows.Cast<DataRow>()
                    .Where(r => r.RowState != DataRowState.Deleted && r["StaffID"] != DBNull.Value).ToList();
                List<string> emptyCards = rows.Where(r => string.IsNullOrWhiteSpace(Convert.ToString(r["CardNumber"])))
                    .Select(Describe).ToList();
                if (emptyCards.Count > 0)
                {
                    return new HRResultEntity { OperateStatus = 0, OperateLogInfo = "以下考勤的考勤卡号为空，未保存：\r\n" + string.Join("\r\n", emptyCards) };
                }

                DataTable table = StubStore.Table("StaffAttendance");
                List<string> settled = new List<string>();
                int saved = 0;
                DateTime now = DateTime.Now;
                foreach (DataRow row in rows)
                {
                    int staffID = Convert.ToInt32(row["StaffID"]);
                    DateTime day = Convert.ToDateTime(row["AttendanceDate"]).Date;
                    DataRow stored = StoredAttendance(staffID, day);
                    if (stored != null && Convert.ToString(stored["SettlementFlag"]) != "0")
                    {
                        settled.Add(Describe(row));
                        continue;
                    }
                    if (stored == null)
                    {
                        stored = table.NewRow();
                        stored["StaffAttendanceID"] = StubStore.NextId("StaffAttendance");
                        stored["StaffID"] = staffID;
                        stored["AttendanceDate"] = day;
                        stored["SettlementFlag"] = "0";
                        stored["CreateTime"] = now;
                        table.Rows.Add(stored);
                    }
                    stored["CardNumber"] = Convert.ToString(row["CardNumber"]).Trim();
                    stored["AttendanceStatus"] = Text(row["AttendanceStatus"], "1");
                    stored["AbsenceReason"] = Text(row["AbsenceReason"], "4");
                    stored["TardinessTimes"] = Text(row["TardinessTimes"], "0");
                    stored["Remarks"] = row["Remarks"];
                    stored["UpdateTime"] = now;
                    saved++;
                }
                StubStore.Save();
                return new HRResultEntity
                {
                    OperateStatus = saved,
                    OperateLogInfo = settled.Count == 0 ? null
                        : string.Format("已保存 {0} 条考勤。以下考勤已结算，未修改：\r\n{1}", saved, string.Join("\r\n", settled))
                };
            }
        }

        /// <summary>考勤表格的列（与 F_HR_1002 的表格列相同）</summary>
        private static DataTable AttendanceTable()
        {
            DataTable table = new DataTable("StaffAttendance");
            table.Columns.Add("StaffID", typeof(int));
            table.Columns.Add("StaffCode", typeof(string));
            table.Columns.Add("StaffName", typeof(string));
            table.Columns.Add("AttendanceDate", typeof(DateTime));
            table.Columns.Add("CardNumber", typeof(string));
            table.Columns.Add("SettlementFlagName", typeof(string));
            table.Columns.Add("AttendanceStatus", typeof(string));
            table.Columns.Add("AbsenceReason", typeof(string));
            table.Columns.Add("TardinessTimes", typeof(string));
            table.Columns.Add("Remarks", typeof(string));
            table.Columns.Add("IDCardNo", typeof(string));
            table.Columns.Add("SettlementFlag", typeof(string));
            return table;
        }

        private static DataRow StoredAttendance(int staffID, DateTime day)
        {
            return StubStore.Table("StaffAttendance").Rows.Cast<DataRow>().FirstOrDefault(a =>
                Convert.ToInt32(a["StaffID"]) == staffID && Convert.ToDateTime(a["AttendanceDate"]).Date == day);
        }

        private static void FillStaff(DataRow row, DataRow staff)
        {
            row["StaffID"] = staff["StaffID"];
            row["StaffCode"] = staff["StaffCode"];
            row["StaffName"] = staff["StaffName"];
            row["IDCardNo"] = staff["IDCardNo"];
        }

        private static void SetSettlement(DataRow row, string flag)
        {
            row["SettlementFlag"] = flag;
            row["SettlementFlagName"] = flag == "0" ? "未结算" : "已结算";
        }

        /// <summary>名称或编码变为编码；空时为默认值，无法识别时拒绝</summary>
        private static string Code(Dictionary<string, string> names, string text, string defaultCode, string header, int line)
        {
            if (text.Length == 0) return defaultCode;
            if (names.ContainsKey(text)) return text;
            string code = names.Where(n => n.Value == text).Select(n => n.Key).FirstOrDefault();
            if (code == null)
            {
                throw new InvalidOperationException(string.Format("第 {0} 行：{1}「{2}」无法识别。", line, header, text));
            }
            return code;
        }

        private static string Cell(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) ? Convert.ToString(row[column]).Trim() : string.Empty;
        }

        private static string Text(object value, string defaultValue)
        {
            string text = Convert.ToString(value).Trim();
            return text.Length == 0 ? defaultValue : text;
        }

        private static string Describe(DataRow row)
        {
            return string.Format("{0} {1:yyyy-MM-dd}", row["StaffName"], row["AttendanceDate"]);
        }
    }
}
