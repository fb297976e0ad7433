/*
 * A department picker on SearchBoxBase. It lists the departments the service returns for the
 * signed-in user's account and keeps the rows with ValueFlag = 1. It stores the chosen
 * department's ID in SearchedPKMember and shows its short or full name. InitValue and ClearValue
 * let a form set or reset the selection without a search.
 */
using System;
using System.Data;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.Controls.SearchBox
{
    /// <summary>部门选择框：从当前用户可用的有效部门中选择</summary>
    public class ScbOrganization : SearchBoxBase
    {
        public DataTable CheckedData { get; set; }
        /// <summary>只显示末级名称（否则显示全称）</summary>
        public bool IsOnlyDisplayEnd { get; set; }
        /// <summary>选中部门的ID，未选为 0</summary>
        public int SearchedPKMember { get; private set; }

        protected override string CodeColumn => "OrganizationCode";
        protected override string NameColumn => "OrganizationName";
        protected override string RowFilter => "ValueFlag = 1";

        /// <summary>显示已知的部门</summary>
        public void InitValue(string text, int id)
        {
            Text = text;
            SearchedPKMember = id;
        }

        /// <summary>清除选择</summary>
        public void ClearValue()
        {
            Text = string.Empty;
            SearchedPKMember = 0;
        }

        /// <summary>
        /// Emptying the text resets the ID to 0, the same value ClearValue uses for no selection.
        /// </summary>
        protected override void ClearID() { SearchedPKMember = 0; }

        protected override DataTable LoadRows()
        {
            // Requires a prior LogInUserInfo.SignIn; otherwise CurrentUser is null and this
            // throws.
            UserEntity user = LogInUserInfo.CurrentUser.CurrentUserEntity;
            return SystemModuleProxy.Service.SelectOrganizationData(
                new OrganizationEntity { in_UserID = user.UserID, in_AccountID = user.AccountID }).Tables[0];
        }

        protected override void Pick(DataRow row)
        {
            // The base class's exact-match lookup still compares typed text with OrganizationName,
            // whichever name is displayed here.
            InitValue(Convert.ToString(row[IsOnlyDisplayEnd ? "OrganizationName" : "OrganizationFullName"]),
                Convert.ToInt32(row["OrganizationID"]));
        }
    }
}
