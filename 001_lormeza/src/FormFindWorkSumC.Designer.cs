namespace lormeza
{
    partial class FormFindWorkSumC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pn_c1 = new System.Windows.Forms.Panel();
            this.c1 = new System.Windows.Forms.ComboBox();
            this.lb_c1 = new System.Windows.Forms.Label();
            this.pn_c2 = new System.Windows.Forms.Panel();
            this.c2 = new System.Windows.Forms.ComboBox();
            this.lb_c2 = new System.Windows.Forms.Label();
            this.pn_c3 = new System.Windows.Forms.Panel();
            this.c3 = new System.Windows.Forms.ComboBox();
            this.lb_c3 = new System.Windows.Forms.Label();
            this.pn_c4 = new System.Windows.Forms.Panel();
            this.c4 = new System.Windows.Forms.ComboBox();
            this.lb_c4 = new System.Windows.Forms.Label();
            this.pn_c5 = new System.Windows.Forms.Panel();
            this.c5 = new System.Windows.Forms.ComboBox();
            this.lb_c5 = new System.Windows.Forms.Label();
            this.pn_c6 = new System.Windows.Forms.Panel();
            this.c6 = new System.Windows.Forms.ComboBox();
            this.lb_c6 = new System.Windows.Forms.Label();
            this.pn_c7 = new System.Windows.Forms.Panel();
            this.c7 = new System.Windows.Forms.ComboBox();
            this.lb_c7 = new System.Windows.Forms.Label();
            this.pn_c8 = new System.Windows.Forms.Panel();
            this.c8 = new System.Windows.Forms.ComboBox();
            this.lb_c8 = new System.Windows.Forms.Label();
            this.pn_c9 = new System.Windows.Forms.Panel();
            this.c9 = new System.Windows.Forms.ComboBox();
            this.lb_c9 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.pn_c1.SuspendLayout();
            this.pn_c2.SuspendLayout();
            this.pn_c3.SuspendLayout();
            this.pn_c4.SuspendLayout();
            this.pn_c5.SuspendLayout();
            this.pn_c6.SuspendLayout();
            this.pn_c7.SuspendLayout();
            this.pn_c8.SuspendLayout();
            this.pn_c9.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnApply);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 382);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(628, 68);
            this.panel1.TabIndex = 26;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(56, 14);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(191, 42);
            this.btnApply.TabIndex = 2;
            this.btnApply.Text = "적용";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(347, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(191, 42);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "취소";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pn_c1
            // 
            this.pn_c1.Controls.Add(this.c1);
            this.pn_c1.Controls.Add(this.lb_c1);
            this.pn_c1.Location = new System.Drawing.Point(50, 50);
            this.pn_c1.Name = "pn_c1";
            this.pn_c1.Size = new System.Drawing.Size(500, 30);
            this.pn_c1.TabIndex = 27;
            // 
            // c1
            // 
            this.c1.Location = new System.Drawing.Point(190, 1);
            this.c1.Name = "c1";
            this.c1.Size = new System.Drawing.Size(300, 23);
            this.c1.TabIndex = 1;
            // 
            // lb_c1
            // 
            this.lb_c1.AutoSize = true;
            this.lb_c1.Location = new System.Drawing.Point(12, 4);
            this.lb_c1.Name = "lb_c1";
            this.lb_c1.Size = new System.Drawing.Size(30, 15);
            this.lb_c1.TabIndex = 2;
            this.lb_c1.Text = "1동";
            // 
            // pn_c2
            // 
            this.pn_c2.Controls.Add(this.c2);
            this.pn_c2.Controls.Add(this.lb_c2);
            this.pn_c2.Location = new System.Drawing.Point(50, 85);
            this.pn_c2.Name = "pn_c2";
            this.pn_c2.Size = new System.Drawing.Size(500, 30);
            this.pn_c2.TabIndex = 28;
            // 
            // c2
            // 
            this.c2.Location = new System.Drawing.Point(190, 1);
            this.c2.Name = "c2";
            this.c2.Size = new System.Drawing.Size(300, 23);
            this.c2.TabIndex = 2;
            // 
            // lb_c2
            // 
            this.lb_c2.AutoSize = true;
            this.lb_c2.Location = new System.Drawing.Point(12, 4);
            this.lb_c2.Name = "lb_c2";
            this.lb_c2.Size = new System.Drawing.Size(30, 15);
            this.lb_c2.TabIndex = 3;
            this.lb_c2.Text = "2동";
            // 
            // pn_c3
            // 
            this.pn_c3.Controls.Add(this.c3);
            this.pn_c3.Controls.Add(this.lb_c3);
            this.pn_c3.Location = new System.Drawing.Point(50, 120);
            this.pn_c3.Name = "pn_c3";
            this.pn_c3.Size = new System.Drawing.Size(500, 30);
            this.pn_c3.TabIndex = 29;
            // 
            // c3
            // 
            this.c3.Location = new System.Drawing.Point(190, 1);
            this.c3.Name = "c3";
            this.c3.Size = new System.Drawing.Size(300, 23);
            this.c3.TabIndex = 3;
            // 
            // lb_c3
            // 
            this.lb_c3.AutoSize = true;
            this.lb_c3.Location = new System.Drawing.Point(12, 4);
            this.lb_c3.Name = "lb_c3";
            this.lb_c3.Size = new System.Drawing.Size(30, 15);
            this.lb_c3.TabIndex = 4;
            this.lb_c3.Text = "3동";
            // 
            // pn_c4
            // 
            this.pn_c4.Controls.Add(this.c4);
            this.pn_c4.Controls.Add(this.lb_c4);
            this.pn_c4.Location = new System.Drawing.Point(50, 155);
            this.pn_c4.Name = "pn_c4";
            this.pn_c4.Size = new System.Drawing.Size(500, 30);
            this.pn_c4.TabIndex = 30;
            // 
            // c4
            // 
            this.c4.Location = new System.Drawing.Point(190, 1);
            this.c4.Name = "c4";
            this.c4.Size = new System.Drawing.Size(300, 23);
            this.c4.TabIndex = 4;
            // 
            // lb_c4
            // 
            this.lb_c4.AutoSize = true;
            this.lb_c4.Location = new System.Drawing.Point(12, 4);
            this.lb_c4.Name = "lb_c4";
            this.lb_c4.Size = new System.Drawing.Size(30, 15);
            this.lb_c4.TabIndex = 5;
            this.lb_c4.Text = "4동";
            // 
            // pn_c5
            // 
            this.pn_c5.Controls.Add(this.c5);
            this.pn_c5.Controls.Add(this.lb_c5);
            this.pn_c5.Location = new System.Drawing.Point(50, 190);
            this.pn_c5.Name = "pn_c5";
            this.pn_c5.Size = new System.Drawing.Size(500, 30);
            this.pn_c5.TabIndex = 31;
            // 
            // c5
            // 
            this.c5.Location = new System.Drawing.Point(190, 1);
            this.c5.Name = "c5";
            this.c5.Size = new System.Drawing.Size(300, 23);
            this.c5.TabIndex = 5;
            // 
            // lb_c5
            // 
            this.lb_c5.AutoSize = true;
            this.lb_c5.Location = new System.Drawing.Point(12, 4);
            this.lb_c5.Name = "lb_c5";
            this.lb_c5.Size = new System.Drawing.Size(30, 15);
            this.lb_c5.TabIndex = 6;
            this.lb_c5.Text = "5동";
            // 
            // pn_c6
            // 
            this.pn_c6.Controls.Add(this.c6);
            this.pn_c6.Controls.Add(this.lb_c6);
            this.pn_c6.Location = new System.Drawing.Point(50, 225);
            this.pn_c6.Name = "pn_c6";
            this.pn_c6.Size = new System.Drawing.Size(500, 30);
            this.pn_c6.TabIndex = 32;
            // 
            // c6
            // 
            this.c6.Location = new System.Drawing.Point(190, 1);
            this.c6.Name = "c6";
            this.c6.Size = new System.Drawing.Size(300, 23);
            this.c6.TabIndex = 6;
            // 
            // lb_c6
            // 
            this.lb_c6.AutoSize = true;
            this.lb_c6.Location = new System.Drawing.Point(12, 4);
            this.lb_c6.Name = "lb_c6";
            this.lb_c6.Size = new System.Drawing.Size(30, 15);
            this.lb_c6.TabIndex = 7;
            this.lb_c6.Text = "6동";
            // 
            // pn_c7
            // 
            this.pn_c7.Controls.Add(this.c7);
            this.pn_c7.Controls.Add(this.lb_c7);
            this.pn_c7.Location = new System.Drawing.Point(50, 260);
            this.pn_c7.Name = "pn_c7";
            this.pn_c7.Size = new System.Drawing.Size(500, 30);
            this.pn_c7.TabIndex = 33;
            // 
            // c7
            // 
            this.c7.Location = new System.Drawing.Point(188, 4);
            this.c7.Name = "c7";
            this.c7.Size = new System.Drawing.Size(300, 23);
            this.c7.TabIndex = 7;
            // 
            // lb_c7
            // 
            this.lb_c7.AutoSize = true;
            this.lb_c7.Location = new System.Drawing.Point(12, 4);
            this.lb_c7.Name = "lb_c7";
            this.lb_c7.Size = new System.Drawing.Size(30, 15);
            this.lb_c7.TabIndex = 8;
            this.lb_c7.Text = "7동";
            // 
            // pn_c8
            // 
            this.pn_c8.Controls.Add(this.c8);
            this.pn_c8.Controls.Add(this.lb_c8);
            this.pn_c8.Location = new System.Drawing.Point(50, 295);
            this.pn_c8.Name = "pn_c8";
            this.pn_c8.Size = new System.Drawing.Size(500, 30);
            this.pn_c8.TabIndex = 34;
            // 
            // c8
            // 
            this.c8.Location = new System.Drawing.Point(190, 1);
            this.c8.Name = "c8";
            this.c8.Size = new System.Drawing.Size(300, 23);
            this.c8.TabIndex = 8;
            // 
            // lb_c8
            // 
            this.lb_c8.AutoSize = true;
            this.lb_c8.Location = new System.Drawing.Point(12, 4);
            this.lb_c8.Name = "lb_c8";
            this.lb_c8.Size = new System.Drawing.Size(30, 15);
            this.lb_c8.TabIndex = 9;
            this.lb_c8.Text = "8동";
            // 
            // pn_c9
            // 
            this.pn_c9.Controls.Add(this.c9);
            this.pn_c9.Controls.Add(this.lb_c9);
            this.pn_c9.Location = new System.Drawing.Point(50, 330);
            this.pn_c9.Name = "pn_c9";
            this.pn_c9.Size = new System.Drawing.Size(500, 30);
            this.pn_c9.TabIndex = 35;
            // 
            // c9
            // 
            this.c9.Location = new System.Drawing.Point(190, 1);
            this.c9.Name = "c9";
            this.c9.Size = new System.Drawing.Size(300, 23);
            this.c9.TabIndex = 9;
            // 
            // lb_c9
            // 
            this.lb_c9.AutoSize = true;
            this.lb_c9.Location = new System.Drawing.Point(12, 4);
            this.lb_c9.Name = "lb_c9";
            this.lb_c9.Size = new System.Drawing.Size(30, 15);
            this.lb_c9.TabIndex = 10;
            this.lb_c9.Text = "9동";
            // 
            // FormFindWorkSumC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(628, 450);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pn_c1);
            this.Controls.Add(this.pn_c2);
            this.Controls.Add(this.pn_c3);
            this.Controls.Add(this.pn_c4);
            this.Controls.Add(this.pn_c5);
            this.Controls.Add(this.pn_c6);
            this.Controls.Add(this.pn_c7);
            this.Controls.Add(this.pn_c8);
            this.Controls.Add(this.pn_c9);
            this.Name = "FormFindWorkSumC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormFindWorkSumC";
            this.Load += new System.EventHandler(this.FormFindWorkSumC_Load);
            this.panel1.ResumeLayout(false);
            this.pn_c1.ResumeLayout(false);
            this.pn_c1.PerformLayout();
            this.pn_c2.ResumeLayout(false);
            this.pn_c2.PerformLayout();
            this.pn_c3.ResumeLayout(false);
            this.pn_c3.PerformLayout();
            this.pn_c4.ResumeLayout(false);
            this.pn_c4.PerformLayout();
            this.pn_c5.ResumeLayout(false);
            this.pn_c5.PerformLayout();
            this.pn_c6.ResumeLayout(false);
            this.pn_c6.PerformLayout();
            this.pn_c7.ResumeLayout(false);
            this.pn_c7.PerformLayout();
            this.pn_c8.ResumeLayout(false);
            this.pn_c8.PerformLayout();
            this.pn_c9.ResumeLayout(false);
            this.pn_c9.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel pn_c9;
        private System.Windows.Forms.Label lb_c9;
        private System.Windows.Forms.ComboBox c9;
        private System.Windows.Forms.Panel pn_c8;
        private System.Windows.Forms.Label lb_c8;
        private System.Windows.Forms.ComboBox c8;
        private System.Windows.Forms.Panel pn_c7;
        private System.Windows.Forms.Label lb_c7;
        private System.Windows.Forms.ComboBox c7;
        private System.Windows.Forms.Panel pn_c6;
        private System.Windows.Forms.Label lb_c6;
        private System.Windows.Forms.ComboBox c6;
        private System.Windows.Forms.Panel pn_c5;
        private System.Windows.Forms.Label lb_c5;
        private System.Windows.Forms.ComboBox c5;
        private System.Windows.Forms.Panel pn_c4;
        private System.Windows.Forms.Label lb_c4;
        private System.Windows.Forms.ComboBox c4;
        private System.Windows.Forms.Panel pn_c3;
        private System.Windows.Forms.Label lb_c3;
        private System.Windows.Forms.ComboBox c3;
        private System.Windows.Forms.Panel pn_c2;
        private System.Windows.Forms.Label lb_c2;
        private System.Windows.Forms.ComboBox c2;
        private System.Windows.Forms.Panel pn_c1;
        private System.Windows.Forms.Label lb_c1;
        private System.Windows.Forms.ComboBox c1;
    }
}
