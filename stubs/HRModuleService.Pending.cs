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
        public HRResultEntity SaveHRStaffPostApprovalInfo(int staffID, DateTime opTimeStamp, StaffRecordEntity record, bool approved, string memo) { throw new NotImplementedException(); }
        public HRResultEntity SaveTargetPostInfo(StaffRecordEntity record, WCFConstant.FormMode mode) { throw new NotImplementedException(); }
    }
}
