// Stand-in for the ERP's HR service, daily meals (员工报餐): searches the bookings of table StaffDailyMeal and
// stores one booking per employee and day.
using System;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    public partial class HRModuleService
    {
        /// <summary>报餐的六项（存储列名；显示列名为其后加 Name）</summary>
        private static readonly string[] MealColumns = { "OrderBreakfast", "OrderLunch", "OrderDinner", "MealBreakfast", "MealLunch", "MealDinner" };

        /// <summary>
        /// 报餐一览：列表的列（员工、部门、工种名称，报餐日期，六项的是/否，备注，创建时间），按报餐日期、员工编码排序。
        /// 员工、报餐日期 [StartMealDate, EndMealDate)、六项（"是"/"否"）、部门、工种、职务中已设置的条件参与过滤。
        /// </summary>
        public DataSet SearcStaffDailyMealInfo(SearchDailyMealEntity condition)
        {
            lock (StubStore.SyncRoot)
            {
                DataTable result = new DataTable("StaffDailyMeal");
                result.Columns.Add("STAFFID", typeof(int));
                result.Columns.Add("STAFFCODE", typeof(string));
                result.Columns.Add("STAFFNAME", typeof(string));
                result.Columns.Add("Organizationname", typeof(string));
                result.Columns.Add("Jobsname", typeof(string));
                result.Columns.Add("MealDate", typeof(DateTime));
                foreach (string column in MealColumns)
                {
                    result.Columns.Add(column + "Name", typeof(string));
                }
                result.Columns.Add("Remarks", typeof(string));
                result.Columns.Add("CreateTime", typeof(DateTime));

                string[] wanted = { condition.OrderBreakfast, condition.OrderLunch, condition.OrderDinner, condition.MealBreakfast, condition.MealLunch, condition.MealDinner };
                var staffByID = StaffView().Rows.Cast<DataRow>().ToDictionary(r => Convert.ToInt32(r["StaffID"]));
                var meals = StubStore.Table("StaffDailyMeal").Rows.Cast<DataRow>()
                    .Where(m => staffByID.ContainsKey(Convert.ToInt32(m["StaffID"])))
                    .Select(m => new { Meal = m, Staff = staffByID[Convert.ToInt32(m["StaffID"])] })
                    .OrderBy(x => (DateTime)x.Meal["MealDate"]).ThenBy(x => Convert.ToString(x.Staff["StaffCode"]));
                foreach (var item in meals)
                {
                    DataRow meal = item.Meal;
                    DataRow staff = item.Staff;
                    DateTime mealDate = (DateTime)meal["MealDate"];
                    if (!Equal(meal["StaffID"], condition.StaffID)
                        || (condition.StartMealDate.HasValue && mealDate < condition.StartMealDate.Value)
                        || (condition.EndMealDate.HasValue && mealDate >= condition.EndMealDate.Value)
                        || !Equal(staff["OrganizationID"], condition.OrganizationID)
                        || !Equal(staff["Jobs"], condition.Jobs)
                        || !Equal(staff["Post"], condition.Post)
                        || MealColumns.Where((column, i) => !string.IsNullOrEmpty(wanted[i]) && YesNo(meal[column]) != wanted[i]).Any())
                    {
                        continue;
                    }
                    DataRow row = result.NewRow();
                    row["STAFFID"] = meal["StaffID"];
                    row["STAFFCODE"] = staff["StaffCode"];
                    row["STAFFNAME"] = staff["StaffName"];
                    row["Organizationname"] = staff["Organizationname"];
                    row["Jobsname"] = staff["Jobsname"];
                    row["MealDate"] = mealDate;
                    foreach (string column in MealColumns)
                    {
                        row[column + "Name"] = YesNo(meal[column]);
                    }
                    row["Remarks"] = meal["Remarks"];
                    row["CreateTime"] = meal["CreateTime"];
                    result.Rows.Add(row);
                }
                result.AcceptChanges();
                return SystemModuleService.Wrap(result);
            }
        }

        /// <summary>
        /// 保存一条报餐（员工 + 报餐日期确定一条）。Add：该员工当天已有报餐时为 -1；Edit：改写该员工当天的报餐，
        /// 不存在时为 -2。成功时 OperateStatus = 1，HRStaffID 为员工ID，HRStaffRecordID 为报餐ID。
        /// </summary>
        public HRResultEntity SaveStaffDailyMealInfo(StaffDailyMealEntity meal, WCFConstant.FormMode mode)
        {
            lock (StubStore.SyncRoot)
            {
                DataTable table = StubStore.Table("StaffDailyMeal");
                DateTime mealDate = meal.MealDate.Date;
                DataRow row = table.Rows.Cast<DataRow>().FirstOrDefault(r =>
                    Convert.ToInt32(r["StaffID"]) == meal.StaffID && ((DateTime)r["MealDate"]).Date == mealDate);
                DateTime now = StubStore.Stamp();
                if (mode == WCFConstant.FormMode.Add)
                {
                    if (row != null) return new HRResultEntity { OperateStatus = -1 };
                    row = table.NewRow();
                    row["DailyMealID"] = StubStore.NextId("StaffDailyMeal");
                    row["StaffID"] = meal.StaffID;
                    row["MealDate"] = mealDate;
                    row["CreateTime"] = now;
                    table.Rows.Add(row);
                }
                else if (row == null)
                {
                    return new HRResultEntity { OperateStatus = -2 };
                }
                row["OrderBreakfast"] = meal.OrderBreakfast;
                row["OrderLunch"] = meal.OrderLunch;
                row["OrderDinner"] = meal.OrderDinner;
                row["MealBreakfast"] = meal.MealBreakfast;
                row["MealLunch"] = meal.MealLunch;
                row["MealDinner"] = meal.MealDinner;
                row["Remarks"] = (object)meal.Remarks ?? DBNull.Value;
                row["UpdateTime"] = now;
                int mealID = Convert.ToInt32(row["DailyMealID"]);
                StubStore.Save();
                return new HRResultEntity { OperateStatus = 1, HRStaffID = meal.StaffID, HRStaffRecordID = mealID };
            }
        }
    }
}
