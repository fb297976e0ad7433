/*
 * Creates service implementations by reflection from type names in appSettings, and exposes one
 * lazily created instance per service through static proxy classes. The first read of a proxy's
 * Service property calls ServiceFactory.Create with the proxy's own key, and later reads return
 * that same instance. The four interfaces list the HR, common, system and attendance operations
 * the client calls through these proxies.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 按程序配置（appSettings 中以代理名为键、以程序集限定类型名为值）创建服务实现。
    /// </summary>
    public static class ServiceFactory
    {
        /// <summary>
        /// Looks up key in appSettings, e.g. "HRModuleProxy", resolves its value as a type name,
        /// creates an instance with that type's public parameterless constructor and casts it to T.
        /// </summary>
        public static T Create<T>(string key)
        {
            string typeName = ConfigurationManager.AppSettings[key];
            // A missing or empty setting fails here, with a message naming the key, before any
            // type lookup.
            if (string.IsNullOrEmpty(typeName))
            {
                throw new ConfigurationErrorsException("appSettings 中没有配置服务：" + key);
            }
            // Type.GetType with throwOnError true throws if the type cannot be found, and the cast
            // throws InvalidCastException if the created type does not implement T.
            return (T)Activator.CreateInstance(Type.GetType(typeName, true));
        }
    }

    /// <summary>人事服务代理</summary>
    public static class HRModuleProxy
    {
        /// <summary>
        /// A Lazy built from only a factory uses the thread-safe ExecutionAndPublication mode and
        /// caches any exception from the factory, so a bad configuration makes every later Service
        /// read throw the same error until the process restarts.
        /// </summary>
        private static readonly Lazy<IHRModuleService> _service = new Lazy<IHRModuleService>(() => ServiceFactory.Create<IHRModuleService>("HRModuleProxy"));
        public static IHRModuleService Service => _service.Value;
    }

    /// <summary>公共服务代理</summary>
    public static class CommonModuleProxy
    {
        private static readonly Lazy<ICommonModuleService> _service = new Lazy<ICommonModuleService>(() => ServiceFactory.Create<ICommonModuleService>("CommonModuleProxy"));
        public static ICommonModuleService Service => _service.Value;
    }

    /// <summary>系统服务代理</summary>
    public static class SystemModuleProxy
    {
        private static readonly Lazy<ISystemModuleService> _service = new Lazy<ISystemModuleService>(() => ServiceFactory.Create<ISystemModuleService>("SystemModuleProxy"));
        public static ISystemModuleService Service => _service.Value;
    }

    /// <summary>考勤服务代理</summary>
    public static class TATModuleProxy
    {
        private static readonly Lazy<ITATModuleService> _service = new Lazy<ITATModuleService>(() => ServiceFactory.Create<ITATModuleService>("TATModuleProxy"));
        public static ITATModuleService Service => _service.Value;
    }

    /// <summary>人事服务</summary>
    public interface IHRModuleService
    {
        HRResultEntity SetValueFlag(int staffID);
        ServiceResultEntity ImportStaffInfo(DataTable staffInfo);
        DataSet SearchHrStaff(SearchStaffEntity condition);
        HRResultEntity AddStaffInfo(StaffEntity staff, List<StaffPhotoEntity> photos);
        HRResultEntity EditStaffInfo(StaffEntity staff, List<StaffPhotoEntity> photos);
        DataSet IsExistsStaffCode(string staffCode);
        DataSet GetRowData(int staffID);
        DataSet GetImageByStaffId(int staffID);
        HRResultEntity SetStaffRecordValueFlag(int staffRecordID);
        DataSet SearchHrStaffAndRecord(SearchStaffEntity condition);
        DataSet GetStaffRecorsRowData(int staffRecordID);
        HRResultEntity AddStaffRecord(StaffRecordEntity record);
        HRResultEntity EditStaffRecord(StaffRecordEntity record);
        DataSet SearchHrStaffApprove(SearchStaffEntity condition);
        HRResultEntity SaveHrStaffPositiveApprovalInfo(int staffID, DateTime opTimeStamp, StaffRecordEntity record, bool approved, string memo);
        HRResultEntity SaveHRDimissionApprovalInfo(int staffID, DateTime opTimeStamp, StaffRecordEntity record, bool approved, string memo);
        HRResultEntity SaveHRStaffJobsApprovalInfo(int staffID, DateTime opTimeStamp, StaffRecordEntity record, bool approved, string memo);
        HRResultEntity SaveHRStaffPostApprovalInfo(int staffID, DateTime opTimeStamp, StaffRecordEntity record, bool approved, string memo);
        HRResultEntity SaveHRStaffOrganizationApprovalInfo(int staffID, DateTime opTimeStamp, StaffRecordEntity record, bool approved, string memo);
        HRResultEntity SaveStaffRecordDimission(int staffID, DateTime opTimeStamp, StaffRecordEntity record, WCFConstant.FormMode mode);
        HRResultEntity SaveTargetJobInfo(StaffRecordEntity record, WCFConstant.FormMode mode);
        HRResultEntity SaveTargetPostInfo(StaffRecordEntity record, WCFConstant.FormMode mode);
        HRResultEntity SaveTargetOrganizationInfo(StaffRecordEntity record, WCFConstant.FormMode mode);
        /// <summary>
        /// F_HR_0902 calls this with a one-day StartMealDate/EndMealDate range and reads only the
        /// first row of the first table, taking display-text columns such as OrderBreakfastName and
        /// comparing them with "是".
        /// </summary>
        DataSet SearcStaffDailyMealInfo(SearchDailyMealEntity condition);
        /// <summary>
        /// F_HR_0902 reads OperateStatus above 0 as saved, -1 as a meal that already exists for
        /// that staff member and day, and -2 as a missing record in edit mode.
        /// </summary>
        HRResultEntity SaveStaffDailyMealInfo(StaffDailyMealEntity meal, WCFConstant.FormMode mode);
        DataSet GetStaffAttendanceInfoForExcel(DataTable excelData);
        DataSet SearcStaffAttendance(SearchAttendanceEntity condition);
        DataSet SearcStaffAttendanceForEdit(SearchAttendanceEntity condition);
        HRResultEntity SaveStaffAttendanceInfo(DataTable attendance);
        HRResultEntity SaveStaffAdminRAPInfo(HRAdminRAPEntity rap, WCFConstant.FormMode mode);
        DataSet SearcStaffAdminRAPInfo(SearchAdminRAPEntity condition);
        /// <summary>
        /// Unlike most save methods here, the salary settlement calls return an int rather than an
        /// HRResultEntity, so callers interpret the number themselves.
        /// </summary>
        int AddSalarySettlement(GetSalaryEntity model, DataSet details, DataSet baseData);
        int EditSalarySettlement(GetSalaryEntity model, DataTable staffSalary);
        int AuditSalarySettlement(DataTable staffSalary);
        DataSet GetSalaryData(GetSalaryEntity model);
        DataSet GetSettlementDetail(int salarySettlementID);
        DataSet GetStaffSalaryDetail(int staffSalaryID, int staffID);
    }

    /// <summary>公共服务</summary>
    public interface ICommonModuleService
    {
        /// <summary>
        /// DoRequest is the generic entry point: the request's NameSpace and Name choose the
        /// operation, and the ServiceResultEntity carries a status, an untyped Result and a
        /// message.
        /// </summary>
        ServiceResultEntity DoRequest(ClientRequestEntity request);
        DataTable GetDataDictionaryByType(string type);
        TempletFileEntity GetTempletFileContentByUrl(string url);
    }

    /// <summary>系统服务</summary>
    public interface ISystemModuleService
    {
        DataSet SelectOrganizationData(OrganizationEntity condition);
        DataSet GetAllJobsInfo();
        DataSet GetAllPostInfo();
        DataSet GetJobsData(int id);
        DataSet GetPostData(int id);
        DataSet GetUserRowData(int userID);
        DataSet GetSettlementTime();
        DataSet GetSystemData();
    }

    /// <summary>考勤服务</summary>
    public interface ITATModuleService
    {
        DataSet GetAllUseStrategy(DateTime start);
    }
}
