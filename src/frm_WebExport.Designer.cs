namespace ImageFileRename
{
    partial class frm_WebExport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Path = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.num_ResolutionHigh = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.num_ResolutionLow = new System.Windows.Forms.NumericUpDown();
            this.chk_ResolutionRelated = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.num_Quality = new System.Windows.Forms.NumericUpDown();
            this.cmd_OK = new System.Windows.Forms.Button();
            this.cmd_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.num_ResolutionHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ResolutionLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Quality)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Zielordner:";
            // 
            // txt_Path
            // 
            this.txt_Path.Location = new System.Drawing.Point(125, 12);
            this.txt_Path.Name = "txt_Path";
            this.txt_Path.Size = new System.Drawing.Size(287, 20);
            this.txt_Path.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Hohe Auflösung:";
            // 
            // num_ResolutionHigh
            // 
            this.num_ResolutionHigh.Location = new System.Drawing.Point(125, 38);
            this.num_ResolutionHigh.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num_ResolutionHigh.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_ResolutionHigh.Name = "num_ResolutionHigh";
            this.num_ResolutionHigh.Size = new System.Drawing.Size(80, 20);
            this.num_ResolutionHigh.TabIndex = 3;
            this.num_ResolutionHigh.Value = new decimal(new int[] {
            1600,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Niedrige Auflösung:";
            // 
            // num_ResolutionLow
            // 
            this.num_ResolutionLow.Location = new System.Drawing.Point(125, 64);
            this.num_ResolutionLow.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num_ResolutionLow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_ResolutionLow.Name = "num_ResolutionLow";
            this.num_ResolutionLow.Size = new System.Drawing.Size(80, 20);
            this.num_ResolutionLow.TabIndex = 5;
            this.num_ResolutionLow.Value = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            // 
            // chk_ResolutionRelated
            // 
            this.chk_ResolutionRelated.AutoSize = true;
            this.chk_ResolutionRelated.Checked = true;
            this.chk_ResolutionRelated.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ResolutionRelated.Location = new System.Drawing.Point(125, 90);
            this.chk_ResolutionRelated.Name = "chk_ResolutionRelated";
            this.chk_ResolutionRelated.Size = new System.Drawing.Size(216, 17);
            this.chk_ResolutionRelated.TabIndex = 6;
            this.chk_ResolutionRelated.Text = "Relativ (Seitenverhältnis beibehalten)";
            this.chk_ResolutionRelated.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "JPEG Qualität:";
            // 
            // num_Quality
            // 
            this.num_Quality.Location = new System.Drawing.Point(125, 113);
            this.num_Quality.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_Quality.Name = "num_Quality";
            this.num_Quality.Size = new System.Drawing.Size(80, 20);
            this.num_Quality.TabIndex = 8;
            this.num_Quality.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            // 
            // cmd_OK
            // 
            this.cmd_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmd_OK.Location = new System.Drawing.Point(256, 146);
            this.cmd_OK.Name = "cmd_OK";
            this.cmd_OK.Size = new System.Drawing.Size(75, 23);
            this.cmd_OK.TabIndex = 9;
            this.cmd_OK.Text = "OK";
            this.cmd_OK.UseVisualStyleBackColor = true;
            // 
            // cmd_Cancel
            // 
            this.cmd_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_Cancel.Location = new System.Drawing.Point(337, 146);
            this.cmd_Cancel.Name = "cmd_Cancel";
            this.cmd_Cancel.Size = new System.Drawing.Size(75, 23);
            this.cmd_Cancel.TabIndex = 10;
            this.cmd_Cancel.Text = "Abbrechen";
            this.cmd_Cancel.UseVisualStyleBackColor = true;
            // 
            // frm_WebExport
            // 
            this.AcceptButton = this.cmd_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_Cancel;
            this.ClientSize = new System.Drawing.Size(424, 181);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Path);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.num_ResolutionHigh);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.num_ResolutionLow);
            this.Controls.Add(this.chk_ResolutionRelated);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.num_Quality);
            this.Controls.Add(this.cmd_OK);
            this.Controls.Add(this.cmd_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_WebExport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Auflösung Ändern";
            ((System.ComponentModel.ISupportInitialize)(this.num_ResolutionHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ResolutionLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Quality)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Path;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown num_ResolutionHigh;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown num_ResolutionLow;
        private System.Windows.Forms.CheckBox chk_ResolutionRelated;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown num_Quality;
        private System.Windows.Forms.Button cmd_OK;
        private System.Windows.Forms.Button cmd_Cancel;
    }
}
