// Stand-in for the ERP's system service (organizations, job types, posts, users, settings): computes each
// answer from the tables of StubStore.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>系统服务</summary>
    public class SystemModuleService : ISystemModuleService
    {
        /// <summary>部门：含全称（各级名称以「→」连接）及其长度</summary>
        public DataSet SelectOrganizationData(OrganizationEntity condition)
        {
            lock (StubStore.SyncRoot)
            {
                DataTable organizations = StubStore.Table("Organization");
                DataTable result = new DataTable("Organization");
                result.Columns.Add("OrganizationID", typeof(int));
                result.Columns.Add("OrganizationCode", typeof(string));
                result.Columns.Add("OrganizationName", typeof(string));
                result.Columns.Add("OrganizationFullName", typeof(string));
                result.Columns.Add("FullNameLength", typeof(int));
                result.Columns.Add("ValueFlag", typeof(int));
                foreach (DataRow row in organizations.Rows)
                {
                    string fullName = FullName(organizations, row);
                    result.Rows.Add(row["OrganizationID"], row["OrganizationCode"], row["OrganizationName"], fullName, fullName.Length, row["ValueFlag"]);
                }
                return Wrap(result);
            }
        }

        public DataSet GetAllJobsInfo()
        {
            lock (StubStore.SyncRoot) return Wrap(StubStore.Table("Jobs").Copy());
        }

        public DataSet GetAllPostInfo()
        {
            lock (StubStore.SyncRoot) return Wrap(StubStore.Table("Post").Copy());
        }

        /// <summary>有效的工种（JOBSID、JOBSCODE、JOBSNAME）</summary>
        public DataSet GetJobsData(int id)
        {
            return ActiveRows("Jobs", "JOBS");
        }

        /// <summary>有效的职务（POSTID、POSTCODE、POSTNAME）</summary>
        public DataSet GetPostData(int id)
        {
            return ActiveRows("Post", "POST");
        }

        /// <summary>用户</summary>
        public DataSet GetUserRowData(int userID)
        {
            lock (StubStore.SyncRoot)
            {
                return Wrap(StubStore.Select("Users", "UserID = " + userID));
            }
        }

        /// <summary>待结算月份（DateValue）：最后一次结算的下一个月；尚无结算时为 null</summary>
        public DataSet GetSettlementTime()
        {
            lock (StubStore.SyncRoot)
            {
                DataRow[] settlements = StubStore.Table("SalarySettlement").Select("ValueFlag = 1", "AccountMonth DESC");
                if (settlements.Length == 0) return null;
                DateTime last = Convert.ToDateTime(settlements[0]["AccountMonth"]);
                DataTable result = new DataTable("SettlementTime");
                result.Columns.Add("DateValue", typeof(DateTime));
                result.Rows.Add(new DateTime(last.Year, last.Month, 1).AddMonths(1));
                return Wrap(result);
            }
        }

        /// <summary>系统参数：Tables[0] 为系统设置，其后每个 SysCacheTable 一张表</summary>
        public DataSet GetSystemData()
        {
            lock (StubStore.SyncRoot)
            {
                DataSet result = new DataSet();
                result.Tables.Add(StubStore.Table("Settings").Copy());
                foreach (string name in Enum.GetNames(typeof(Constant.SysCacheTable)))
                {
                    result.Tables.Add(StubStore.Table(name).Copy());
                }
                return result;
            }
        }

        private static DataSet ActiveRows(string table, string prefix)
        {
            lock (StubStore.SyncRoot)
            {
                DataTable result = new DataTable(table);
                result.Columns.Add(prefix + "ID", typeof(int));
                result.Columns.Add(prefix + "CODE", typeof(string));
                result.Columns.Add(prefix + "NAME", typeof(string));
                foreach (DataRow row in StubStore.Table(table).Select("ValueFlag = 1", table + "ID"))
                {
                    result.Rows.Add(row[table + "ID"], row[table + "Code"], row[table + "Name"]);
                }
                return Wrap(result);
            }
        }

        private static string FullName(DataTable organizations, DataRow row)
        {
            List<string> names = new List<string>();
            for (DataRow current = row; current != null;)
            {
                names.Insert(0, Convert.ToString(current["OrganizationName"]));
                current = current["ParentID"] == DBNull.Value ? null
                    : organizations.Select("OrganizationID = " + current["ParentID"]).FirstOrDefault();
            }
            return string.Join("→", names);
        }

        internal static DataSet Wrap(DataTable table)
        {
            DataSet result = new DataSet();
            result.Tables.Add(table);
            return result;
        }
    }
}
