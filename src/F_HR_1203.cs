/*
 * Shows one staff member's salary breakdown in seven read-only grids, one per tab. The constructor
 * stores the salary record ID, staff ID and name, and shows the name. On Load,
 * GetStaffSalaryDetail fetches a DataSet and binds tables 0 to 6 to the grids in tab order. Load
 * errors go to ExceptionManager. A toolbar button fits column widths on the current tab.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
    public partial class F_HR_1203 : FormBase
    {
        /// <summary>
        /// With _staffID, this is the key passed to the detail query.
        /// </summary>
        private int _staffSalaryID;
        private int _staffID;//员工ID
        private string _staffName;

        #region 初始化
        public F_HR_1203(int staffSalaryID,int staffID,string staffName)
        {
            InitializeComponent();
            _staffSalaryID = staffSalaryID;
            this._staffID = staffID;
            _staffName = staffName;

            lblStaffName.Text = _staffName;
        }
        #endregion

        #region 加载窗体

        private void F_HR_1203_Load(object sender, EventArgs e)
        {
            try
            {
                GetStaffSalaryDetail();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion

        #region 自适应列宽

        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // Only direct children of the selected page are checked; the type test skips the
            // expand and collapse buttons on two tabs.
            foreach (Control control in this.tctlRight.SelectedTab.Controls)
            {
                if (control is DataGridView)
                {
                    ((DataGridView)control).AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                }
            }
        }

        #endregion

        #region 私有函数

        /// <summary>
        /// 获取员工工资详细信息
        /// </summary>
        public void GetStaffSalaryDetail()
        {
            try
            {
                DataSet DS = HRModuleProxy.Service.GetStaffSalaryDetail(_staffSalaryID, _staffID);
                // A null DataSet leaves every grid unbound. Otherwise the DataSet must hold at
                // least seven tables in this order, or the indexing throws up to the Load handler.
                if (DS != null)
                {
                    // Auto-generation is off, so only the designer columns show. They match table
                    // columns by DataPropertyName, and any other returned columns stay hidden.
                    dgvBasicSalary.AutoGenerateColumns = false;
                    dgvProgress.AutoGenerateColumns = false;
                    dgvAdmin.AutoGenerateColumns = false;
                    dgvWages.AutoGenerateColumns = false;
                    dgvDefectFine.AutoGenerateColumns = false;
                    dgvScrapFine.AutoGenerateColumns = false;
                    dgvManager.AutoGenerateColumns = false;
                    
                    ////基本工资
                    dgvBasicSalary.DataSource = DS.Tables[0];
                    ////进度考核
                    dgvProgress.DataSource = DS.Tables[1];
                    ////行政考核
                    dgvAdmin.DataSource = DS.Tables[2];
                    ////计价

                    dgvWages.DataSource = DS.Tables[3];

                    ////缺陷扣罚
                    dgvDefectFine.DataSource = DS.Tables[4];
                    ////损坯扣罚
                    dgvScrapFine.DataSource = DS.Tables[5];
                    //管理岗位
                    dgvManager.DataSource = DS.Tables[6];
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }
}
