namespace lormeza
{
    partial class FormFindWorkSumCh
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
            this.btnCanel = new System.Windows.Forms.Button();
            this.pn_c1 = new System.Windows.Forms.Panel();
            this.c1 = new System.Windows.Forms.CheckBox();
            this.lb_c1 = new System.Windows.Forms.Label();
            this.pn_c2 = new System.Windows.Forms.Panel();
            this.c2 = new System.Windows.Forms.CheckBox();
            this.lb_c2 = new System.Windows.Forms.Label();
            this.pn_c3 = new System.Windows.Forms.Panel();
            this.c3 = new System.Windows.Forms.CheckBox();
            this.lb_c3 = new System.Windows.Forms.Label();
            this.pn_c4 = new System.Windows.Forms.Panel();
            this.c4 = new System.Windows.Forms.CheckBox();
            this.lb_c4 = new System.Windows.Forms.Label();
            this.pn_c5 = new System.Windows.Forms.Panel();
            this.c5 = new System.Windows.Forms.CheckBox();
            this.lb_c5 = new System.Windows.Forms.Label();
            this.pn_c6 = new System.Windows.Forms.Panel();
            this.c6 = new System.Windows.Forms.CheckBox();
            this.lb_c6 = new System.Windows.Forms.Label();
            this.pn_c7 = new System.Windows.Forms.Panel();
            this.c7 = new System.Windows.Forms.CheckBox();
            this.lb_c7 = new System.Windows.Forms.Label();
            this.pn_c8 = new System.Windows.Forms.Panel();
            this.c8 = new System.Windows.Forms.CheckBox();
            this.lb_c8 = new System.Windows.Forms.Label();
            this.pn_c9 = new System.Windows.Forms.Panel();
            this.c9 = new System.Windows.Forms.CheckBox();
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
            this.panel1.BackColor = System.Drawing.Color.AliceBlue;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnApply);
            this.panel1.Controls.Add(this.btnCanel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 282);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(484, 54);
            this.panel1.TabIndex = 28;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(32, 11);
            this.btnApply.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(150, 30);
            this.btnApply.TabIndex = 2;
            this.btnApply.Text = "적용";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCanel
            // 
            this.btnCanel.Location = new System.Drawing.Point(313, 11);
            this.btnCanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCanel.Name = "btnCanel";
            this.btnCanel.Size = new System.Drawing.Size(150, 30);
            this.btnCanel.TabIndex = 0;
            this.btnCanel.Text = "취소";
            this.btnCanel.UseVisualStyleBackColor = true;
            this.btnCanel.Click += new System.EventHandler(this.btnCanel_Click);
            // 
            // pn_c1
            // 
            this.pn_c1.Controls.Add(this.c1);
            this.pn_c1.Controls.Add(this.lb_c1);
            this.pn_c1.Location = new System.Drawing.Point(26, 18);
            this.pn_c1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_c1.Name = "pn_c1";
            this.pn_c1.Size = new System.Drawing.Size(438, 24);
            this.pn_c1.TabIndex = 29;
            // 
            // c1
            // 
            this.c1.Location = new System.Drawing.Point(166, 1);
            this.c1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.c1.Name = "c1";
            this.c1.Size = new System.Drawing.Size(262, 20);
            this.c1.TabIndex = 1;
            // 
            // lb_c1
            // 
            this.lb_c1.AutoSize = true;
            this.lb_c1.Location = new System.Drawing.Point(10, 3);
            this.lb_c1.Name = "lb_c1";
            this.lb_c1.Size = new System.Drawing.Size(23, 12);
            this.lb_c1.TabIndex = 2;
            this.lb_c1.Text = "1동";
            // 
            // pn_c2
            // 
            this.pn_c2.Controls.Add(this.c2);
            this.pn_c2.Controls.Add(this.lb_c2);
            this.pn_c2.Location = new System.Drawing.Point(26, 46);
            this.pn_c2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_c2.Name = "pn_c2";
            this.pn_c2.Size = new System.Drawing.Size(438, 24);
            this.pn_c2.TabIndex = 30;
            // 
            // c2
            // 
            this.c2.Location = new System.Drawing.Point(166, 1);
            this.c2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.c2.Name = "c2";
            this.c2.Size = new System.Drawing.Size(262, 20);
            this.c2.TabIndex = 2;
            // 
            // lb_c2
            // 
            this.lb_c2.AutoSize = true;
            this.lb_c2.Location = new System.Drawing.Point(10, 3);
            this.lb_c2.Name = "lb_c2";
            this.lb_c2.Size = new System.Drawing.Size(23, 12);
            this.lb_c2.TabIndex = 3;
            this.lb_c2.Text = "2동";
            // 
            // pn_c3
            // 
            this.pn_c3.Controls.Add(this.c3);
            this.pn_c3.Controls.Add(this.lb_c3);
            this.pn_c3.Location = new System.Drawing.Point(26, 74);
            this.pn_c3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_c3.Name = "pn_c3";
            this.pn_c3.Size = new System.Drawing.Size(438, 24);
            this.pn_c3.TabIndex = 31;
            // 
            // c3
            // 
            this.c3.Location = new System.Drawing.Point(166, 1);
            this.c3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.c3.Name = "c3";
            this.c3.Size = new System.Drawing.Size(262, 20);
            this.c3.TabIndex = 3;
            // 
            // lb_c3
            // 
            this.lb_c3.AutoSize = true;
            this.lb_c3.Location = new System.Drawing.Point(10, 3);
            this.lb_c3.Name = "lb_c3";
            this.lb_c3.Size = new System.Drawing.Size(23, 12);
            this.lb_c3.TabIndex = 4;
            this.lb_c3.Text = "3동";
            // 
            // pn_c4
            // 
            this.pn_c4.Controls.Add(this.c4);
            this.pn_c4.Controls.Add(this.lb_c4);
            this.pn_c4.Location = new System.Drawing.Point(26, 102);
            this.pn_c4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_c4.Name = "pn_c4";
            this.pn_c4.Size = new System.Drawing.Size(438, 24);
            this.pn_c4.TabIndex = 32;
            // 
            // c4
            // 
            this.c4.Location = new System.Drawing.Point(166, 1);
            this.c4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.c4.Name = "c4";
            this.c4.Size = new System.Drawing.Size(262, 20);
            this.c4.TabIndex = 4;
            // 
            // lb_c4
            // 
            this.lb_c4.AutoSize = true;
            this.lb_c4.Location = new System.Drawing.Point(10, 3);
            this.lb_c4.Name = "lb_c4";
            this.lb_c4.Size = new System.Drawing.Size(23, 12);
            this.lb_c4.TabIndex = 5;
            this.lb_c4.Text = "4동";
            // 
            // pn_c5
            // 
            this.pn_c5.Controls.Add(this.c5);
            this.pn_c5.Controls.Add(this.lb_c5);
            this.pn_c5.Location = new System.Drawing.Point(26, 130);
            this.pn_c5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_c5.Name = "pn_c5";
            this.pn_c5.Size = new System.Drawing.Size(438, 24);
            this.pn_c5.TabIndex = 33;
            // 
            // c5
            // 
            this.c5.Location = new System.Drawing.Point(166, 1);
            this.c5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.c5.Name = "c5";
            this.c5.Size = new System.Drawing.Size(262, 20);
            this.c5.TabIndex = 5;
            // 
            // lb_c5
            // 
            this.lb_c5.AutoSize = true;
            this.lb_c5.Location = new System.Drawing.Point(10, 3);
            this.lb_c5.Name = "lb_c5";
            this.lb_c5.Size = new System.Drawing.Size(23, 12);
            this.lb_c5.TabIndex = 6;
            this.lb_c5.Text = "5동";
            // 
            // pn_c6
            // 
            this.pn_c6.Controls.Add(this.c6);
            this.pn_c6.Controls.Add(this.lb_c6);
            this.pn_c6.Location = new System.Drawing.Point(26, 158);
            this.pn_c6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_c6.Name = "pn_c6";
            this.pn_c6.Size = new System.Drawing.Size(438, 24);
            this.pn_c6.TabIndex = 34;
            // 
            // c6
            // 
            this.c6.Location = new System.Drawing.Point(166, 1);
            this.c6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.c6.Name = "c6";
            this.c6.Size = new System.Drawing.Size(262, 20);
            this.c6.TabIndex = 6;
            // 
            // lb_c6
            // 
            this.lb_c6.AutoSize = true;
            this.lb_c6.Location = new System.Drawing.Point(10, 3);
            this.lb_c6.Name = "lb_c6";
            this.lb_c6.Size = new System.Drawing.Size(23, 12);
            this.lb_c6.TabIndex = 7;
            this.lb_c6.Text = "6동";
            // 
            // pn_c7
            // 
            this.pn_c7.Controls.Add(this.c7);
            this.pn_c7.Controls.Add(this.lb_c7);
            this.pn_c7.Location = new System.Drawing.Point(26, 186);
            this.pn_c7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_c7.Name = "pn_c7";
            this.pn_c7.Size = new System.Drawing.Size(438, 24);
            this.pn_c7.TabIndex = 35;
            // 
            // c7
            // 
            this.c7.Location = new System.Drawing.Point(166, 1);
            this.c7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.c7.Name = "c7";
            this.c7.Size = new System.Drawing.Size(262, 20);
            this.c7.TabIndex = 7;
            // 
            // lb_c7
            // 
            this.lb_c7.AutoSize = true;
            this.lb_c7.Location = new System.Drawing.Point(10, 3);
            this.lb_c7.Name = "lb_c7";
            this.lb_c7.Size = new System.Drawing.Size(23, 12);
            this.lb_c7.TabIndex = 8;
            this.lb_c7.Text = "7동";
            // 
            // pn_c8
            // 
            this.pn_c8.Controls.Add(this.c8);
            this.pn_c8.Controls.Add(this.lb_c8);
            this.pn_c8.Location = new System.Drawing.Point(26, 214);
            this.pn_c8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_c8.Name = "pn_c8";
            this.pn_c8.Size = new System.Drawing.Size(438, 24);
            this.pn_c8.TabIndex = 36;
            // 
            // c8
            // 
            this.c8.Location = new System.Drawing.Point(166, 1);
            this.c8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.c8.Name = "c8";
            this.c8.Size = new System.Drawing.Size(262, 20);
            this.c8.TabIndex = 8;
            // 
            // lb_c8
            // 
            this.lb_c8.AutoSize = true;
            this.lb_c8.Location = new System.Drawing.Point(10, 3);
            this.lb_c8.Name = "lb_c8";
            this.lb_c8.Size = new System.Drawing.Size(23, 12);
            this.lb_c8.TabIndex = 9;
            this.lb_c8.Text = "8동";
            // 
            // pn_c9
            // 
            this.pn_c9.Controls.Add(this.c9);
            this.pn_c9.Controls.Add(this.lb_c9);
            this.pn_c9.Location = new System.Drawing.Point(26, 242);
            this.pn_c9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_c9.Name = "pn_c9";
            this.pn_c9.Size = new System.Drawing.Size(438, 24);
            this.pn_c9.TabIndex = 37;
            // 
            // c9
            // 
            this.c9.Location = new System.Drawing.Point(166, 1);
            this.c9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.c9.Name = "c9";
            this.c9.Size = new System.Drawing.Size(262, 20);
            this.c9.TabIndex = 9;
            // 
            // lb_c9
            // 
            this.lb_c9.AutoSize = true;
            this.lb_c9.Location = new System.Drawing.Point(10, 3);
            this.lb_c9.Name = "lb_c9";
            this.lb_c9.Size = new System.Drawing.Size(23, 12);
            this.lb_c9.TabIndex = 10;
            this.lb_c9.Text = "9동";
            // 
            // FormFindWorkSumCh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Ivory;
            this.ClientSize = new System.Drawing.Size(484, 336);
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
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FormFindWorkSumCh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormFindWorkSumCh";
            this.Load += new System.EventHandler(this.FormFindWorkSumCh_Load);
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
        private System.Windows.Forms.Button btnCanel;
        private System.Windows.Forms.Panel pn_c1;
        private System.Windows.Forms.Label lb_c1;
        private System.Windows.Forms.CheckBox c1;
        private System.Windows.Forms.Panel pn_c2;
        private System.Windows.Forms.Label lb_c2;
        private System.Windows.Forms.CheckBox c2;
        private System.Windows.Forms.Panel pn_c3;
        private System.Windows.Forms.Label lb_c3;
        private System.Windows.Forms.CheckBox c3;
        private System.Windows.Forms.Panel pn_c4;
        private System.Windows.Forms.Label lb_c4;
        private System.Windows.Forms.CheckBox c4;
        private System.Windows.Forms.Panel pn_c5;
        private System.Windows.Forms.Label lb_c5;
        private System.Windows.Forms.CheckBox c5;
        private System.Windows.Forms.Panel pn_c6;
        private System.Windows.Forms.Label lb_c6;
        private System.Windows.Forms.CheckBox c6;
        private System.Windows.Forms.Panel pn_c7;
        private System.Windows.Forms.Label lb_c7;
        private System.Windows.Forms.CheckBox c7;
        private System.Windows.Forms.Panel pn_c8;
        private System.Windows.Forms.Label lb_c8;
        private System.Windows.Forms.CheckBox c8;
        private System.Windows.Forms.Panel pn_c9;
        private System.Windows.Forms.Label lb_c9;
        private System.Windows.Forms.CheckBox c9;
    }
}
