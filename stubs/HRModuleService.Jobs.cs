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
                add ? (DateTime?)null : record.OPTimeStamp, add ? WriteStaffRecordRequest
                    : WriteRequestKeeping("TargetUserID", "TargetUserCode", "TargetOrganizationID", "TargetPost"));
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
    }
}
