// Stand-in for the ERP's HR service, staff records (entry, regularization and the other requests): the joined
// staff-and-record searches, storing a request as unapproved, and approving or rejecting it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    public partial class HRModuleService
    {
        private static readonly string[] ApprovalStatusNames = { "未审核", "审核通过", "审核不通过", "审核中" };
        private static readonly string[] RecordTypeNames = { "", "入职", "转正", "离职", "工种调整", "职务调整", "部门调整" };

        /// <summary>申请的原值（原状态、工种、部门、职务、用户）：修改时对话框不送，保留新建时的值</summary>
        private static readonly string[] OriginalColumns =
            { "OriginalStaffStatus", "OriginalJobs", "OriginalOrganizationID", "OriginalPost", "OriginalUserID", "OriginalUserCode" };

        /// <summary>员工履历：每条履历一行，连接其员工（S… 为员工的列，R… 为履历的列）</summary>
        public DataSet SearchHrStaffAndRecord(SearchStaffEntity condition)
        {
            lock (StubStore.SyncRoot)
            {
                return SystemModuleService.Wrap(SearchStaffRecords(condition, false));
            }
        }

        /// <summary>待审核的履历：所查类型中有效且未审核的履历</summary>
        public DataSet SearchHrStaffApprove(SearchStaffEntity condition)
        {
            lock (StubStore.SyncRoot)
            {
                return SystemModuleService.Wrap(SearchStaffRecords(condition, true));
            }
        }

        /// <summary>一条履历及员工编码、姓名、部门名称（原部门）与申请人姓名；OPTimeStamp 为履历的时间戳</summary>
        public DataSet GetStaffRecorsRowData(int staffRecordID)
        {
            lock (StubStore.SyncRoot)
            {
                DataTable result = StubStore.Select("StaffRecord", "StaffRecordID = " + staffRecordID);
                AddName(result, "StaffCode", "StaffID", "Staff", "StaffID", "StaffCode");
                AddName(result, "StaffName", "StaffID", "Staff", "StaffID", "StaffName");
                AddName(result, "organizationname", "OriginalOrganizationID", "Organization", "OrganizationID", "OrganizationName");
                AddName(result, "ApplicantName", "Applicant", "Staff", "StaffID", "StaffName");
                result.AcceptChanges();
                return SystemModuleService.Wrap(result);
            }
        }

        /// <summary>新建申请（类型取自申请本身）：以未审核状态保存</summary>
        public HRResultEntity AddStaffRecord(StaffRecordEntity record)
        {
            return SaveStaffRecordRequest(record, record.RecordType, true, null, null, WriteStaffRecordRequest);
        }

        /// <summary>修改未审核的申请，核对履历的时间戳</summary>
        public HRResultEntity EditStaffRecord(StaffRecordEntity record)
        {
            return SaveStaffRecordRequest(record, record.RecordType, false, null, record.OPTimeStamp, WriteStaffRecordRequest);
        }

        /// <summary>停用履历：只有未审核的有效履历可以停用，否则为 -5</summary>
        public HRResultEntity SetStaffRecordValueFlag(int staffRecordID)
        {
            lock (StubStore.SyncRoot)
            {
                DataRow record = StubStore.Table("StaffRecord").Select("StaffRecordID = " + staffRecordID).FirstOrDefault();
                if (record == null) return RecordResult(0, null);
                if (!IsPending(record)) return RecordResult((int)Constant.HRErrorFlag.ErrorTurnoverDate, null);
                record["ValueFlag"] = 0;
                Touch(record);
                StubStore.Save();
                return RecordResult(1, record);
            }
        }

        /// <summary>转正审核：通过时员工成为正式员工</summary>
        public HRResultEntity SaveHrStaffPositiveApprovalInfo(int staffID, DateTime opTimeStamp, StaffRecordEntity record, bool approved, string memo)
        {
            return DecideStaffRecordRequest(staffID, opTimeStamp, record, (int)Constant.StaffRecordType.BecomePositive, approved, memo,
                (request, staff) => staff["StaffStatus"] = (int)Constant.StaffStatus.Formal);
        }

        /// <summary>
        /// 履历的查询：员工按 SearchHrStaff 的条件过滤，履历按类型、有效标识、履历ID 与履历ID列表过滤；
        /// pendingOnly 时只留下有效且未审核的履历。
        /// </summary>
        internal static DataTable SearchStaffRecords(SearchStaffEntity condition, bool pendingOnly)
        {
            SearchStaffEntity staffCondition = new SearchStaffEntity();
            DataConvert.Convert(condition, staffCondition);
            staffCondition.RStaffRecordIDList = null;
            HashSet<int> staffIDs = new HashSet<int>(StaffView().Rows.Cast<DataRow>()
                .Where(row => StaffMatches(row, staffCondition)).Select(row => Convert.ToInt32(row["StaffID"])));
            int[] recordIDs = condition.RStaffRecordIDList;
            DataTable result = StaffRecordView();
            foreach (DataRow row in result.Rows.Cast<DataRow>().ToList())
            {
                bool matches = staffIDs.Contains(Convert.ToInt32(row["StaffID"]))
                    && Equal(row["RecordType"], condition.Recordtype)
                    && Equal(row["ValueFlag"], condition.RValueflag)
                    && Equal(row["StaffRecordID"], condition.RStaffRecordID)
                    && (recordIDs == null || recordIDs.Length == 0 || recordIDs.Contains(Convert.ToInt32(row["StaffRecordID"])))
                    && (!pendingOnly || IsPending(row));
                if (!matches) result.Rows.Remove(row);
            }
            result.AcceptChanges();
            return result;
        }

        /// <summary>
        /// 履历与员工的连接：履历的列不加前缀；员工的列不加前缀，与履历同名的员工列加前缀 S；
        /// 另有员工的名称列 S…name、SUserCode、SCreateUserName，履历的名称列 R…Name、RApplicantCode、
        /// RecordTypeName、appsSuggestion（审核意见），以及 RExProbationEndDate、RRemarks、ROPTimeStamp。
        /// </summary>
        internal static DataTable StaffRecordView()
        {
            DataTable staff = StaffView();
            DataTable records = StubStore.Table("StaffRecord");
            DataTable result = records.Clone();
            result.TableName = "StaffRecord";
            Dictionary<string, string> staffColumns = new Dictionary<string, string>();
            foreach (DataColumn column in staff.Columns)
            {
                if (column.ColumnName == "StaffID") continue;
                string name = records.Columns.Contains(column.ColumnName) ? "S" + column.ColumnName : column.ColumnName;
                staffColumns.Add(column.ColumnName, name);
                result.Columns.Add(name, column.DataType);
            }
            Dictionary<int, DataRow> staffByID = staff.Rows.Cast<DataRow>().ToDictionary(row => Convert.ToInt32(row["StaffID"]));
            foreach (DataRow record in records.Rows)
            {
                DataRow row = result.NewRow();
                foreach (DataColumn column in records.Columns) row[column.ColumnName] = record[column];
                DataRow member;
                if (staffByID.TryGetValue(Convert.ToInt32(record["StaffID"]), out member))
                {
                    foreach (KeyValuePair<string, string> pair in staffColumns) row[pair.Value] = member[pair.Key];
                }
                result.Rows.Add(row);
            }
            foreach (string name in new[] { "Gendername", "Maritalstatusname", "Nationalname", "Educationalname", "Organizationname", "Jobsname", "Postname", "StaffStatusName", "StaffCode" })
            {
                result.Columns.Add(name == "StaffCode" ? "SUserCode" : "S" + name, typeof(string), "[" + name + "]");
            }
            AddName(result, "SCreateUserName", "SCreateUserID", "Users", "UserID", "UserName");
            AddName(result, "ROriginalOrganizationName", "OriginalOrganizationID", "Organization", "OrganizationID", "OrganizationName");
            AddName(result, "RTargetOrganizationName", "TargetOrganizationID", "Organization", "OrganizationID", "OrganizationName");
            AddName(result, "ROriginalJobsName", "OriginalJobs", "Jobs", "JobsID", "JobsName");
            AddName(result, "RTargetJobsName", "TargetJobs", "Jobs", "JobsID", "JobsName");
            AddName(result, "ROriginalPostName", "OriginalPost", "Post", "PostID", "PostName");
            AddName(result, "RTargetPostName", "TargetPost", "Post", "PostID", "PostName");
            AddName(result, "RApplicantName", "Applicant", "Staff", "StaffID", "StaffName");
            AddName(result, "RApplicantCode", "Applicant", "Staff", "StaffID", "StaffCode");
            AddName(result, "RApproverName", "Approver", "Users", "UserID", "UserName");
            AddName(result, "RCreateUserName", "CreateUserID", "Users", "UserID", "UserName");
            AddName(result, "RUpdateUserName", "UpdateUserID", "Users", "UserID", "UserName");
            result.Columns.Add("RApprovalStatusName", typeof(string));
            result.Columns.Add("RecordTypeName", typeof(string));
            result.Columns.Add("appsSuggestion", typeof(string), "ApprovalMemo");
            result.Columns.Add("RExProbationEndDate", typeof(DateTime), "ExProbationEndDate");
            result.Columns.Add("RRemarks", typeof(string), "Remarks");
            result.Columns.Add("ROPTimeStamp", typeof(DateTime), "OPTimeStamp");
            foreach (DataRow row in result.Rows)
            {
                row["RApprovalStatusName"] = NameAt(ApprovalStatusNames, row["ApprovalStatus"]);
                row["RecordTypeName"] = NameAt(RecordTypeNames, row["RecordType"]);
            }
            result.AcceptChanges();
            return result;
        }

        /// <summary>
        /// 保存一条申请（新建或修改），以未审核、有效的状态保存。返回 -3：给出了员工的时间戳而员工已变更；
        /// -2：修改时给出了履历的时间戳而履历已变更；-1：履历已不在待审核状态，或该员工已有另一条待审核的同类申请；
        /// 0：员工或履历不存在。write 把申请的内容写入履历行（ID、员工、类型、状态与审计列由这里设置）。
        /// </summary>
        internal static HRResultEntity SaveStaffRecordRequest(StaffRecordEntity request, int recordType, bool add,
            DateTime? staffTimeStamp, DateTime? recordTimeStamp, Action<DataRow, StaffRecordEntity> write)
        {
            lock (StubStore.SyncRoot)
            {
                DataTable records = StubStore.Table("StaffRecord");
                DataRow staff = FindStaff(request.StaffID);
                if (staff == null) return RecordResult(0, null);
                if (staffTimeStamp.HasValue && !SameStamp(staff["OPTimeStamp"], staffTimeStamp.Value)) return RecordResult(-3, null);
                DataRow record = null;
                if (!add)
                {
                    record = records.Select("StaffRecordID = " + request.StaffRecordID).FirstOrDefault();
                    if (record == null || Convert.ToInt32(record["RecordType"]) != recordType) return RecordResult(0, null);
                    if (recordTimeStamp.HasValue && !SameStamp(record["OPTimeStamp"], recordTimeStamp.Value)) return RecordResult(-2, null);
                    if (!IsPending(record)) return RecordResult(-1, null);
                }
                int recordID = add ? StubStore.NextId("StaffRecord") : request.StaffRecordID;
                bool duplicate = records.Rows.Cast<DataRow>().Any(row => IsPending(row)
                    && Convert.ToInt32(row["StaffID"]) == request.StaffID
                    && Convert.ToInt32(row["RecordType"]) == recordType
                    && Convert.ToInt32(row["StaffRecordID"]) != recordID);
                if (duplicate) return RecordResult(-1, null);
                if (add)
                {
                    record = records.NewRow();
                    record["StaffRecordID"] = recordID;
                    record["CreateTime"] = DateTime.Now;
                    record["CreateUserID"] = SessionUser().UserID;
                }
                write(record, request);
                record["StaffID"] = request.StaffID;
                record["RecordType"] = recordType;
                record["ApprovalStatus"] = (int)Constant.ApprovalStatus.UnApproved;
                record["ValueFlag"] = (int)Constant.ValueFlag.Valid;
                Touch(record);
                if (add) records.Rows.Add(record);
                StubStore.Save();
                return RecordResult(1, record);
            }
        }

        /// <summary>把申请的各项内容（日期、原/新状态、工种、部门、职务、原因、意见、申请人、备注）写入履历行</summary>
        internal static void WriteStaffRecordRequest(DataRow record, StaffRecordEntity request)
        {
            record["RecordDate"] = request.RecordDate;
            record["ExProbationEndDate"] = (object)request.ExProbationEndDate ?? DBNull.Value;
            record["OriginalStaffStatus"] = (object)request.OriginalStaffStatus ?? DBNull.Value;
            record["OriginalJobs"] = (object)request.OriginalJobs ?? DBNull.Value;
            record["OriginalOrganizationID"] = (object)request.OriginalOrganizationID ?? DBNull.Value;
            record["OriginalPost"] = (object)request.OriginalPost ?? DBNull.Value;
            record["OriginalUserID"] = (object)request.OriginalUserID ?? DBNull.Value;
            record["OriginalUserCode"] = (object)request.OriginalUserCode ?? DBNull.Value;
            record["TargetUserID"] = (object)request.TargetUserID ?? DBNull.Value;
            record["TargetUserCode"] = (object)request.TargetUserCode ?? DBNull.Value;
            record["TargetStaffStatus"] = (object)request.TargetStaffStatus ?? DBNull.Value;
            record["TargetJobs"] = (object)request.TargetJobs ?? DBNull.Value;
            record["TargetOrganizationID"] = (object)request.TargetOrganizationID ?? DBNull.Value;
            record["TargetPost"] = (object)request.TargetPost ?? DBNull.Value;
            record["Reason"] = (object)request.Reason ?? DBNull.Value;
            record["Suggestion"] = (object)request.Suggestion ?? DBNull.Value;
            record["Remarks"] = (object)request.Remarks ?? DBNull.Value;
            record["Applicant"] = request.Applicant;
        }

        /// <summary>修改时的写入：如 WriteStaffRecordRequest 写入申请的内容，但原值及 kept 中的列保留保存时的值</summary>
        internal static Action<DataRow, StaffRecordEntity> WriteRequestKeeping(params string[] kept)
        {
            string[] columns = OriginalColumns.Concat(kept).ToArray();
            return (record, request) =>
            {
                object[] values = columns.Select(column => record[column]).ToArray();
                WriteStaffRecordRequest(record, request);
                for (int i = 0; i < columns.Length; i++) record[columns[i]] = values[i];
            };
        }

        /// <summary>
        /// 审核一条申请：通过为审核通过，否则为审核不通过，并记录审核人、审核日期与审核意见；通过时 apply(履历行, 员工行)
        /// 把申请应用到员工（离职与工种、职务、部门调整另把申请的日期记为员工的调整日期 TurnoverDate）并更新员工的时间戳。
        /// 返回 -1：履历已不在待审核状态；-2：履历已变更；-3：员工已变更；0：履历或员工不存在，或与所给的类型、员工不符。
        /// </summary>
        internal static HRResultEntity DecideStaffRecordRequest(int staffID, DateTime staffTimeStamp, StaffRecordEntity request, int recordType,
            bool approved, string memo, Action<DataRow, DataRow> apply)
        {
            lock (StubStore.SyncRoot)
            {
                DataRow record = StubStore.Table("StaffRecord").Select("StaffRecordID = " + request.StaffRecordID).FirstOrDefault();
                DataRow staff = FindStaff(staffID);
                if (record == null || staff == null || Convert.ToInt32(record["RecordType"]) != recordType
                    || Convert.ToInt32(record["StaffID"]) != staffID) return RecordResult(0, null);
                if (!IsPending(record)) return RecordResult(-1, null);
                if (!SameStamp(record["OPTimeStamp"], request.OPTimeStamp)) return RecordResult(-2, null);
                if (!SameStamp(staff["OPTimeStamp"], staffTimeStamp)) return RecordResult(-3, null);
                record["ApprovalStatus"] = approved ? (int)Constant.ApprovalStatus.Approved : (int)Constant.ApprovalStatus.DisableApprove;
                record["Approver"] = SessionUser().UserID;
                record["ApprovalDate"] = DateTime.Now;
                record["ApprovalMemo"] = memo ?? string.Empty;
                Touch(record);
                if (approved)
                {
                    apply(record, staff);
                    if (recordType != (int)Constant.StaffRecordType.BecomePositive) staff["TurnoverDate"] = record["RecordDate"];
                    Touch(staff);
                }
                StubStore.Save();
                return RecordResult(1, record);
            }
        }

        /// <summary>有效且未审核</summary>
        internal static bool IsPending(DataRow record)
        {
            return Convert.ToInt32(record["ValueFlag"]) == (int)Constant.ValueFlag.Valid
                && Convert.ToInt32(record["ApprovalStatus"]) == (int)Constant.ApprovalStatus.UnApproved;
        }

        /// <summary>设置修改时间、修改人与新的时间戳</summary>
        internal static void Touch(DataRow row)
        {
            row["UpdateTime"] = DateTime.Now;
            row["UpdateUserID"] = SessionUser().UserID;
            row["OPTimeStamp"] = StubStore.Stamp();
        }

        private static bool SameStamp(object stored, DateTime sent)
        {
            return stored is DateTime && (DateTime)stored == sent;
        }

        private static HRResultEntity RecordResult(int status, DataRow record)
        {
            return new HRResultEntity
            {
                OperateStatus = status,
                HRStaffID = record == null ? 0 : Convert.ToInt32(record["StaffID"]),
                HRStaffRecordID = record == null ? 0 : Convert.ToInt32(record["StaffRecordID"])
            };
        }

        private static object NameAt(string[] names, object index)
        {
            int value = index == DBNull.Value ? -1 : Convert.ToInt32(index);
            return value >= 0 && value < names.Length ? names[value] : (object)DBNull.Value;
        }
    }
}
