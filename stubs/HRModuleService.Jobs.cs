// Stand-in for the ERP's HR service, job-type changes (工种调整): saves a request through the staff-record engine
// and applies an approved one to the staff member.
using System;
using System.Data;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    public partial class HRModuleService
    {
        /// <summary>
        /// 保存工种调整申请。Add：新建未审核的申请，连同原部门、原状态、原用户与原工种，该员工已有未审核的工种调整时 -1；
        /// Edit：修改未审核的申请（原值保持不变），履历的时间戳不同时 -2，已审核时 -1。
        /// </summary>
        public HRResultEntity SaveTargetJobInfo(StaffRecordEntity record, WCFConstant.FormMode mode)
        {
            bool add = mode == WCFConstant.FormMode.Add;
            return SaveStaffRecordRequest(record, (int)Constant.StaffRecordType.AdjustJobs, add, null,
                add ? (DateTime?)null : record.OPTimeStamp, add ? (Action<DataRow, StaffRecordEntity>)WriteStaffRecordRequest : WriteTargetJob);
        }

        /// <summary>工种调整审核：通过时员工得到调整后的工种与状态（调整为试用时连同试用结束日期）</summary>
        public HRResultEntity SaveHRStaffJobsApprovalInfo(int staffID, DateTime opTimeStamp, StaffRecordEntity record, bool approved, string memo)
        {
            return DecideStaffRecordRequest(staffID, opTimeStamp, record, (int)Constant.StaffRecordType.AdjustJobs, approved, memo,
                (request, staff) =>
                {
                    staff["Jobs"] = request["TargetJobs"];
                    staff["StaffStatus"] = request["TargetStaffStatus"];
                    if (Convert.ToInt32(request["TargetStaffStatus"]) == (int)Constant.StaffStatus.Probation)
                    {
                        staff["ExProbationEndDate"] = request["ExProbationEndDate"];
                    }
                });
        }

        /// <summary>修改时写入对话框可改的内容（调整后工种与状态、试用结束日期、申请人、日期、原因、意见、备注）</summary>
        private static void WriteTargetJob(DataRow record, StaffRecordEntity request)
        {
            record["RecordDate"] = request.RecordDate;
            record["ExProbationEndDate"] = (object)request.ExProbationEndDate ?? DBNull.Value;
            record["TargetStaffStatus"] = (object)request.TargetStaffStatus ?? DBNull.Value;
            record["TargetJobs"] = (object)request.TargetJobs ?? DBNull.Value;
            record["Reason"] = (object)request.Reason ?? DBNull.Value;
            record["Suggestion"] = (object)request.Suggestion ?? DBNull.Value;
            record["Remarks"] = (object)request.Remarks ?? DBNull.Value;
            record["Applicant"] = request.Applicant;
        }
    }
}
