namespace lormeza
{
    partial class FormLogin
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
            this.pn_dng = new System.Windows.Forms.Panel();
            this.passwd = new System.Windows.Forms.TextBox();
            this.lb_dng = new System.Windows.Forms.Label();
            this.pn_sabun = new System.Windows.Forms.Panel();
            this.email = new System.Windows.Forms.TextBox();
            this.lb_sabun = new System.Windows.Forms.Label();
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnJoin = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.cPasswd = new System.Windows.Forms.CheckBox();
            this.gb = new System.Windows.Forms.GroupBox();
            this.rb2 = new System.Windows.Forms.RadioButton();
            this.rb1 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rb22 = new System.Windows.Forms.RadioButton();
            this.rb11 = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.btnManager = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.lVer = new System.Windows.Forms.Label();
            this.btnNer = new System.Windows.Forms.Button();
            this.pn_dng.SuspendLayout();
            this.pn_sabun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gb.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pn_dng
            // 
            this.pn_dng.Controls.Add(this.passwd);
            this.pn_dng.Controls.Add(this.lb_dng);
            this.pn_dng.Location = new System.Drawing.Point(1, 296);
            this.pn_dng.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_dng.Name = "pn_dng";
            this.pn_dng.Size = new System.Drawing.Size(323, 21);
            this.pn_dng.TabIndex = 1;
            // 
            // passwd
            // 
            this.passwd.Location = new System.Drawing.Point(98, 1);
            this.passwd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.passwd.Name = "passwd";
            this.passwd.Size = new System.Drawing.Size(222, 21);
            this.passwd.TabIndex = 1;
            this.passwd.Text = "PASSWORD_PLACEHOLDER_1";
            this.passwd.UseSystemPasswordChar = true;
            this.passwd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.passwd_KeyUp);
            // 
            // lb_dng
            // 
            this.lb_dng.AutoSize = true;
            this.lb_dng.Location = new System.Drawing.Point(10, 3);
            this.lb_dng.Name = "lb_dng";
            this.lb_dng.Size = new System.Drawing.Size(53, 12);
            this.lb_dng.TabIndex = 3;
            this.lb_dng.Text = "비밀번호";
            this.lb_dng.Click += new System.EventHandler(this.lb_dng_Click);
            // 
            // pn_sabun
            // 
            this.pn_sabun.Controls.Add(this.email);
            this.pn_sabun.Controls.Add(this.lb_sabun);
            this.pn_sabun.Location = new System.Drawing.Point(1, 271);
            this.pn_sabun.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_sabun.Name = "pn_sabun";
            this.pn_sabun.Size = new System.Drawing.Size(323, 21);
            this.pn_sabun.TabIndex = 0;
            // 
            // email
            // 
            this.email.Location = new System.Drawing.Point(101, 1);
            this.email.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.email.Name = "email";
            this.email.Size = new System.Drawing.Size(222, 21);
            this.email.TabIndex = 0;
            this.email.Text = "user1@mail.example";
            // 
            // lb_sabun
            // 
            this.lb_sabun.AutoSize = true;
            this.lb_sabun.Location = new System.Drawing.Point(10, 3);
            this.lb_sabun.Name = "lb_sabun";
            this.lb_sabun.Size = new System.Drawing.Size(41, 12);
            this.lb_sabun.TabIndex = 2;
            this.lb_sabun.Text = "이메일";
            this.lb_sabun.Click += new System.EventHandler(this.lb_sabun_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(181, 344);
            this.btnLogin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(66, 18);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "로그인";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(252, 344);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(66, 18);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "취소";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnJoin
            // 
            this.btnJoin.Location = new System.Drawing.Point(5, 344);
            this.btnJoin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnJoin.Name = "btnJoin";
            this.btnJoin.Size = new System.Drawing.Size(66, 18);
            this.btnJoin.TabIndex = 17;
            this.btnJoin.TabStop = false;
            this.btnJoin.Text = "가입";
            this.btnJoin.UseVisualStyleBackColor = true;
            this.btnJoin.Click += new System.EventHandler(this.btnJoin_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.pictureBox1.Image = global::lormeza.Properties.Resources.감리업무프로그램1;
            this.pictureBox1.Location = new System.Drawing.Point(1, 10);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(323, 158);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(96, 377);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(177, 15);
            this.label1.TabIndex = 31;
            this.label1.Text = "비밀번호를 수정하고 싶은가요?";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(296, 375);
            this.button1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(22, 22);
            this.button1.TabIndex = 30;
            this.button1.TabStop = false;
            this.button1.Text = "?";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cPasswd
            // 
            this.cPasswd.AutoSize = true;
            this.cPasswd.Location = new System.Drawing.Point(99, 324);
            this.cPasswd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cPasswd.Name = "cPasswd";
            this.cPasswd.Size = new System.Drawing.Size(96, 16);
            this.cPasswd.TabIndex = 32;
            this.cPasswd.TabStop = false;
            this.cPasswd.Text = "비밀번호보기";
            this.cPasswd.UseVisualStyleBackColor = true;
            this.cPasswd.CheckedChanged += new System.EventHandler(this.cPasswd_CheckedChanged);
            // 
            // gb
            // 
            this.gb.Controls.Add(this.rb2);
            this.gb.Controls.Add(this.rb1);
            this.gb.Location = new System.Drawing.Point(95, 173);
            this.gb.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gb.Name = "gb";
            this.gb.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gb.Size = new System.Drawing.Size(225, 32);
            this.gb.TabIndex = 34;
            this.gb.TabStop = false;
            // 
            // rb2
            // 
            this.rb2.AutoSize = true;
            this.rb2.Checked = true;
            this.rb2.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rb2.Location = new System.Drawing.Point(116, 12);
            this.rb2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rb2.Name = "rb2";
            this.rb2.Size = new System.Drawing.Size(65, 21);
            this.rb2.TabIndex = 35;
            this.rb2.TabStop = true;
            this.rb2.Text = "상주용";
            this.rb2.UseVisualStyleBackColor = true;
            // 
            // rb1
            // 
            this.rb1.AutoSize = true;
            this.rb1.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rb1.Location = new System.Drawing.Point(5, 12);
            this.rb1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rb1.Name = "rb1";
            this.rb1.Size = new System.Drawing.Size(78, 21);
            this.rb1.TabIndex = 34;
            this.rb1.Text = "비상주용";
            this.rb1.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 190);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 35;
            this.label2.Text = "감리구분";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rb22);
            this.groupBox1.Controls.Add(this.rb11);
            this.groupBox1.Location = new System.Drawing.Point(95, 214);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(225, 36);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            // 
            // rb22
            // 
            this.rb22.AutoSize = true;
            this.rb22.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rb22.Location = new System.Drawing.Point(116, 12);
            this.rb22.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rb22.Name = "rb22";
            this.rb22.Size = new System.Drawing.Size(78, 21);
            this.rb22.TabIndex = 35;
            this.rb22.Text = "감리원등";
            this.rb22.UseVisualStyleBackColor = true;
            // 
            // rb11
            // 
            this.rb11.AutoSize = true;
            this.rb11.Checked = true;
            this.rb11.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rb11.Location = new System.Drawing.Point(5, 12);
            this.rb11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rb11.Name = "rb11";
            this.rb11.Size = new System.Drawing.Size(65, 21);
            this.rb11.TabIndex = 34;
            this.rb11.TabStop = true;
            this.rb11.Text = "건축사";
            this.rb11.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 226);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 37;
            this.label3.Text = "사용자구분";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // btnManager
            // 
            this.btnManager.Location = new System.Drawing.Point(7, 376);
            this.btnManager.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnManager.Name = "btnManager";
            this.btnManager.Size = new System.Drawing.Size(66, 18);
            this.btnManager.TabIndex = 38;
            this.btnManager.TabStop = false;
            this.btnManager.Text = "관리자";
            this.btnManager.UseVisualStyleBackColor = true;
            this.btnManager.Visible = false;
            this.btnManager.Click += new System.EventHandler(this.btnManager_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(96, 400);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(161, 15);
            this.label4.TabIndex = 39;
            this.label4.Text = "인증 이메일 을 전송 할까요?";
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(296, 400);
            this.button2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(22, 22);
            this.button2.TabIndex = 40;
            this.button2.TabStop = false;
            this.button2.Text = "?";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // lVer
            // 
            this.lVer.AutoSize = true;
            this.lVer.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lVer.Location = new System.Drawing.Point(2, 10);
            this.lVer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lVer.Name = "lVer";
            this.lVer.Size = new System.Drawing.Size(27, 15);
            this.lVer.TabIndex = 41;
            this.lVer.Text = ".net";
            this.lVer.Click += new System.EventHandler(this.lVer_Click);
            // 
            // btnNer
            // 
            this.btnNer.Location = new System.Drawing.Point(1, 27);
            this.btnNer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnNer.Name = "btnNer";
            this.btnNer.Size = new System.Drawing.Size(124, 22);
            this.btnNer.TabIndex = 42;
            this.btnNer.Text = "닷넷4.8다운받기";
            this.btnNer.UseVisualStyleBackColor = true;
            this.btnNer.Visible = false;
            this.btnNer.Click += new System.EventHandler(this.btnNer_Click);
            // 
            // FormLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 435);
            this.Controls.Add(this.btnNer);
            this.Controls.Add(this.lVer);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnManager);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.gb);
            this.Controls.Add(this.cPasswd);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnJoin);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.pn_dng);
            this.Controls.Add(this.pn_sabun);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FormLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ALNONO Premium Login";
            this.Load += new System.EventHandler(this.FormLogin_Load);
            this.Leave += new System.EventHandler(this.FormLogin_Leave);
            this.pn_dng.ResumeLayout(false);
            this.pn_dng.PerformLayout();
            this.pn_sabun.ResumeLayout(false);
            this.pn_sabun.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel pn_dng;
        private System.Windows.Forms.TextBox passwd;
        private System.Windows.Forms.Label lb_dng;
        private System.Windows.Forms.Panel pn_sabun;
        private System.Windows.Forms.TextBox email;
        private System.Windows.Forms.Label lb_sabun;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnJoin;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox cPasswd;
        private System.Windows.Forms.GroupBox gb;
        private System.Windows.Forms.RadioButton rb2;
        private System.Windows.Forms.RadioButton rb1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rb22;
        private System.Windows.Forms.RadioButton rb11;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnManager;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label lVer;
        private System.Windows.Forms.Button btnNer;
    }
}
