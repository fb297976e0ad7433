/*
 * Named constants and enums for form modes, request results, cached tables, staff record types,
 * approval and staff states, and an error flag.
 */
namespace Brisalin.LANLEVO.PRD.Basics.BaseResources
{
    /// <summary>
    /// 系统常量：窗体模式、状态、记录类型等。数值与服务端表中保存的值一致。
    /// </summary>
    public static class Constant
    {
        /// <summary>行政奖惩的考核类别（数据字典类型）</summary>
        public const string ASE_ASE001 = "ASE001";

        /// <summary>窗体模式</summary>
        public enum FormMode { Add, Edit, Audit }

        /// <summary>服务请求结果</summary>
        public enum ServiceResultStatus { Success, Failure }

        /// <summary>登录时缓存的系统参数表</summary>
        public enum SysCacheTable { StaffStatus, GenderType, MaritalStatus, NationalType, EducationalType }

        /// <summary>员工履历类型</summary>
        public enum StaffRecordType
        {
            /// <summary>
            /// No member has the value 0, so default(StaffRecordType) matches no named record type.
            /// </summary>
            Entry = 1,              // 入职
            BecomePositive = 2,     // 转正
            Dimission = 3,          // 离职
            AdjustJobs = 4,         // 工种调整
            PostAdjustment = 5,     // 职务调整
            OrganizationAdjust = 6  // 部门调整
        }

        /// <summary>有效标识（停用的行为 0）</summary>
        public enum ValueFlag { Valid = 1 }

        /// <summary>审核状态</summary>
        public enum ApprovalStatus
        {
            /// <summary>
            /// UnApproved is 0, so an unset ApprovalStatus reads as UnApproved.
            /// </summary>
            UnApproved = 0,     // 未审核
            Approved = 1,       // 审核通过
            DisableApprove = 2, // 审核不通过
            InApprove = 3       // 审核中
        }

        /// <summary>员工状态</summary>
        public enum StaffStatus
        {
            /// <summary>
            /// Split is 0, so an unset StaffStatus reads as Split.
            /// </summary>
            Split = 0,      // 未入职
            Probation = 1,  // 试用
            Formal = 2,     // 正式
            Dimission = 3   // 已离职
        }

        /// <summary>人事服务的错误标识</summary>
        public enum HRErrorFlag { ErrorTurnoverDate = -5 }
    }
}
