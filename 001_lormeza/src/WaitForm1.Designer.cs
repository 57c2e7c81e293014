using DevExpress.XtraWaitForm;

namespace lormeza
{
    partial class WaitForm1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ProgressPanel progressPanel1;
        private System.Windows.Forms.ProgressBar progressBar1;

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
        /// Method required for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            progressPanel1 = new ProgressPanel();
            progressBar1 = new System.Windows.Forms.ProgressBar();
            SuspendLayout();
            // 
            // progressPanel1
            // 
            progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressPanel1.Appearance.Options.UseBackColor = true;
            progressPanel1.Location = new System.Drawing.Point(100, 12);
            progressPanel1.Name = "progressPanel1";
            progressPanel1.Size = new System.Drawing.Size(246, 47);
            progressPanel1.TabIndex = 0;
            progressPanel1.Text = "progressPanel1";
            // 
            // progressBar1
            // 
            progressBar1.Location = new System.Drawing.Point(12, 68);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(507, 14);
            progressBar1.TabIndex = 1;
            // 
            // WaitForm1
            // 
            BackColor = System.Drawing.SystemColors.ActiveCaption;
            ClientSize = new System.Drawing.Size(531, 94);
            ControlBox = false;
            Controls.Add(progressBar1);
            Controls.Add(progressPanel1);
            Name = "WaitForm1";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }

        #endregion
    }
}
