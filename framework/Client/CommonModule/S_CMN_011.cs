/*
 * A modal approval dialog: the user picks agree or disagree and types an opinion, and the caller
 * reads HRApprovalState and ApprovalMemo after ShowDialog returns. The buttons carry DialogResult
 * values, so OK or Cancel closes the dialog without click handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.CommonModule
{
    /// <summary>审核：同意或不同意，并填写审核意见</summary>
    public class S_CMN_011 : Form
    {
        private readonly RadioButton rdoAgree = new RadioButton();
        private readonly RadioButton rdoDisagree = new RadioButton();
        private readonly TextBox txtApprovalMemo = new TextBox();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();

        public S_CMN_011()
        {
            Text = "审核";
            Name = "S_CMN_011";
            // A fixed border and no maximize or minimize box keep the hand-placed layout at its
            // set size.
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 210);
            rdoAgree.Name = "rdoAgree";
            rdoAgree.Text = "同意";
            // Agree is preselected, so HRApprovalState is true unless the user switches; the two
            // radio buttons share a parent and so exclude each other.
            rdoAgree.Checked = true;
            rdoAgree.Location = new Point(20, 15);
            rdoDisagree.Name = "rdoDisagree";
            rdoDisagree.Text = "不同意";
            rdoDisagree.Location = new Point(140, 15);
            Label lblMemo = new Label { Text = "审核意见", Location = new Point(20, 48), AutoSize = true };
            txtApprovalMemo.Name = "txtApprovalMemo";
            txtApprovalMemo.Multiline = true;
            // Typed opinions are capped at 200 characters.
            txtApprovalMemo.MaxLength = 200;
            txtApprovalMemo.Location = new Point(20, 68);
            txtApprovalMemo.Size = new Size(320, 90);
            btnOK.Name = "btnOK";
            btnOK.Text = "确定";
            btnOK.Location = new Point(170, 170);
            btnOK.DialogResult = DialogResult.OK;
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(260, 170);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { rdoAgree, rdoDisagree, lblMemo, txtApprovalMemo, btnOK, btnCancel });
            // Enter confirms and Esc cancels; because AcceptsReturn is off, Enter in the multiline
            // box also triggers OK instead of adding a line.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>true：同意；false：不同意</summary>
        public bool HRApprovalState => rdoAgree.Checked;

        /// <summary>审核意见</summary>
        public string ApprovalMemo => txtApprovalMemo.Text.Trim();
    }
}
