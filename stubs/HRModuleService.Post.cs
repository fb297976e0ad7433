// Stand-in for the ERP's HR service, post changes (职务调整): storing a post change request and approving or rejecting it.
using System;
using System.Data;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    public partial class HRModuleService
    {
        /// <summary>
        /// 保存职务调整申请（新建或修改），以未审核状态保存。新建时申请带的是员工的时间戳，员工已变更时为 -3；
        /// 修改时带的是申请的时间戳，申请已变更时为 -2；
        /// 该员工已有另一条未审核的职务调整申请、或所改的申请已不在待审核状态时为 -1。修改时只写新职务、申请人、申请日期、
        /// 原因、意见与备注：其余各项在修改时不随申请送来，保留新建时的值。
        /// </summary>
        public HRResultEntity SaveTargetPostInfo(StaffRecordEntity record, WCFConstant.FormMode mode)
        {
            bool add = mode == WCFConstant.FormMode.Add;
            return SaveStaffRecordRequest(record, (int)Constant.StaffRecordType.PostAdjustment, add,
                add ? record.OPTimeStamp : (DateTime?)null, add ? (DateTime?)null : record.OPTimeStamp,
                add ? WriteStaffRecordRequest
                    : WriteRequestKeeping("TargetUserID", "TargetUserCode", "TargetStaffStatus", "TargetJobs", "TargetOrganizationID", "ExProbationEndDate"));
        }

        /// <summary>职务调整审核：通过时员工的职务改为申请的新职务</summary>
        public HRResultEntity SaveHRStaffPostApprovalInfo(int staffID, DateTime opTimeStamp, StaffRecordEntity record, bool approved, string memo)
        {
            return DecideStaffRecordRequest(staffID, opTimeStamp, record, (int)Constant.StaffRecordType.PostAdjustment, approved, memo,
                (request, staff) => staff["Post"] = request["TargetPost"]);
        }
    }
}
