// Stand-in for the ERP's HR service, administrative reward and punishment part: saves and searches the StaffAdminRAP table.
using System;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    public partial class HRModuleService
    {
        /// <summary>
        /// 保存行政奖惩。Add：新增（未审核、有效），返回新 RAPID；Edit：按 RAPID 修改，记录已审核时 -1，
        /// OPTimeStamp 与保存的不同（或记录已不存在）时 -2。RAPID 在 HRStaffID 中返回。
        /// </summary>
        public HRResultEntity SaveStaffAdminRAPInfo(HRAdminRAPEntity rap, WCFConstant.FormMode mode)
        {
            lock (StubStore.SyncRoot)
            {
                if (FindStaff(rap.StaffID) == null)
                {
                    return new HRResultEntity { OperateStatus = 0 };
                }
                DataTable table = StubStore.Table("StaffAdminRAP");
                DataRow row;
                if (mode == WCFConstant.FormMode.Add)
                {
                    row = table.NewRow();
                    row["RAPID"] = StubStore.NextId("StaffAdminRAP");
                    row["CreateTime"] = DateTime.Now;
                    row["CreateUserID"] = SessionUser().UserID;
                    table.Rows.Add(row);
                }
                else
                {
                    row = table.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToInt32(r["RAPID"]) == rap.RAPID && Convert.ToInt32(r["ValueFlag"]) == (int)Constant.ValueFlag.Valid);
                    if (row == null || Convert.ToDateTime(row["OPTimeStamp"]) != rap.OPTimeStamp)
                    {
                        return new HRResultEntity { OperateStatus = -2 };
                    }
                    if (Convert.ToInt32(row["AuditStatus"]) != (int)Constant.ApprovalStatus.UnApproved)
                    {
                        return new HRResultEntity { OperateStatus = -1 };
                    }
                }
                row["StaffID"] = rap.StaffID;
                row["RAPType"] = Convert.ToInt32(rap.RAPType);
                row["RAPDate"] = rap.RAPDate;
                row["RAPAmount"] = Convert.ToDecimal(rap.RAPAmount);
                row["Reason"] = rap.Reason;
                row["AdministrationType"] = rap.AdministrationType > 0 ? (object)rap.AdministrationType : DBNull.Value;
                row["Remarks"] = rap.Remarks;
                row["AuditStatus"] = (int)Constant.ApprovalStatus.UnApproved;
                row["ValueFlag"] = (int)Constant.ValueFlag.Valid;
                row["OPTimeStamp"] = StubStore.Stamp();
                int rapID = Convert.ToInt32(row["RAPID"]);
                StubStore.Save();
                return new HRResultEntity { OperateStatus = 1, HRStaffID = rapID };
            }
        }

        /// <summary>
        /// 行政奖惩记录：按 IDList（RAPID）与 ValueFlag 过滤（为空时不过滤），附员工编码、姓名、考核类别与审核状态的名称。
        /// </summary>
        public DataSet SearcStaffAdminRAPInfo(SearchAdminRAPEntity condition)
        {
            lock (StubStore.SyncRoot)
            {
                DataTable result = Rows("StaffAdminRAP", row =>
                    (condition.IDList == null || condition.IDList.Length == 0 || condition.IDList.Contains(Convert.ToInt32(row["RAPID"])))
                    && (string.IsNullOrEmpty(condition.ValueFlag) || Convert.ToString(row["ValueFlag"]) == condition.ValueFlag));
                AddName(result, "StaffCode", "StaffID", "Staff", "StaffID", "StaffCode");
                AddName(result, "StaffName", "StaffID", "Staff", "StaffID", "StaffName");
                AddName(result, "AdministrationTypeName", "AdministrationType", "DataDictionary", "DictionaryID", "DictionaryName");
                result.Columns.Add("AuditStatusName", typeof(string));
                foreach (DataRow row in result.Rows)
                {
                    row["AuditStatusName"] = NameAt(ApprovalStatusNames, row["AuditStatus"]);
                }
                result.AcceptChanges();
                return SystemModuleService.Wrap(result);
            }
        }
    }
}
