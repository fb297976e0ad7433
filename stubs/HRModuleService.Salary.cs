// Stand-in for the ERP's salary settlement service: serves the data F_HR_1202 settles from, stores the
// settlements it submits, edits and audits, and gives one employee's settlement detail for F_HR_1203.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    public partial class HRModuleService
    {
        /// <summary>结算明细表（与 GetSettlementDetail(0) 的第 1、3～10 张表同序）</summary>
        private static readonly string[] SalaryDetailTables =
        {
            "SalaryBasic", "SalaryWages", "SalaryDefectFine", "SalaryScrapFine", "SalaryAdmin",
            "SalaryAdminDetail", "SalaryProgress", "SalaryProgressDetail", "SalaryManager"
        };

        /// <summary>
        /// 结算明细：id 为 0 时为待填的空表（员工工资、基本工资、考勤、计件、缺陷、损坯、行政、行政明细、进度、进度明细、主管工资），
        /// 否则为该结算的员工工资行及结算主表
        /// </summary>
        public DataSet GetSettlementDetail(int salarySettlementID)
        {
            lock (StubStore.SyncRoot)
            {
                DataSet result = new DataSet();
                if (salarySettlementID == 0)
                {
                    result.Tables.Add(StubStore.Table("StaffSalary").Clone());
                    foreach (string name in SalaryDetailTables)
                    {
                        result.Tables.Add(StubStore.Table(name).Clone());
                        if (name == "SalaryBasic")
                        {
                            DataTable attendance = new DataTable("SalaryAttendance");
                            attendance.Columns.Add("StaffID", typeof(int));
                            result.Tables.Add(attendance);
                        }
                    }
                    return result;
                }
                DataTable staffSalary = StubStore.Table("StaffSalary").Clone();
                foreach (DataRow row in StubStore.Table("StaffSalary").Select("SalarySettlementID = " + salarySettlementID, "StaffSalaryID"))
                {
                    staffSalary.ImportRow(row);
                }
                DataTable main = StubStore.Table("SalarySettlement").Clone();
                foreach (DataRow row in StubStore.Table("SalarySettlement").Select("SalarySettlementID = " + salarySettlementID))
                {
                    main.ImportRow(row);
                }
                result.Tables.Add(staffSalary);
                result.Tables.Add(main);
                return result;
            }
        }
    }
}
