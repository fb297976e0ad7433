// Stand-in for the ERP's HR service: computes each answer from the tables of StubStore (staff, staff
// records, photos, meals, attendance, reward and punishment, salary settlements).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>人事服务</summary>
    public partial class HRModuleService : IHRModuleService
    {
        /// <summary>员工：每人一行，含员工表的全部列及状态、性别、婚姻、民族、学历、部门、工种、职务的名称</summary>
        public DataSet SearchHrStaff(SearchStaffEntity condition)
        {
            lock (StubStore.SyncRoot)
            {
                DataTable result = StaffView();
                foreach (DataRow row in result.Rows.Cast<DataRow>().ToList())
                {
                    if (!StaffMatches(row, condition)) result.Rows.Remove(row);
                }
                result.AcceptChanges();
                return SystemModuleService.Wrap(result);
            }
        }

        /// <summary>员工是否满足条件（值为 null 的条件不过滤）</summary>
        internal static bool StaffMatches(DataRow staff, SearchStaffEntity c)
        {
            return (c.RStaffRecordIDList == null || c.RStaffRecordIDList.Length == 0 || c.RStaffRecordIDList.Contains(Convert.ToInt32(staff["StaffID"])))
                && Contains(staff["StaffCode"], c.StaffCode)
                && Contains(staff["StaffName"], c.StaffName)
                && (c.ValueFlag != true || Convert.ToInt32(staff["ValueFlag"]) == (int)Constant.ValueFlag.Valid)
                && (c.StaffStatusArray == null || c.StaffStatusArray.Length == 0 || c.StaffStatusArray.Contains(Convert.ToInt32(staff["StaffStatus"])))
                && Equal(staff["StaffID"], c.StaffID)
                && Equal(staff["OrganizationID"], c.OrganizationID)
                && Equal(staff["Jobs"], c.Jobs)
                && Equal(staff["Post"], c.Post);
        }

        internal static bool Contains(object value, string text)
        {
            return string.IsNullOrEmpty(text) || Convert.ToString(value).IndexOf(text.Trim(), StringComparison.OrdinalIgnoreCase) >= 0;
        }

        internal static bool Equal(object value, int? wanted)
        {
            return !wanted.HasValue || (value != DBNull.Value && Convert.ToInt32(value) == wanted.Value);
        }

        /// <summary>员工表与各名称的连接</summary>
        internal static DataTable StaffView()
        {
            DataTable result = StubStore.Table("Staff").Copy();
            result.TableName = "Staff";
            AddName(result, "StaffStatusName", "StaffStatus", "StaffStatus", "StaffStatusID", "StaffStatusName");
            AddName(result, "Gendername", "Gender", "GenderType", "GenderCode", "GenderName");
            AddName(result, "Maritalstatusname", "MaritalStatus", "MaritalStatus", "MaritalStatusID", "MaritalStatusName");
            AddName(result, "Nationalname", "National", "NationalType", "NationalID", "NationalName");
            AddName(result, "Educationalname", "Educational", "EducationalType", "EducationalID", "EducationalName");
            AddName(result, "Organizationname", "OrganizationID", "Organization", "OrganizationID", "OrganizationName");
            AddName(result, "Jobsname", "Jobs", "Jobs", "JobsID", "JobsName");
            AddName(result, "Postname", "Post", "Post", "PostID", "PostName");
            result.Columns.Add("LaidOffText", typeof(string));
            result.Columns.Add("DisabilityText", typeof(string));
            foreach (DataRow row in result.Rows)
            {
                row["LaidOffText"] = YesNo(row["LaidOff"]);
                row["DisabilityText"] = YesNo(row["Disability"]);
            }
            result.AcceptChanges();
            return result;
        }

        /// <summary>添加名称列：按 keyColumn 的值在 lookupTable 中找 lookupKey 相同的行，取其 lookupName</summary>
        internal static void AddName(DataTable table, string nameColumn, string keyColumn, string lookupTable, string lookupKey, string lookupName)
        {
            Dictionary<string, object> names = StubStore.Table(lookupTable).Rows.Cast<DataRow>()
                .ToDictionary(r => Convert.ToString(r[lookupKey]), r => r[lookupName]);
            table.Columns.Add(nameColumn, typeof(string));
            foreach (DataRow row in table.Rows)
            {
                object name;
                row[nameColumn] = names.TryGetValue(Convert.ToString(row[keyColumn]), out name) ? name : DBNull.Value;
            }
        }

        internal static string YesNo(object value)
        {
            return value != DBNull.Value && Convert.ToBoolean(value) ? "是" : "否";
        }
    }
}
