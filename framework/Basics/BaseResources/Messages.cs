/*
 * Static text tables for messages, button captions and form titles. Each property returns a fixed
 * string literal. Messages with {n} slots take their arguments through string.Format in slot
 * order.
 */
namespace Brisalin.LANLEVO.PRD.Basics.BaseResources
{
    /// <summary>提示信息（{n} 为调用处传入的参数）</summary>
    public static class Messages
    {
        /// <summary>
        /// Example: string.Format(MSG_CMN_I001, "员工", "保存") gives "员工保存成功！".
        /// </summary>
        public static string MSG_CMN_I001 => "{0}{1}成功！";
        public static string MSG_CMN_I002 => "没有符合条件的数据！";
        /// <summary>
        /// The slots are used in reverse order: string.Format(MSG_CMN_Q002, "员工", "删除") gives
        /// "确定要删除员工吗？".
        /// </summary>
        public static string MSG_CMN_Q002 => "确定要{1}{0}吗？";
        public static string MSG_CMN_W001 => "{0}{1}失败！";
        public static string MSG_CMN_W005 => "请输入{0}！";
        /// <summary>
        /// Passes one argument through unchanged, for message text built elsewhere.
        /// </summary>
        public static string MSG_CMN_W007 => "{0}";
        /// <summary>
        /// Example: string.Format(MSG_CMN_W011, "A001", "编号") gives "编号【A001】已经存在！".
        /// </summary>
        public static string MSG_CMN_W011 => "{1}【{0}】已经存在！";
        public static string MSG_CMN_W012 => "数据已被其他用户修改，请重新查询后再操作！";
        /// <summary>
        /// Takes three arguments: ("备注", "长度", "200") gives "备注的长度不能超过200！".
        /// </summary>
        public static string MSG_CMN_W013 => "{0}的{1}不能超过{2}！";
        public static string MSG_CMN_W018 => "{0}不能与{1}相同！";
        public static string MSG_CMN_W021 => "没有可以下载的模板！";
        public static string MSG_HR_W001 => "该员工已在系统中使用，不能停用！";
        public static string MSG_HR_W002 => "该记录不能停用！";
        public static string MSG_HR_W003 => "该{0}记录已被其他用户修改，请重新查询后再操作！";
        public static string MSG_HR_W005 => "请选择要编辑的{0}记录！";
        /// <summary>
        /// Example: ("离职申请", "审核") gives "离职申请审核失败：该记录已经存在或不在待审核状态！".
        /// </summary>
        public static string MSG_HR_W006 => "{0}{1}失败：该记录已经存在或不在待审核状态！";
        public static string MSG_HR_W007 => "{0}{1}失败：数据已被其他用户修改，请重新查询后再操作！";
        public static string MSG_HR_W008 => "{0}不正确！";
        public static string MSG_HR_W009 => "该员工已有未审核的申请，不能重复申请！";
    }

    /// <summary>按钮文字</summary>
    public static class ButtonText
    {
        public static string BTN_CANCEL => "取消";
        public static string BTN_CLEARCONDITION => "清除条件";
        public static string BTN_CLOSE => "关闭";
        public static string BTN_DELETE => "删除";
        public static string BTN_SAVE => "保存";
        public static string BTN_SEARCH => "查询";
        public static string BTN_UPLOAD => "上传";
        public static string TSBTN_ADAPTIVE => "自适应列宽";
        public static string TSBTN_ADD => "新建";
        public static string TSBTN_APPROVER => "审核";
        public static string TSBTN_BRUSH => "数据刷";
        /// <summary>
        /// Same text as BTN_CLOSE.
        /// </summary>
        public static string TSBTN_CLOSE => "关闭";
        public static string TSBTN_DISABLE => "停用";
        public static string TSBTN_DOWNLOADTEMPLATE => "下载模板";
        public static string TSBTN_EDIT => "编辑";
        public static string TSBTN_IMPORT => "导入";
        public static string TSBTN_MORECONDITION => "更多条件";
        /// <summary>
        /// Same text as TSBTN_IMPORT.
        /// </summary>
        public static string TSBTN_ORGANIZATIONIMPORT => "导入";
    }

    /// <summary>窗体标题</summary>
    public static class FormTitles
    {
        public static string F_HR_0101 => "员工档案";
        /// <summary>
        /// Each _ADD and _EDIT pair starts with the TSBTN_ADD and TSBTN_EDIT texts respectively.
        /// </summary>
        public static string F_HR_0102_ADD => "新建员工";
        public static string F_HR_0102_EDIT => "编辑员工";
        public static string F_HR_0201 => "员工入职";
        public static string F_HR_0202_ADD => "新建员工入职";
        public static string F_HR_0202_EDIT => "编辑员工入职";
        public static string F_HR_0301 => "员工转正";
        public static string F_HR_0302_ADD => "新建员工转正";
        public static string F_HR_0302_EDIT => "编辑员工转正";
        public static string F_HR_0303 => "员工转正审核";
        public static string F_HR_0401 => "员工离职";
        public static string F_HR_0402_ADD => "新建离职申请";
        public static string F_HR_0402_EDIT => "编辑离职申请";
        public static string F_HR_0403 => "员工离职审核";
        public static string F_HR_0501 => "工种调整";
        public static string F_HR_0502_ADD => "新建工种调整";
        public static string F_HR_0502_EDIT => "编辑工种调整";
        public static string F_HR_0503 => "工种调整审核";
        public static string F_HR_0601 => "职务调整";
        public static string F_HR_0602_ADD => "新建职务调整";
        public static string F_HR_0602_EDIT => "编辑职务调整";
        public static string F_HR_0603 => "职务调整审核";
        public static string F_HR_0701 => "部门调整";
        public static string F_HR_0702_ADD => "新建部门调整";
        public static string F_HR_0702_EDIT => "编辑部门调整";
        public static string F_HR_0703 => "部门调整审核";
        public static string F_HR_0901 => "员工报餐";
        public static string F_HR_1002 => "编辑员工考勤";
        public static string F_HR_1102_ADD => "新建行政奖惩";
        public static string F_HR_1102_EDIT => "编辑行政奖惩";
    }
}
