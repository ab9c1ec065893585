using System.Windows.Forms;

namespace TIFFSplitter
{
    partial class ImageRatioInput
    {
        private void InitializeComponent()
        {
            rbRatio = new System.Windows.Forms.RadioButton();
            numRatio = new System.Windows.Forms.NumericUpDown();
            rbFixed = new System.Windows.Forms.RadioButton();
            lblWidth = new System.Windows.Forms.Label();
            numWidth = new System.Windows.Forms.NumericUpDown();
            lblHeight = new System.Windows.Forms.Label();
            numHeight = new System.Windows.Forms.NumericUpDown();
            btnOK = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)numRatio).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numWidth).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numHeight).BeginInit();
            SuspendLayout();
            // 
            // rbRatio
            // 
            rbRatio.AutoSize = true;
            rbRatio.Checked = true;
            rbRatio.Location = new System.Drawing.Point(12, 14);
            rbRatio.Name = "rbRatio";
            rbRatio.TabIndex = 0;
            rbRatio.TabStop = true;
            rbRatio.Text = "By ratio (%)";
            // 
            // numRatio
            // 
            numRatio.Location = new System.Drawing.Point(120, 12);
            numRatio.Maximum = new decimal(1000);
            numRatio.Minimum = new decimal(1);
            numRatio.Name = "numRatio";
            numRatio.Size = new System.Drawing.Size(80, 20);
            numRatio.TabIndex = 1;
            numRatio.Value = new decimal(50);
            // 
            // rbFixed
            // 
            rbFixed.AutoSize = true;
            rbFixed.Location = new System.Drawing.Point(12, 44);
            rbFixed.Name = "rbFixed";
            rbFixed.TabIndex = 2;
            rbFixed.Text = "Fixed size";
            // 
            // lblWidth
            // 
            lblWidth.AutoSize = true;
            lblWidth.Location = new System.Drawing.Point(30, 74);
            lblWidth.Name = "lblWidth";
            lblWidth.Text = "Width";
            // 
            // numWidth
            // 
            numWidth.Location = new System.Drawing.Point(120, 72);
            numWidth.Maximum = new decimal(100000);
            numWidth.Minimum = new decimal(1);
            numWidth.Name = "numWidth";
            numWidth.Size = new System.Drawing.Size(80, 20);
            numWidth.TabIndex = 3;
            numWidth.Value = new decimal(800);
            // 
            // lblHeight
            // 
            lblHeight.AutoSize = true;
            lblHeight.Location = new System.Drawing.Point(30, 102);
            lblHeight.Name = "lblHeight";
            lblHeight.Text = "Height";
            // 
            // numHeight
            // 
            numHeight.Location = new System.Drawing.Point(120, 100);
            numHeight.Maximum = new decimal(100000);
            numHeight.Minimum = new decimal(1);
            numHeight.Name = "numHeight";
            numHeight.Size = new System.Drawing.Size(80, 20);
            numHeight.TabIndex = 4;
            numHeight.Value = new decimal(600);
            // 
            // btnOK
            // 
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(44, 136);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 5;
            btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(125, 136);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "Cancel";
            // 
            // ImageRatioInput
            // 
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(214, 171);
            Controls.Add(rbRatio);
            Controls.Add(numRatio);
            Controls.Add(rbFixed);
            Controls.Add(lblWidth);
            Controls.Add(numWidth);
            Controls.Add(lblHeight);
            Controls.Add(numHeight);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ImageRatioInput";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Resize all";
            ((System.ComponentModel.ISupportInitialize)numRatio).EndInit();
            ((System.ComponentModel.ISupportInitialize)numWidth).EndInit();
            ((System.ComponentModel.ISupportInitialize)numHeight).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.RadioButton rbRatio;
        private System.Windows.Forms.NumericUpDown numRatio;
        private System.Windows.Forms.RadioButton rbFixed;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.NumericUpDown numWidth;
        private System.Windows.Forms.Label lblHeight;
        private System.Windows.Forms.NumericUpDown numHeight;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
