/*
 * Defines two SearchBoxBase pickers, one for staff and one for posts. Each supplies the rows to
 * search and the code and name columns. Each also supplies a Pick method that copies the chosen
 * row into the box's own properties. The base class calls LoadRows on every search and calls Pick
 * when a row is chosen. The staff box also filters rows by WhereCondition, builds a DKStaffEntity
 * from the row, and raises UserValueChanged.
 */
using System;
using System.Data;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.Controls
{
    /// <summary>员工选择框：从 SearchHrStaff 的结果中选择 WhereCondition 允许的员工</summary>
    public class dkStaffSearchBox : SearchBoxBase
    {
        public delegate void TextBoxChangedHandle(object sender, TextChangeEventArgs e);

        /// <summary>
        /// Carries no data; the selection is read from the box's own properties.
        /// </summary>
        public class TextChangeEventArgs : EventArgs { }

        /// <summary>
        /// Pick writes _userID and _userCode directly, so the public setters' text changes do not
        /// run for them.
        /// </summary>
        private int? _userID;
        private string _userCode;
        private string _userName;

        /// <summary>标题默认为“员工姓名”，窗口可另设</summary>
        public dkStaffSearchBox() { Title = "员工姓名"; }

        /// <summary>选中员工后触发</summary>
        public event TextBoxChangedHandle UserValueChanged;

        /// <summary>选中的员工ID</summary>
        public int? UserID { get { return _userID; } set { _userID = value; if (value == null) Text = string.Empty; } }
        /// <summary>选中的员工编码</summary>
        public string UserCode { get { return _userCode; } set { _userCode = value; if (string.IsNullOrEmpty(_userName)) Text = value; } }
        /// <summary>选中的员工姓名（显示在文本框中）</summary>
        public string UserName { get { return _userName; } set { _userName = value; Text = string.IsNullOrEmpty(value) ? _userCode : value; } }
        public DataRow UserRow { get; set; }
        public DKStaffEntity StaffEntity { get; set; }
        /// <summary>可选员工的条件（行过滤表达式，可带表名前缀 TP_HR_Staff.）</summary>
        public string WhereCondition { get; set; }

        protected override string CodeColumn => "StaffCode";
        protected override string NameColumn => "StaffName";
        /// <summary>
        /// DataView filters see bare column names, so every table prefix is removed, e.g.
        /// TP_HR_Staff.DeptID = 3 becomes DeptID = 3.
        /// </summary>
        protected override string RowFilter => string.IsNullOrEmpty(WhereCondition) ? null : WhereCondition.Replace("TP_HR_Staff.", string.Empty);

        protected override DataTable LoadRows()
        {
            // Searches with a default SearchStaffEntity and takes the first table; WhereCondition
            // narrows the rows afterwards through RowFilter.
            return HRModuleProxy.Service.SearchHrStaff(new SearchStaffEntity()).Tables[0];
        }

        /// <summary>
        /// Clears only the ID; the code, the name and the entity from the last pick stay.
        /// </summary>
        protected override void ClearID() { _userID = null; }

        protected override void Pick(DataRow row)
        {
            // Columns map onto DKStaffEntity properties by name; the User fields are then filled
            // from the Staff fields so the entity carries both sets.
            DKStaffEntity entity = DataConvert.RowConvertToObject<DKStaffEntity>(row);
            entity.UserID = entity.StaffID;
            entity.UserCode = entity.StaffCode;
            entity.UserName = entity.StaffName;
            _userID = entity.StaffID;
            _userCode = entity.StaffCode;
            // Going through the UserName setter shows the name, or the code when the name is
            // empty, so this must follow the assignment of _userCode.
            UserName = entity.StaffName;
            UserRow = row;
            StaffEntity = entity;
            // Raised after every field is set, so handlers see the new selection.
            UserValueChanged?.Invoke(this, new TextChangeEventArgs());
        }
    }

    /// <summary>职务选择框</summary>
    public class dkPostSearchBox : SearchBoxBase
    {
        private string _postName;

        public int? PostID { get; set; }
        public string PostCode { get; set; }
        public string PostName { get { return _postName; } set { _postName = value; Text = value; } }

        protected override string CodeColumn => "POSTCODE";
        protected override string NameColumn => "POSTNAME";

        protected override DataTable LoadRows()
        {
            return SystemModuleProxy.Service.GetPostData(0).Tables[0];
        }

        /// <summary>
        /// Clears only PostID; the code and name keep the last pick.
        /// </summary>
        protected override void ClearID() { PostID = null; }

        protected override void Pick(DataRow row)
        {
            // POSTID must hold a value, since Convert.ToInt32 of DBNull throws; the code is read
            // through Value, so a table without a POSTCODE column yields an empty string.
            PostID = Convert.ToInt32(row["POSTID"]);
            PostCode = Convert.ToString(Value(row, CodeColumn));
            // The PostName setter also puts the name in the text box.
            PostName = Convert.ToString(row[NameColumn]);
        }
    }
}
