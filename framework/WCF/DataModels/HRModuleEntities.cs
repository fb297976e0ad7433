/*
 * Defines the HR query-condition entities and the daily meal record exchanged with
 * IHRModuleService. The search entities use nullable fields so an unused condition can stay null,
 * while StaffDailyMealEntity carries the six meal flags as plain booleans.
 */
using System;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule
{
    /// <summary>员工及履历的查询条件；值为 null 的条件不参与过滤</summary>
    [Serializable]
    public class SearchStaffEntity
    {
        /// <summary>SearchHrStaff 中为员工ID，SearchHrStaffAndRecord 中为履历ID</summary>
        public int[] RStaffRecordIDList { get; set; }
        public string StaffCode { get; set; }
        public string StaffName { get; set; }
        public bool? ValueFlag { get; set; }
        public int[] StaffStatusArray { get; set; }
        /// <summary>
        /// Recordtype and RValueflag are nullable ints, unlike ValueFlag above, which is a nullable
        /// bool.
        /// </summary>
        public int? Recordtype { get; set; }
        public int? RValueflag { get; set; }
        public int? StaffID { get; set; }
        public int? RStaffRecordID { get; set; }
        public int? OrganizationID { get; set; }
        public int? Jobs { get; set; }
        public int? Post { get; set; }
    }

    /// <summary>报餐查询条件</summary>
    [Serializable]
    public class SearchDailyMealEntity
    {
        public int? StaffID { get; set; }
        /// <summary>
        /// F_HR_0902 sets StartMealDate to the chosen day at midnight and EndMealDate to the next
        /// midnight, to look up one staff member's meal for that day.
        /// </summary>
        public DateTime? StartMealDate { get; set; }
        public DateTime? EndMealDate { get; set; }
        /// <summary>
        /// The six meal conditions are strings, unlike the booleans in StaffDailyMealEntity;
        /// F_HR_0902 leaves them null.
        /// </summary>
        public string OrderBreakfast { get; set; }
        public string OrderLunch { get; set; }
        public string OrderDinner { get; set; }
        public string MealBreakfast { get; set; }
        public string MealLunch { get; set; }
        public string MealDinner { get; set; }
        public int? OrganizationID { get; set; }
        public int? Jobs { get; set; }
        public int? Post { get; set; }
    }

    /// <summary>一条报餐：员工、报餐日期、预定与用餐的早午晚餐、备注</summary>
    [Serializable]
    public class StaffDailyMealEntity
    {
        public int StaffID { get; set; }
        /// <summary>
        /// F_HR_0902 passes only the date part of its picker value here, so records from that form
        /// carry a midnight time.
        /// </summary>
        public DateTime MealDate { get; set; }
        public bool OrderBreakfast { get; set; }
        public bool OrderLunch { get; set; }
        public bool OrderDinner { get; set; }
        public bool MealBreakfast { get; set; }
        public bool MealLunch { get; set; }
        public bool MealDinner { get; set; }
        public string Remarks { get; set; }
    }

    /// <summary>考勤查询条件</summary>
    [Serializable]
    public class SearchAttendanceEntity
    {
        public int? StaffID { get; set; }
        public DateTime? StartAttendanceDate { get; set; }
        public DateTime? EndAttendanceDate { get; set; }
    }
}
