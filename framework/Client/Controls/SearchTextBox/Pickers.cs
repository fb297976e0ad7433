/*
 * Defines dkJobsSearchBox and dkUserInfoSearchBox. dkJobsSearchBox is a job-type picker on
 * SearchBoxBase that loads job rows, matches JOBSCODE or JOBSNAME, and stores the chosen row's ID,
 * code and name. dkUserInfoSearchBox is a plain UserControl with settable user properties and no
 * behavior or child controls of its own.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox
{
    /// <summary>工种选择框</summary>
    public class dkJobsSearchBox : SearchBoxBase
    {
        private string _jobsName;

        public int? JobsID { get; set; }
        public string JobsCode { get; set; }
        public string JobsName { get { return _jobsName; } set { _jobsName = value; Text = value; } }

        protected override string CodeColumn => "JOBSCODE";
        protected override string NameColumn => "JOBSNAME";

        protected override DataTable LoadRows()
        {
            return SystemModuleProxy.Service.GetJobsData(0).Tables[0];
        }

        /// <summary>
        /// Emptying the text drops only JobsID; the code and name keep the last pick.
        /// </summary>
        protected override void ClearID() { JobsID = null; }

        protected override void Pick(DataRow row)
        {
            // JOBSID must hold a value; the code is read through Value, so a missing JOBSCODE
            // column gives an empty string.
            JobsID = Convert.ToInt32(row["JOBSID"]);
            JobsCode = Convert.ToString(Value(row, CodeColumn));
            // The JobsName setter also puts the name in the text box.
            JobsName = Convert.ToString(row[NameColumn]);
        }
    }

    /// <summary>用户选择框（只显示设置的用户）</summary>
    public class dkUserInfoSearchBox : UserControl
    {
        /// <summary>
        /// Each property here only stores its value; nothing is displayed or looked up.
        /// </summary>
        public DataTable DataSource { get; set; }
        public bool IsMustInput { get; set; }
        public bool IsWorker { get; set; }
        public bool PurviewOperateFlag { get; set; }
        public byte PurviewType { get; set; }
        public string Title { get; set; }
        public System.Drawing.Color TxtUserBackColor { get; set; }
        public string UserCode { get; set; }
        public int? UserID { get; set; }
        public string UserIDS { get; set; }
        public string UserName { get; set; }
    }
}
