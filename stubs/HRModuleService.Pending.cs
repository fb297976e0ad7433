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
        public HRResultEntity SetValueFlag(int staffID) { throw new NotImplementedException(); }
        public ServiceResultEntity ImportStaffInfo(DataTable staffInfo) { throw new NotImplementedException(); }
        public HRResultEntity AddStaffInfo(StaffEntity staff, List<StaffPhotoEntity> photos) { throw new NotImplementedException(); }
        public HRResultEntity EditStaffInfo(StaffEntity staff, List<StaffPhotoEntity> photos) { throw new NotImplementedException(); }
        public DataSet IsExistsStaffCode(string staffCode) { throw new NotImplementedException(); }
        public DataSet GetRowData(int staffID) { throw new NotImplementedException(); }
        public DataSet GetImageByStaffId(int staffID) { throw new NotImplementedException(); }
        public HRResultEntity SaveHRDimissionApprovalInfo(int staffID, DateTime opTimeStamp, StaffRecordEntity record, bool approved, string memo) { throw new NotImplementedException(); }
        public HRResultEntity SaveHRStaffJobsApprovalInfo(int staffID, DateTime opTimeStamp, StaffRecordEntity record, bool approved, string memo) { throw new NotImplementedException(); }
        public HRResultEntity SaveHRStaffPostApprovalInfo(int staffID, DateTime opTimeStamp, StaffRecordEntity record, bool approved, string memo) { throw new NotImplementedException(); }
        public HRResultEntity SaveHRStaffOrganizationApprovalInfo(int staffID, DateTime opTimeStamp, StaffRecordEntity record, bool approved, string memo) { throw new NotImplementedException(); }
        public HRResultEntity SaveStaffRecordDimission(int staffID, DateTime opTimeStamp, StaffRecordEntity record, WCFConstant.FormMode mode) { throw new NotImplementedException(); }
        public HRResultEntity SaveTargetJobInfo(StaffRecordEntity record, WCFConstant.FormMode mode) { throw new NotImplementedException(); }
        public HRResultEntity SaveTargetPostInfo(StaffRecordEntity record, WCFConstant.FormMode mode) { throw new NotImplementedException(); }
        public HRResultEntity SaveTargetOrganizationInfo(StaffRecordEntity record, WCFConstant.FormMode mode) { throw new NotImplementedException(); }
        public DataSet SearcStaffDailyMealInfo(SearchDailyMealEntity condition) { throw new NotImplementedException(); }
        public DataSet GetStaffAttendanceInfoForExcel(DataTable excelData) { throw new NotImplementedException(); }
        public DataSet SearcStaffAttendance(SearchAttendanceEntity condition) { throw new NotImplementedException(); }
        public DataSet SearcStaffAttendanceForEdit(SearchAttendanceEntity condition) { throw new NotImplementedException(); }
        public HRResultEntity SaveStaffAttendanceInfo(DataTable attendance) { throw new NotImplementedException(); }
        public HRResultEntity SaveStaffAdminRAPInfo(HRAdminRAPEntity rap, WCFConstant.FormMode mode) { throw new NotImplementedException(); }
        public DataSet SearcStaffAdminRAPInfo(SearchAdminRAPEntity condition) { throw new NotImplementedException(); }
        public int AddSalarySettlement(GetSalaryEntity model, DataSet details, DataSet baseData) { throw new NotImplementedException(); }
        public int EditSalarySettlement(GetSalaryEntity model, DataTable staffSalary) { throw new NotImplementedException(); }
        public int AuditSalarySettlement(DataTable staffSalary) { throw new NotImplementedException(); }
        public DataSet GetSalaryData(GetSalaryEntity model) { throw new NotImplementedException(); }
        public DataSet GetSettlementDetail(int salarySettlementID) { throw new NotImplementedException(); }
        public DataSet GetStaffSalaryDetail(int staffSalaryID, int staffID) { throw new NotImplementedException(); }
    }
}
