using System.Windows.Forms;

namespace TIFFSplitter
{
    partial class EULAForm
    {
        private void InitializeComponent()
        {
            txtAgreement = new System.Windows.Forms.TextBox();
            btnAgree = new System.Windows.Forms.Button();
            btnDecline = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // txtAgreement
            // 
            txtAgreement.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtAgreement.Location = new System.Drawing.Point(12, 12);
            txtAgreement.Multiline = true;
            txtAgreement.Name = "txtAgreement";
            txtAgreement.ReadOnly = true;
            txtAgreement.ScrollBars = ScrollBars.Vertical;
            txtAgreement.Size = new System.Drawing.Size(400, 200);
            txtAgreement.TabIndex = 2;
            txtAgreement.Text = "This software is provided \"as is\", without warranty of any kind, express or implied, "
                + "including but not limited to the warranties of merchantability, fitness for a particular purpose "
                + "and noninfringement.\r\n\r\n"
                + "In no event shall the authors be liable for any claim, damages or other liability arising from, "
                + "out of or in connection with the software or its use.\r\n\r\n"
                + "By choosing Agree you accept these terms. Choose Decline to close the program.";
            // 
            // btnAgree
            // 
            btnAgree.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAgree.DialogResult = DialogResult.OK;
            btnAgree.Location = new System.Drawing.Point(256, 224);
            btnAgree.Name = "btnAgree";
            btnAgree.Size = new System.Drawing.Size(75, 23);
            btnAgree.TabIndex = 0;
            btnAgree.Text = "Agree";
            // 
            // btnDecline
            // 
            btnDecline.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDecline.DialogResult = DialogResult.Cancel;
            btnDecline.Location = new System.Drawing.Point(337, 224);
            btnDecline.Name = "btnDecline";
            btnDecline.Size = new System.Drawing.Size(75, 23);
            btnDecline.TabIndex = 1;
            btnDecline.Text = "Decline";
            // 
            // EULAForm
            // 
            AcceptButton = btnAgree;
            CancelButton = btnDecline;
            ClientSize = new System.Drawing.Size(424, 259);
            Controls.Add(txtAgreement);
            Controls.Add(btnAgree);
            Controls.Add(btnDecline);
            Name = "EULAForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "License Agreement";
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.TextBox txtAgreement;
        private System.Windows.Forms.Button btnAgree;
        private System.Windows.Forms.Button btnDecline;
    }
}
