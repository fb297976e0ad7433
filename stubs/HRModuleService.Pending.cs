// Members of the HR service stand-in that their form family's issue fills.
using System;
using System.Collections.Generic;
using System.Data;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    public partial class HRModuleService
    {
        public HRResultEntity SaveHRDimissionApprovalInfo(int staffID, DateTime opTimeStamp, StaffRecordEntity record, bool approved, string memo) { throw new NotImplementedException(); }
        public HRResultEntity SaveHRStaffJobsApprovalInfo(int staffID, DateTime opTimeStamp, StaffRecordEntity record, bool approved, string memo) { throw new NotImplementedException(); }
        public HRResultEntity SaveHRStaffOrganizationApprovalInfo(int staffID, DateTime opTimeStamp, StaffRecordEntity record, bool approved, string memo) { throw new NotImplementedException(); }
        public HRResultEntity SaveStaffRecordDimission(int staffID, DateTime opTimeStamp, StaffRecordEntity record, WCFConstant.FormMode mode) { throw new NotImplementedException(); }
        public HRResultEntity SaveTargetJobInfo(StaffRecordEntity record, WCFConstant.FormMode mode) { throw new NotImplementedException(); }
        public HRResultEntity SaveTargetOrganizationInfo(StaffRecordEntity record, WCFConstant.FormMode mode) { throw new NotImplementedException(); }
        public DataSet SearcStaffAttendance(SearchAttendanceEntity condition) { throw new NotImplementedException(); }
    }
}
