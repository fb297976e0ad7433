using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using static Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant;

namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
    /// <summary>
    /// 员工报餐（新建、编辑）
    /// </summary>
    public class F_HR_0902 : FormBase
    {
        public F_HR_0902(FormMode mode)
        {
            this.Name = "F_HR_0902";
            this.Text = "员工报餐";
        }
    }
}
