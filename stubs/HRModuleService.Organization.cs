// Stand-in for the ERP's HR service, department transfers (部门调整): storing a transfer request and approving it.
using System;
using System.Data;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    public partial class HRModuleService
    {
        /// <summary>审核时表示“不变”的工种、职务</summary>
        private const int UnchangedTarget = -1000;

        /// <summary>
        /// 部门调整申请：新建时连同原部门、工种、职务以未审核状态保存（该员工已有未审核的部门调整时为 -1）；
        /// 修改时核对履历的时间戳（-2），保留保存时的原值。
        /// </summary>
        public HRResultEntity SaveTargetOrganizationInfo(StaffRecordEntity record, WCFConstant.FormMode mode)
        {
            int recordType = (int)Constant.StaffRecordType.OrganizationAdjust;
            if (mode == WCFConstant.FormMode.Add)
            {
                return SaveStaffRecordRequest(record, recordType, true, null, null, WriteStaffRecordRequest);
            }
            return SaveStaffRecordRequest(record, recordType, false, null, record.OPTimeStamp, WriteRequestKeeping());
        }

        /// <summary>部门调整审核：通过时员工调入新部门，并在申请给出时取新工种（及员工状态、试用期结束日期）与新职务</summary>
        public HRResultEntity SaveHRStaffOrganizationApprovalInfo(int staffID, DateTime opTimeStamp, StaffRecordEntity record, bool approved, string memo)
        {
            return DecideStaffRecordRequest(staffID, opTimeStamp, record, (int)Constant.StaffRecordType.OrganizationAdjust, approved, memo,
                (request, staff) =>
                {
                    if (record.TargetOrganizationID.HasValue) staff["OrganizationID"] = record.TargetOrganizationID.Value;
                    if (record.TargetJobs.HasValue && record.TargetJobs.Value != UnchangedTarget)
                    {
                        staff["Jobs"] = record.TargetJobs.Value;
                        if (record.TargetStaffStatus.HasValue)
                        {
                            staff["StaffStatus"] = record.TargetStaffStatus.Value;
                            if (record.TargetStaffStatus.Value == (int)Constant.StaffStatus.Probation && record.ExProbationEndDate.HasValue)
                            {
                                staff["ExProbationEndDate"] = record.ExProbationEndDate.Value;
                            }
                        }
                    }
                    if (record.TargetPost.HasValue && record.TargetPost.Value != UnchangedTarget) staff["Post"] = record.TargetPost.Value;
                });
        }
    }
}
