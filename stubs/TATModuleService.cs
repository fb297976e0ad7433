// Stand-in for the ERP's attendance (TAT) service: serves the pay strategies from the tables of StubStore.
using System;
using System.Data;
using System.Globalization;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>考勤服务</summary>
    public class TATModuleService : ITATModuleService
    {
        /// <summary>
        /// 在用的工资策略：0 基本工资、1 休息及缺勤扣罚、2 计件工价、3 质检工价（均为 start 时已生效的最新一条在前）、
        /// 4 缺陷扣罚、5 行政考核、6 进度考核、7 主管工资
        /// </summary>
        public DataSet GetAllUseStrategy(DateTime start)
        {
            lock (StubStore.SyncRoot)
            {
                DataSet result = new DataSet();
                result.Tables.Add(StubStore.Select("StrategyBasic", "ValueFlag = 1", "JobsID, SalaryType"));
                result.Tables.Add(StubStore.Select("StrategyOption", "ValueFlag = 1", "JobsId, StrategyOptionID"));
                string inUse = string.Format(CultureInfo.InvariantCulture, "ValueFlag = 1 AND BeginDate <= #{0:MM/dd/yyyy}# AND WagesType = ", start);
                DataTable processWages = StubStore.Select("StrategyWages", inUse + 1, "BeginDate DESC");
                processWages.TableName = "StrategyProcessWages";
                result.Tables.Add(processWages);
                DataTable qualityWages = StubStore.Select("StrategyWages", inUse + 2, "BeginDate DESC");
                qualityWages.TableName = "StrategyQualityWages";
                result.Tables.Add(qualityWages);
                result.Tables.Add(StubStore.Select("StrategyDefect", "ValueFlag = 1", "StrategyDefectID"));
                result.Tables.Add(StubStore.Select("StrategyAdmin", "ValueFlag = 1", "AdministrationID"));
                result.Tables.Add(StubStore.Select("StrategyProgress", "ValueFlag = 1", "ProgressID"));
                result.Tables.Add(StubStore.Select("StrategyManager", "ValueFlag = 1", "ManagerSalaryID"));
                return result;
            }
        }
    }
}
