/*
 * Defines the serializable data contracts that the service interfaces in Proxys.cs take and
 * return: save results, generic request and result envelopes, template files, organization query
 * input, and staff, photo, staff-record, reward-and-punishment and salary records, plus the
 * service-side FormMode enum. Each class is plain get/set properties with no logic. Callers fill
 * an entity, pass it to a service method and read back a status code or a DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>服务端使用的常量</summary>
    public static class WCFConstant
    {
        /// <summary>保存模式</summary>
        public enum FormMode { Add, Edit }
    }

    /// <summary>
    /// 人事服务保存、审核、停用的结果。OperateStatus &gt; 0 成功；-1 规则不允许；-2 记录已被修改；
    /// -3 员工已被修改；-4 员工已被使用不能停用；-5 记录不能停用。
    /// </summary>
    [Serializable]
    public class HRResultEntity
    {
        /// <summary>
        /// The meaning of each value depends on the operation called, so callers branch on it per
        /// method; F_HR_0902 gives -1 and -2 its own meal-specific meanings.
        /// </summary>
        public int OperateStatus { get; set; }
        public int HRStaffID { get; set; }
        /// <summary>
        /// F_HR_0902 adds this value to its list of saved IDs after each successful save.
        /// </summary>
        public int HRStaffRecordID { get; set; }
        public string OperateLogInfo { get; set; }
    }

    /// <summary>通用请求的结果</summary>
    [Serializable]
    public class ServiceResultEntity
    {
        /// <summary>
        /// Status is typed with the ServiceResultStatus enum from Basics.BaseResources, which the
        /// client code also uses.
        /// </summary>
        public Basics.BaseResources.Constant.ServiceResultStatus Status { get; set; }
        /// <summary>
        /// Result is typed object, so the caller must know which concrete type a given request
        /// returns and cast it.
        /// </summary>
        public object Result { get; set; }
        public string Message { get; set; }
    }

    /// <summary>模板文件</summary>
    [Serializable]
    public class TempletFileEntity
    {
        public string FileName { get; set; }
        /// <summary>
        /// FileContent holds the whole file in memory as one byte array.
        /// </summary>
        public byte[] FileContent { get; set; }
    }

    /// <summary>通用请求：按 NameSpace 与 Name 分派</summary>
    [Serializable]
    public class ClientRequestEntity
    {
        /// <summary>
        /// DoRequest in ICommonModuleService takes this entity; NameSpace and Name are its only
        /// routing fields, with tabular input in Data and extra values in Properties.
        /// </summary>
        public string NameSpace { get; set; }
        public string Name { get; set; }
        public DataSet Data { get; set; }
        /// <summary>
        /// Properties has no setter and is created with each instance, so it is never null on a new
        /// entity and callers add entries rather than replace it.
        /// </summary>
        public Dictionary<string, object> Properties { get; } = new Dictionary<string, object>();
    }

    /// <summary>组织机构查询条件</summary>
    [Serializable]
    public class OrganizationEntity
    {
        /// <summary>
        /// SelectOrganizationData in ISystemModuleService takes this entity as its only argument.
        /// </summary>
        public int in_UserID { get; set; }
        public int in_AccountID { get; set; }
    }

    /// <summary>员工档案</summary>
    [Serializable]
    public class StaffEntity
    {
        public int StaffID { get; set; }
        public DateTime OPTimeStamp { get; set; }
        public string StaffCode { get; set; }
        public string StaffName { get; set; }
        public string IDCardNo { get; set; }
        /// <summary>
        /// Birthday and JoinPartyDate are nullable and may be left unset; the numeric and boolean
        /// fields default to 0 and false.
        /// </summary>
        public DateTime? Birthday { get; set; }
        public string Gender { get; set; }
        public int MaritalStatus { get; set; }
        public string HomeTown { get; set; }
        public string PolicitalStatus { get; set; }
        public int National { get; set; }
        public int Educational { get; set; }
        public string Graduated { get; set; }
        public string SpecialField { get; set; }
        public string Telephone { get; set; }
        public decimal Height { get; set; }
        public string BloodGroup { get; set; }
        public decimal Weight { get; set; }
        public string Address { get; set; }
        public bool LaidOff { get; set; }
        public bool Disability { get; set; }
        public DateTime? JoinPartyDate { get; set; }
        public string Email { get; set; }
        public string OpeningBank { get; set; }
        public string AccountNo { get; set; }
        public string Remarks { get; set; }
        public int StaffStatus { get; set; }
        public bool ValueFlag { get; set; }
        public int OrganizationID { get; set; }
        public int Post { get; set; }
        public int Jobs { get; set; }
    }

    /// <summary>员工照片</summary>
    [Serializable]
    public class StaffPhotoEntity
    {
        public int StaffPhotoID { get; set; }
        public int StaffID { get; set; }
        /// <summary>
        /// Thumbnail and Photo are separate byte arrays; AddStaffInfo and EditStaffInfo take a list
        /// of these together with the staff entity.
        /// </summary>
        public byte[] Thumbnail { get; set; }
        public byte[] Photo { get; set; }
        public int AccountID { get; set; }
        /// <summary>
        /// ValueFlag is an int here, while StaffEntity and DKStaffEntity use bool.
        /// </summary>
        public int ValueFlag { get; set; }
        public DateTime CreateTime { get; set; }
        public int CreateUserID { get; set; }
        public DateTime UpdateTime { get; set; }
        public int UpdateUserID { get; set; }
        public DateTime OPTimeStamp { get; set; }
    }

    /// <summary>员工履历（入职、转正、离职、工种/职务/部门调整共用）</summary>
    [Serializable]
    public class StaffRecordEntity
    {
        public int StaffRecordID { get; set; }
        public int StaffID { get; set; }
        public string StaffCode { get; set; }
        /// <summary>
        /// RecordType distinguishes the kinds of record that share this class; the Original* and
        /// Target* fields hold before and after values and are nullable so they can stay unset.
        /// </summary>
        public int RecordType { get; set; }
        public DateTime? ExProbationEndDate { get; set; }
        public DateTime RecordDate { get; set; }
        public int? OriginalStaffStatus { get; set; }
        public int? OriginalJobs { get; set; }
        public int? OriginalOrganizationID { get; set; }
        public int? OriginalPost { get; set; }
        public int? OriginalUserID { get; set; }
        public string OriginalUserCode { get; set; }
        public int? TargetUserID { get; set; }
        public string TargetUserCode { get; set; }
        public int? TargetStaffStatus { get; set; }
        public int? TargetJobs { get; set; }
        public int? TargetOrganizationID { get; set; }
        public int? TargetPost { get; set; }
        public string Reason { get; set; }
        public int ApprovalStatus { get; set; }
        public string Suggestion { get; set; }
        public int ValueFlag { get; set; }
        public DateTime OPTimeStamp { get; set; }
        public int Applicant { get; set; }
        public string Remarks { get; set; }
    }

    /// <summary>行政奖惩</summary>
    [Serializable]
    public class HRAdminRAPEntity
    {
        public int RAPID { get; set; }
        public int StaffID { get; set; }
        public double RAPType { get; set; }
        public string Reason { get; set; }
        public DateTime RAPDate { get; set; }
        public double RAPAmount { get; set; }
        public int AdministrationType { get; set; }
        public string Remarks { get; set; }
        public int AuditStatus { get; set; }
        public int ValueFlag { get; set; }
        public DateTime OPTimeStamp { get; set; }
    }

    /// <summary>行政奖惩查询条件</summary>
    [Serializable]
    public class SearchAdminRAPEntity
    {
        /// <summary>
        /// ValueFlag is a string here although HRAdminRAPEntity.ValueFlag is an int; IDList filters
        /// by record IDs.
        /// </summary>
        public string ValueFlag { get; set; }
        public int[] IDList { get; set; }
    }

    /// <summary>工资结算</summary>
    [Serializable]
    public class GetSalaryEntity
    {
        /// <summary>
        /// AddSalarySettlement, EditSalarySettlement and GetSalaryData take this entity; the add
        /// and edit calls return an int rather than an HRResultEntity.
        /// </summary>
        public int SalarySettlementID { get; set; }
        public DateTime? AccountMonth { get; set; }
        public DateTime? SalaryDateS { get; set; }
        public DateTime? SalaryDateE { get; set; }
        public decimal SettlementAmount { get; set; }
        public decimal AdjustmentAmount { get; set; }
        public decimal TotalAmount { get; set; }
        public string Remarks { get; set; }
        public int WagesMainId { get; set; }
        public int WagesMainIdE { get; set; }
    }
}
