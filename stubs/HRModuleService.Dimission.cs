// Stand-in for the ERP's HR service, resignations: storing a resignation request as unapproved and approving or rejecting it.
using System;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    public partial class HRModuleService
    {
        /// <summary>
        /// 保存离职申请（新建或修改）：以未审核、有效的状态保存，核对员工的时间戳（-3），修改时核对履历的时间戳（-2）；
        /// 该员工已有另一条待审核的离职申请时为 -1
        /// </summary>
        public HRResultEntity SaveStaffRecordDimission(int staffID, DateTime opTimeStamp, StaffRecordEntity record, WCFConstant.FormMode mode)
        {
            bool add = mode == WCFConstant.FormMode.Add;
            return SaveStaffRecordRequest(record, (int)Constant.StaffRecordType.Dimission, add, opTimeStamp,
                add ? (DateTime?)null : record.OPTimeStamp, WriteDimissionRequest);
        }

        /// <summary>离职审核：通过时员工成为已离职，离职日期为申请的离职日期</summary>
        public HRResultEntity SaveHRDimissionApprovalInfo(int staffID, DateTime opTimeStamp, StaffRecordEntity record, bool approved, string memo)
        {
            return DecideStaffRecordRequest(staffID, opTimeStamp, record, (int)Constant.StaffRecordType.Dimission, approved, memo,
                (request, staff) => staff["StaffStatus"] = (int)Constant.StaffStatus.Dimission);
        }

        /// <summary>写入离职申请的内容；原状态、原工种、原部门与原职务取自员工当前的资料，新状态为已离职</summary>
        internal static void WriteDimissionRequest(DataRow record, StaffRecordEntity request)
        {
            WriteStaffRecordRequest(record, request);
            DataRow staff = StubStore.Table("Staff").Select("StaffID = " + request.StaffID).Single();
            record["OriginalStaffStatus"] = staff["StaffStatus"];
            record["OriginalJobs"] = staff["Jobs"];
            record["OriginalOrganizationID"] = staff["OrganizationID"];
            record["OriginalPost"] = staff["Post"];
            record["TargetStaffStatus"] = (int)Constant.StaffStatus.Dimission;
        }
    }
}
