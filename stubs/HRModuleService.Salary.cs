// Stand-in for the ERP's salary settlement service: serves the data F_HR_1202 settles from, stores the
// settlements it submits, edits and audits, and gives one employee's settlement detail for F_HR_1203.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    public partial class HRModuleService
    {
        /// <summary>结算明细表（与 GetSettlementDetail(0) 的第 1、3～10 张表同序）</summary>
        private static readonly string[] SalaryDetailTables =
        {
            "SalaryBasic", "SalaryWages", "SalaryDefectFine", "SalaryScrapFine", "SalaryAdmin",
            "SalaryAdminDetail", "SalaryProgress", "SalaryProgressDetail", "SalaryManager"
        };

        /// <summary>
        /// 结算的基础数据，期间 [SalaryDateS, SalaryDateE]：0 计件（WagesMainId）、1 考勤、2 行政奖惩、3 缺陷、4 进度奖惩、5 窑车、
        /// 6 待结算员工、7 期间内审批通过的调岗与离职（按审批时间、离职按离职日期升序）、8 期间前最近的调岗（新者在前）、9 质检计件（WagesMainIdE）、
        /// 10 损坯、11 称重
        /// </summary>
        public DataSet GetSalaryData(GetSalaryEntity model)
        {
            lock (StubStore.SyncRoot)
            {
                DateTime start = model.SalaryDateS.Value;
                DateTime end = model.SalaryDateE.Value;
                Func<DataRow, string, bool> inPeriod = (row, column) =>
                    row[column] != DBNull.Value && (DateTime)row[column] >= start && (DateTime)row[column] <= end;

                DataTable changes = JobChanges(row => inPeriod(row, "ApprovalDate"), "ApprovalDate", true);
                DataTable staff = SalaryStaff(start, changes, JobChanges(row => (DateTime)row["ApprovalDate"] > end, "ApprovalDate", true));
                DataTable earlier = JobChanges(row => (DateTime)row["ApprovalDate"] < start, "ApprovalDate DESC", false);
                earlier.TableName = "StaffJobsBefore";

                DataTable rap = Rows("StaffAdminRAP", row => inPeriod(row, "RAPDate") && Convert.ToInt32(row["ValueFlag"]) == (int)Constant.ValueFlag.Valid
                    && Convert.ToInt32(row["AuditStatus"]) != (int)Constant.ApprovalStatus.DisableApprove);
                rap.Columns.Add("AccountDate", typeof(DateTime), "RAPDate");

                DataSet result = new DataSet();
                result.Tables.Add(Rows("ProcessPieceRate", row => inPeriod(row, "AccountDate") && Convert.ToInt32(row["WagesId"]) == model.WagesMainId));
                result.Tables.Add(Rows("StaffAttendance", row => inPeriod(row, "AttendanceDate")));
                result.Tables.Add(rap);
                result.Tables.Add(Rows("ProductDefect", row => inPeriod(row, "AccountDate")));
                result.Tables.Add(Rows("StaffProgressRAP", row => inPeriod(row, "AccountDate") && Convert.ToInt32(row["ValueFlag"]) == (int)Constant.ValueFlag.Valid));
                result.Tables.Add(Rows("KilnCarRecord", row => inPeriod(row, "AccountDate")));
                result.Tables.Add(staff);
                result.Tables.Add(changes);
                result.Tables.Add(earlier);
                result.Tables.Add(Rows("QualityPieceRate", row => inPeriod(row, "AccountDate") && Convert.ToInt32(row["WagesId"]) == model.WagesMainIdE));
                result.Tables.Add(Rows("ProductScrap", row => inPeriod(row, "ScrapDate")));
                result.Tables.Add(Rows("LusterwareWeighing", row => inPeriod(row, "AccountDate")));
                return result;
            }
        }

        /// <summary>存入结算：主表、员工工资行及各明细（按 StaffID 挂到其工资行），并将期间内的考勤标为已结算；同月已结算时返回 -1</summary>
        public int AddSalarySettlement(GetSalaryEntity model, DataSet details, DataSet baseData)
        {
            lock (StubStore.SyncRoot)
            {
                if (!model.AccountMonth.HasValue) return -1;
                DateTime month = new DateTime(model.AccountMonth.Value.Year, model.AccountMonth.Value.Month, 1);
                DataTable settlements = StubStore.Table("SalarySettlement");
                if (settlements.Rows.Cast<DataRow>().Any(row => Convert.ToInt32(row["ValueFlag"]) == (int)Constant.ValueFlag.Valid && (DateTime)row["AccountMonth"] == month))
                {
                    return -1;
                }
                int settlementID = StubStore.NextId("SalarySettlement");
                DateTime now = DateTime.Now;
                settlements.Rows.Add(settlementID, month, model.SalaryDateS, model.SalaryDateE, model.SettlementAmount, model.AdjustmentAmount,
                    model.TotalAmount, model.Remarks, 1, now, now, StubStore.Stamp());

                Dictionary<int, int> staffSalaryIDs = new Dictionary<int, int>();
                DataTable staffSalary = StubStore.Table("StaffSalary");
                foreach (DataRow row in details.Tables[0].Rows)
                {
                    DataRow stored = CopyRow(row, staffSalary);
                    stored["SalarySettlementID"] = settlementID;
                    stored["AuditStatus"] = (int)Constant.ApprovalStatus.UnApproved;
                    staffSalaryIDs[Convert.ToInt32(row["StaffID"])] = Convert.ToInt32(stored["StaffSalaryID"]);
                }
                for (int i = 0; i < SalaryDetailTables.Length; i++)
                {
                    DataTable table = StubStore.Table(SalaryDetailTables[i]);
                    foreach (DataRow row in details.Tables[i + 1].Rows)
                    {
                        int staffSalaryID;
                        if (!staffSalaryIDs.TryGetValue(Convert.ToInt32(row["StaffID"]), out staffSalaryID)) continue;
                        CopyRow(row, table)["StaffSalaryID"] = staffSalaryID;
                    }
                }

                foreach (DataRow row in StubStore.Table("StaffAttendance").Rows)
                {
                    DateTime day = (DateTime)row["AttendanceDate"];
                    if (day >= model.SalaryDateS.Value && day < model.SalaryDateE.Value) row["SettlementFlag"] = "1";
                }
                StubStore.Save();
                return settlementID;
            }
        }

        /// <summary>调整：未审核的员工工资行的调整金额、合计、备注，以及主表的金额与备注</summary>
        public int EditSalarySettlement(GetSalaryEntity model, DataTable staffSalary)
        {
            lock (StubStore.SyncRoot)
            {
                DataRow main = StubStore.Table("SalarySettlement").Select("ValueFlag = 1 AND SalarySettlementID = " + model.SalarySettlementID).FirstOrDefault();
                if (main == null) return -1;
                foreach (DataRow row in staffSalary.Rows)
                {
                    DataRow stored = StoredStaffSalary(row, model.SalarySettlementID);
                    if (stored == null || Convert.ToInt32(stored["AuditStatus"]) == (int)Constant.ApprovalStatus.Approved) continue;
                    stored["AdjustmentAmount"] = row["AdjustmentAmount"];
                    stored["TotalAmount"] = Convert.ToDecimal(stored["SettlementAmount"]) + Convert.ToDecimal(row["AdjustmentAmount"]);
                    stored["Remarks"] = row["Remarks"];
                }
                main["AdjustmentAmount"] = model.AdjustmentAmount;
                main["TotalAmount"] = model.TotalAmount;
                main["Remarks"] = model.Remarks;
                main["UpdateTime"] = DateTime.Now;
                main["OPTimeStamp"] = StubStore.Stamp();
                StubStore.Save();
                return model.SalarySettlementID;
            }
        }

        /// <summary>审批：按每行的 AuditStatus（1 审核通过）；已通过的行不再改变</summary>
        public int AuditSalarySettlement(DataTable staffSalary)
        {
            lock (StubStore.SyncRoot)
            {
                int saved = 0;
                foreach (DataRow row in staffSalary.Rows)
                {
                    DataRow stored = StoredStaffSalary(row, null);
                    if (stored == null) continue;
                    saved++;
                    if (Convert.ToInt32(stored["AuditStatus"]) == (int)Constant.ApprovalStatus.Approved) continue;
                    stored["AuditStatus"] = Convert.ToString(row["AuditStatus"]) == "1" ? (int)Constant.ApprovalStatus.Approved : (int)Constant.ApprovalStatus.UnApproved;
                }
                StubStore.Save();
                return saved;
            }
        }

        /// <summary>一名员工一次结算的明细（7 张表按位置：基本、进度、行政、计件、缺陷、损坯、主管）</summary>
        public DataSet GetStaffSalaryDetail(int staffSalaryID, int staffID)
        {
            lock (StubStore.SyncRoot)
            {
                DataSet result = new DataSet();
                DataTable basic = SalaryDetail("SalaryBasic", staffSalaryID, staffID);
                AddName(basic, "SalaryTypeName", "SalaryType", "StaffStatus", "StaffStatusID", "StaffStatusName");
                result.Tables.Add(basic);
                DataTable progress = SalaryDetail("SalaryProgress", staffSalaryID, staffID);
                AddRuleSalaryTypeName(progress);
                result.Tables.Add(progress);
                DataTable admin = SalaryDetail("SalaryAdmin", staffSalaryID, staffID);
                AddRuleSalaryTypeName(admin);
                AddName(admin, "DictionaryValue", "AdministrationType", "DataDictionary", "DictionaryID", "DictionaryName");
                result.Tables.Add(admin);
                DataTable wages = SalaryDetail("SalaryWages", staffSalaryID, staffID);
                AddName(wages, "JobsName", "WagesJobs", "Jobs", "JobsID", "JobsName");
                AddName(wages, "JobsPriceTypeName", "PriceType", "JobsPriceType", "PriceTypeID", "PriceTypeName");
                AddName(wages, "SalaryTypeName", "SalaryType", "StaffStatus", "StaffStatusID", "StaffStatusName");
                AddName(wages, "GoodsCode", "GoodsId", "Goods", "GoodsID", "GoodsCode");
                AddName(wages, "KilnCarCode", "KilnCarID", "KilnCar", "KilnCarID", "KilnCarCode");
                result.Tables.Add(wages);
                DataTable defect = SalaryDetail("SalaryDefectFine", staffSalaryID, staffID);
                AddRuleSalaryTypeName(defect);
                AddName(defect, "DictionaryValue", "DefectFine", "Defect", "DefectID", "DefectName");
                result.Tables.Add(defect);
                DataTable scrap = SalaryDetail("SalaryScrapFine", staffSalaryID, staffID);
                AddName(scrap, "StaffStatusName", "StaffStatus", "StaffStatus", "StaffStatusID", "StaffStatusName");
                AddName(scrap, "GoodsCode", "GoodsID", "Goods", "GoodsID", "GoodsCode");
                result.Tables.Add(scrap);
                result.Tables.Add(SalaryDetail("SalaryManager", staffSalaryID, staffID));
                return result;
            }
        }

        /// <summary>
        /// 待结算员工：有效且在职（试用、正式），或期间内有调岗，或期间内离职。工种与状态为期间内所任的：
        /// 期间后有调岗或离职（later，按日期升序）时为其中最早一条的原工种与原状态，否则为当前的
        /// </summary>
        private static DataTable SalaryStaff(DateTime start, DataTable changes, DataTable later)
        {
            DataTable result = new DataTable("SalaryStaff");
            result.Columns.Add("StaffId", typeof(int));
            result.Columns.Add("Jobs", typeof(int));
            result.Columns.Add("StaffStatus", typeof(int));
            result.Columns.Add("StaffName", typeof(string));
            result.Columns.Add("OrganizationName", typeof(string));
            result.Columns.Add("PostName", typeof(string));
            foreach (DataRow row in StaffView().Select("ValueFlag = 1", "StaffID"))
            {
                int staffID = Convert.ToInt32(row["StaffID"]);
                int status = Convert.ToInt32(row["StaffStatus"]);
                bool employed = status == (int)Constant.StaffStatus.Probation || status == (int)Constant.StaffStatus.Formal
                    || changes.Select("StaffId = " + staffID).Length > 0
                    || (status == (int)Constant.StaffStatus.Dimission && row["TurnoverDate"] != DBNull.Value && (DateTime)row["TurnoverDate"] >= start);
                if (!employed) continue;
                DataRow next = later.Select("StaffId = " + staffID).FirstOrDefault();
                result.Rows.Add(staffID, next == null ? Coalesce(row["Jobs"], 0) : next["OriginalJobs"], next == null ? status : next["OriginalStaffStatus"],
                    row["StaffName"], row["Organizationname"], row["Postname"]);
            }
            return result;
        }

        /// <summary>
        /// 审批通过的调岗记录，departures 时连同离职记录（其 ApprovalDate 为离职日期）；原/目标工种及员工状态，空值以员工当前值补齐。
        /// when 按所给的行（及其 ApprovalDate）选取，sort 为其顺序
        /// </summary>
        private static DataTable JobChanges(Func<DataRow, bool> when, string sort, bool departures)
        {
            DataTable staff = StubStore.Table("Staff");
            DataTable result = new DataTable("StaffJobsChange");
            result.Columns.Add("StaffId", typeof(int));
            result.Columns.Add("OriginalStaffStatus", typeof(int));
            result.Columns.Add("OriginalJobs", typeof(int));
            result.Columns.Add("TargetStaffStatus", typeof(int));
            result.Columns.Add("TargetJobs", typeof(int));
            result.Columns.Add("ApprovalDate", typeof(DateTime));
            string filter = string.Format("RecordType IN ({0}, {1}) AND ApprovalStatus = {2} AND ValueFlag = 1 AND ApprovalDate IS NOT NULL",
                (int)Constant.StaffRecordType.AdjustJobs, departures ? (int)Constant.StaffRecordType.Dimission : (int)Constant.StaffRecordType.AdjustJobs,
                (int)Constant.ApprovalStatus.Approved);
            foreach (DataRow record in StubStore.Table("StaffRecord").Select(filter))
            {
                bool departure = Convert.ToInt32(record["RecordType"]) == (int)Constant.StaffRecordType.Dimission;
                DataRow member = staff.Select("StaffID = " + record["StaffID"]).FirstOrDefault();
                object originalStatus = Coalesce(record["OriginalStaffStatus"], member == null ? 0 : member["StaffStatus"]);
                object originalJobs = Coalesce(record["OriginalJobs"], member == null ? 0 : Coalesce(member["Jobs"], 0));
                result.Rows.Add(record["StaffID"], originalStatus, originalJobs, Coalesce(record["TargetStaffStatus"], originalStatus),
                    Coalesce(record["TargetJobs"], originalJobs), record[departure ? "RecordDate" : "ApprovalDate"]);
            }
            result.DefaultView.Sort = sort;
            DataTable chosen = result.Clone();
            foreach (DataRowView view in result.DefaultView)
            {
                if (when(view.Row)) chosen.ImportRow(view.Row);
            }
            return chosen;
        }

        private static object Coalesce(object value, object otherwise)
        {
            return value == DBNull.Value ? otherwise : value;
        }

        /// <summary>一张表中满足条件的行</summary>
        private static DataTable Rows(string table, Func<DataRow, bool> when)
        {
            DataTable source = StubStore.Table(table);
            DataTable result = source.Clone();
            foreach (DataRow row in source.Rows.Cast<DataRow>().Where(when)) result.ImportRow(row);
            return result;
        }

        /// <summary>按同名列把一行复制为 target 的新行（新 ID）并加入 target</summary>
        private static DataRow CopyRow(DataRow row, DataTable target)
        {
            DataRow stored = target.NewRow();
            foreach (DataColumn column in target.Columns)
            {
                if (row.Table.Columns.Contains(column.ColumnName)) stored[column] = row[column.ColumnName];
            }
            stored[0] = StubStore.NextId(target.TableName);
            target.Rows.Add(stored);
            return stored;
        }

        /// <summary>请求中一行对应的已存员工工资行（限定结算时须属于该结算）</summary>
        private static DataRow StoredStaffSalary(DataRow row, int? salarySettlementID)
        {
            if (row.RowState == DataRowState.Deleted || row["StaffSalaryID"] == DBNull.Value) return null;
            DataRow stored = StubStore.Table("StaffSalary").Select("StaffSalaryID = " + Convert.ToInt32(row["StaffSalaryID"])).FirstOrDefault();
            return stored == null || (salarySettlementID.HasValue && Convert.ToInt32(stored["SalarySettlementID"]) != salarySettlementID.Value) ? null : stored;
        }

        /// <summary>一张明细表中属于该员工工资行的行，含工种名称；IsEnd 以 "0"/"1" 给出（复选框列的值）</summary>
        private static DataTable SalaryDetail(string table, int staffSalaryID, int staffID)
        {
            DataTable source = StubStore.Table(table);
            DataTable result = source.Clone();
            if (result.Columns.Contains("IsEnd")) result.Columns["IsEnd"].DataType = typeof(string);
            foreach (DataRow row in source.Select("StaffSalaryID = " + staffSalaryID + " AND StaffID = " + staffID, table + "ID"))
            {
                result.ImportRow(row);
            }
            if (result.Columns.Contains("JobsID")) AddName(result, "JobsName", "JobsID", "Jobs", "JobsID", "JobsName");
            return result;
        }

        /// <summary>规则中的工资类别为员工状态减 1，其名称为该状态的名称</summary>
        private static void AddRuleSalaryTypeName(DataTable table)
        {
            table.Columns.Add("RuleStaffStatus", typeof(int), "SalaryType + 1");
            AddName(table, "SalaryTypeName", "RuleStaffStatus", "StaffStatus", "StaffStatusID", "StaffStatusName");
        }

        /// <summary>
        /// 结算明细：id 为 0 时为待填的空表（员工工资、基本工资、考勤、计件、缺陷、损坯、行政、行政明细、进度、进度明细、主管工资），
        /// 否则为该结算的员工工资行及结算主表
        /// </summary>
        public DataSet GetSettlementDetail(int salarySettlementID)
        {
            lock (StubStore.SyncRoot)
            {
                DataSet result = new DataSet();
                if (salarySettlementID == 0)
                {
                    result.Tables.Add(StubStore.Table("StaffSalary").Clone());
                    foreach (string name in SalaryDetailTables)
                    {
                        result.Tables.Add(StubStore.Table(name).Clone());
                        if (name == "SalaryBasic")
                        {
                            DataTable attendance = new DataTable("SalaryAttendance");
                            attendance.Columns.Add("StaffID", typeof(int));
                            result.Tables.Add(attendance);
                        }
                    }
                    return result;
                }
                result.Tables.Add(StubStore.Select("StaffSalary", "SalarySettlementID = " + salarySettlementID, "StaffSalaryID"));
                result.Tables.Add(StubStore.Select("SalarySettlement", "SalarySettlementID = " + salarySettlementID));
                return result;
            }
        }
    }
}
