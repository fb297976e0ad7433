/*
 * A fixed-size modal dialog holding three search boxes. Setting StaffEntity before showing the
 * dialog fills the boxes. The OK button reads the boxes back into a new entity and closes the
 * dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchBox;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>更多条件：部门、工种、职务。确定时返回新的条件，取消时调用方的条件不变</summary>
    public class HR_CMN_001 : FormBase
    {
        private readonly ScbOrganization scbOrganization = new ScbOrganization();
        private readonly dkJobsSearchBox dkJobs = new dkJobsSearchBox();
        private readonly dkPostSearchBox dkPost = new dkPostSearchBox();
        /// <summary>
        /// Never null: the StaffEntity setter replaces null with an empty entity.
        /// </summary>
        private HR_CMN_StaffEntity _staffEntity = new HR_CMN_StaffEntity();

        public HR_CMN_001()
        {
            Text = "更多条件";
            Name = "HR_CMN_001";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 170);
            scbOrganization.Name = "scbOrganization";
            scbOrganization.Title = "所属部门";
            dkJobs.Name = "dkJobs";
            dkJobs.Title = "工　　种";
            dkPost.Name = "dkPost";
            dkPost.Title = "职　　务";
            // The boxes stack 35 pixels apart at x 20, at y = 15, 50 and 85, each 340 wide. This
            // leaves room for the buttons at y 130.
            int top = 15;
            foreach (SearchBoxBase box in new SearchBoxBase[] { scbOrganization, dkJobs, dkPost })
            {
                box.Location = new Point(20, top);
                box.Width = 340;
                top += 35;
            }
            Button btnOK = new Button { Name = "btnOK", Text = "确定", Location = new Point(190, 130) };
            // StaffEntity is replaced before DialogResult closes the dialog, so the caller reads
            // the new conditions. The setter also refreshes the boxes from them.
            btnOK.Click += (s, e) => { StaffEntity = ReadConditions(); DialogResult = DialogResult.OK; };
            // Closes with Cancel and doesn't touch StaffEntity.
            Button btnCancel = new Button { Name = "btnCancel", Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(280, 130) };
            Controls.AddRange(new Control[] { scbOrganization, dkJobs, dkPost, btnOK, btnCancel });
            // Enter triggers OK and Esc triggers Cancel.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>条件：设置时显示其中的值，确定后为新选的值</summary>
        public HR_CMN_StaffEntity StaffEntity
        {
            get { return _staffEntity; }
            set
            {
                _staffEntity = value ?? new HR_CMN_StaffEntity();
                // The department box is filled only when an ID is present and is cleared
                // otherwise, so an earlier choice doesn't carry over.
                if (_staffEntity.OrganizationID.HasValue) scbOrganization.InitValue(_staffEntity.OrganizationName, _staffEntity.OrganizationID.Value);
                else scbOrganization.ClearValue();
                dkJobs.JobsID = _staffEntity.Jobs;
                dkJobs.JobsName = _staffEntity.JobsName;
                dkPost.PostID = _staffEntity.Post;
                dkPost.PostName = _staffEntity.PostName;
            }
        }

        private HR_CMN_StaffEntity ReadConditions()
        {
            // A condition counts only when its box has both an ID and visible text. Example: if
            // the user erased the job text but JobsID is still 4, Jobs and JobsName come back
            // null. A department ID of 0 means nothing was chosen.
            bool hasOrganization = scbOrganization.SearchedPKMember != 0 && scbOrganization.Text.Length > 0;
            bool hasJobs = dkJobs.JobsID.HasValue && dkJobs.Text.Length > 0;
            bool hasPost = dkPost.PostID.HasValue && dkPost.Text.Length > 0;
            return new HR_CMN_StaffEntity
            {
                OrganizationID = hasOrganization ? scbOrganization.SearchedPKMember : (int?)null,
                OrganizationName = hasOrganization ? scbOrganization.Text : null,
                Jobs = hasJobs ? dkJobs.JobsID : null,
                JobsName = hasJobs ? dkJobs.JobsName : null,
                Post = hasPost ? dkPost.PostID : null,
                PostName = hasPost ? dkPost.PostName : null
            };
        }
    }
}
