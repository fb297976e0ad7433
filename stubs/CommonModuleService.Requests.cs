// Stand-in for the ERP's generic request handlers (DoRequest): departs staff directly (HR001/StaffTurnover,
// HR001/ImportStaffTurnover) in the tables of StubStore.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using static Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    public partial class CommonModuleService
    {
        /// <summary>通用请求：按 NameSpace 与 Name 分派</summary>
        public ServiceResultEntity DoRequest(ClientRequestEntity request)
        {
            switch (request.NameSpace + "/" + request.Name)
            {
                case "HR001/StaffTurnover":
                    return StaffTurnover(request);
                case "HR001/ImportStaffTurnover":
                    return ImportStaffTurnover(request);
                default:
                    return Failure("未知的请求：" + request.NameSpace + "/" + request.Name);
            }
        }

        /// <summary>勾选的员工（Properties["staffIDs"]，如 "12,15"）直接离职，离职日期为今天</summary>
        private static ServiceResultEntity StaffTurnover(ClientRequestEntity request)
        {
            object staffIDs;
            request.Properties.TryGetValue("staffIDs", out staffIDs);
            lock (StubStore.SyncRoot)
            {
                Dictionary<DataRow, DateTime> departures = new Dictionary<DataRow, DateTime>();
                foreach (string text in Convert.ToString(staffIDs).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int staffID;
                    DataRow row = int.TryParse(text.Trim(), out staffID) ? HRModuleService.FindStaff(staffID) : null;
                    string refusal = Refusal(row, "ID " + text.Trim());
                    if (refusal != null) return Failure(refusal);
                    departures[row] = DateTime.Today;
                }
                if (departures.Count == 0) return Failure("未选择任何员工。");
                return Depart(departures);
            }
        }

        /// <summary>Excel 的员工编码、离职日期：全部离职，或有一行不行时全部不变；Result 为 StaffID 以 "," 连接</summary>
        private static ServiceResultEntity ImportStaffTurnover(ClientRequestEntity request)
        {
            if (request.Data == null || request.Data.Tables.Count == 0) return Failure("没有导入的数据。");
            DataTable sheet = request.Data.Tables[0];
            if (!sheet.Columns.Contains("员工编码") || !sheet.Columns.Contains("离职日期")) return Failure("导入模板错误！");
            lock (StubStore.SyncRoot)
            {
                DataTable staff = StubStore.Table("Staff");
                Dictionary<DataRow, DateTime> departures = new Dictionary<DataRow, DateTime>();
                foreach (DataRow line in sheet.Rows)
                {
                    string staffCode = Convert.ToString(line["员工编码"]).Trim();
                    if (staffCode.Length == 0) continue;
                    DataRow row = staff.AsEnumerable().FirstOrDefault(r => Convert.ToString(r["StaffCode"]) == staffCode);
                    string refusal = Refusal(row, "编码 " + staffCode);
                    if (refusal != null) return Failure(refusal);
                    DateTime turnoverDate;
                    if (!TryParseDate(line["离职日期"], out turnoverDate)) return Failure("员工编码【" + staffCode + "】的离职日期不正确。");
                    if (departures.ContainsKey(row)) return Failure("员工编码【" + staffCode + "】重复。");
                    departures[row] = turnoverDate;
                }
                if (departures.Count == 0) return Failure("导入的数据没有员工编码。");
                return Depart(departures);
            }
        }

        /// <summary>不能离职的原因：员工不存在、已停用或已离职；可以时为 null</summary>
        private static string Refusal(DataRow staff, string name)
        {
            if (staff == null || Convert.ToInt32(staff["ValueFlag"]) != (int)ValueFlag.Valid) return "员工（" + name + "）不存在。";
            if (Convert.ToInt32(staff["StaffStatus"]) == (int)StaffStatus.Dimission) return "员工【" + staff["StaffCode"] + "】已经离职。";
            return null;
        }

        /// <summary>Excel 的日期：文本（如 2024-05-31）或 Excel 的日期序号</summary>
        private static bool TryParseDate(object value, out DateTime date)
        {
            if (value is DateTime) { date = ((DateTime)value).Date; return true; }
            string text = Convert.ToString(value).Trim();
            double serial;
            if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
            {
                date = date.Date;
                return true;
            }
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out serial) && serial > 0 && serial < 2958466)
            {
                date = DateTime.FromOADate(serial).Date;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 员工改为已离职，记下离职日期与新的时间戳；如离职审核通过时一样，其履历中留下一条审核通过的离职记录，
        /// 日期为离职日期，原状态、原工种、原部门与原职务为离职前的
        /// </summary>
        private static ServiceResultEntity Depart(Dictionary<DataRow, DateTime> departures)
        {
            DataTable records = StubStore.Table("StaffRecord");
            foreach (KeyValuePair<DataRow, DateTime> departure in departures)
            {
                DataRow row = departure.Key;
                DataRow record = records.NewRow();
                HRModuleService.WriteDimissionRequest(record, new StaffRecordEntity { StaffID = (int)row["StaffID"], RecordDate = departure.Value });
                record["StaffRecordID"] = StubStore.NextId("StaffRecord");
                record["StaffID"] = row["StaffID"];
                record["RecordType"] = (int)StaffRecordType.Dimission;
                record["Applicant"] = DBNull.Value;
                record["ApprovalStatus"] = (int)ApprovalStatus.Approved;
                record["Approver"] = record["CreateUserID"] = HRModuleService.SessionUser().UserID;
                record["ApprovalDate"] = record["CreateTime"] = DateTime.Now;
                record["ValueFlag"] = (int)ValueFlag.Valid;
                HRModuleService.Touch(record);
                records.Rows.Add(record);
                row["StaffStatus"] = (int)StaffStatus.Dimission;
                row["TurnoverDate"] = departure.Value;
                HRModuleService.Touch(row);
            }
            StubStore.Save();
            return new ServiceResultEntity
            {
                Status = ServiceResultStatus.Success,
                Result = string.Join(",", departures.Keys.Select(r => Convert.ToString(r["StaffID"])))
            };
        }

        private static ServiceResultEntity Failure(string message)
        {
            return new ServiceResultEntity { Status = ServiceResultStatus.Failure, Message = message };
        }
    }
}
