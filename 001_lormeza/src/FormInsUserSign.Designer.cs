using System.Windows.Forms;


namespace lormeza
{
    partial class FormInsUserSign
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.IO.FileStream stream;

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
            this.name = new System.Windows.Forms.TextBox();
            this.lb_name = new System.Windows.Forms.Label();
            this.pn_name = new System.Windows.Forms.Panel();
            this.password = new System.Windows.Forms.TextBox();
            this.lb_password = new System.Windows.Forms.Label();
            this.pn_password = new System.Windows.Forms.Panel();
            this.email = new System.Windows.Forms.TextBox();
            this.lb_email = new System.Windows.Forms.Label();
            this.pn_email = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.btnPost = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pn_tel = new System.Windows.Forms.Panel();
            this.tel = new System.Windows.Forms.TextBox();
            this.lb_tel = new System.Windows.Forms.Label();
            this.hpmodel = new System.Windows.Forms.TextBox();
            this.lb_hpmodel = new System.Windows.Forms.Label();
            this.pn_hpmodel = new System.Windows.Forms.Panel();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnDownLoad = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pn_userid = new System.Windows.Forms.Panel();
            this.userid = new System.Windows.Forms.TextBox();
            this.lb_userid = new System.Windows.Forms.Label();
            this.button_delte_folder = new System.Windows.Forms.Button();
            this.btnEmailReset = new System.Windows.Forms.Button();
            this.btnPwReset = new System.Windows.Forms.Button();
            this.pn_name.SuspendLayout();
            this.pn_password.SuspendLayout();
            this.pn_email.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pn_tel.SuspendLayout();
            this.pn_hpmodel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pn_userid.SuspendLayout();
            this.SuspendLayout();
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(98, 1);
            this.name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(333, 21);
            this.name.TabIndex = 4;
            // 
            // lb_name
            // 
            this.lb_name.AutoSize = true;
            this.lb_name.Location = new System.Drawing.Point(10, 3);
            this.lb_name.Name = "lb_name";
            this.lb_name.Size = new System.Drawing.Size(53, 12);
            this.lb_name.TabIndex = 5;
            this.lb_name.Text = "사용자명";
            // 
            // pn_name
            // 
            this.pn_name.Controls.Add(this.name);
            this.pn_name.Controls.Add(this.lb_name);
            this.pn_name.Location = new System.Drawing.Point(87, 281);
            this.pn_name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_name.Name = "pn_name";
            this.pn_name.Size = new System.Drawing.Size(436, 25);
            this.pn_name.TabIndex = 47;
            // 
            // password
            // 
            this.password.Location = new System.Drawing.Point(98, 1);
            this.password.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.password.Name = "password";
            this.password.Size = new System.Drawing.Size(333, 21);
            this.password.TabIndex = 3;
            // 
            // lb_password
            // 
            this.lb_password.AutoSize = true;
            this.lb_password.Location = new System.Drawing.Point(10, 3);
            this.lb_password.Name = "lb_password";
            this.lb_password.Size = new System.Drawing.Size(53, 12);
            this.lb_password.TabIndex = 4;
            this.lb_password.Text = "비밀번호";
            // 
            // pn_password
            // 
            this.pn_password.Controls.Add(this.password);
            this.pn_password.Controls.Add(this.lb_password);
            this.pn_password.Location = new System.Drawing.Point(87, 209);
            this.pn_password.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_password.Name = "pn_password";
            this.pn_password.Size = new System.Drawing.Size(436, 25);
            this.pn_password.TabIndex = 46;
            // 
            // email
            // 
            this.email.Location = new System.Drawing.Point(98, 1);
            this.email.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.email.Name = "email";
            this.email.Size = new System.Drawing.Size(333, 21);
            this.email.TabIndex = 2;
            // 
            // lb_email
            // 
            this.lb_email.AutoSize = true;
            this.lb_email.Location = new System.Drawing.Point(10, 3);
            this.lb_email.Name = "lb_email";
            this.lb_email.Size = new System.Drawing.Size(41, 12);
            this.lb_email.TabIndex = 3;
            this.lb_email.Text = "이메일";
            // 
            // pn_email
            // 
            this.pn_email.Controls.Add(this.email);
            this.pn_email.Controls.Add(this.lb_email);
            this.pn_email.Location = new System.Drawing.Point(87, 137);
            this.pn_email.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_email.Name = "pn_email";
            this.pn_email.Size = new System.Drawing.Size(436, 25);
            this.pn_email.TabIndex = 45;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(578, 10);
            this.button4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(105, 34);
            this.button4.TabIndex = 3;
            this.button4.Text = "종료";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            // 
            // btnPost
            // 
            this.btnPost.Location = new System.Drawing.Point(263, 12);
            this.btnPost.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(167, 34);
            this.btnPost.TabIndex = 0;
            this.btnPost.Text = "저장";
            this.btnPost.UseVisualStyleBackColor = true;
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.btnPost);
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1017, 46);
            this.panel1.TabIndex = 43;
            // 
            // pn_tel
            // 
            this.pn_tel.Controls.Add(this.tel);
            this.pn_tel.Controls.Add(this.lb_tel);
            this.pn_tel.Location = new System.Drawing.Point(87, 353);
            this.pn_tel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_tel.Name = "pn_tel";
            this.pn_tel.Size = new System.Drawing.Size(436, 25);
            this.pn_tel.TabIndex = 48;
            // 
            // tel
            // 
            this.tel.Location = new System.Drawing.Point(98, 1);
            this.tel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tel.Name = "tel";
            this.tel.Size = new System.Drawing.Size(333, 21);
            this.tel.TabIndex = 5;
            // 
            // lb_tel
            // 
            this.lb_tel.AutoSize = true;
            this.lb_tel.Location = new System.Drawing.Point(10, 3);
            this.lb_tel.Name = "lb_tel";
            this.lb_tel.Size = new System.Drawing.Size(53, 12);
            this.lb_tel.TabIndex = 6;
            this.lb_tel.Text = "전화번호";
            // 
            // hpmodel
            // 
            this.hpmodel.Location = new System.Drawing.Point(98, 1);
            this.hpmodel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hpmodel.Name = "hpmodel";
            this.hpmodel.Size = new System.Drawing.Size(333, 21);
            this.hpmodel.TabIndex = 6;
            // 
            // lb_hpmodel
            // 
            this.lb_hpmodel.AutoSize = true;
            this.lb_hpmodel.Location = new System.Drawing.Point(10, 3);
            this.lb_hpmodel.Name = "lb_hpmodel";
            this.lb_hpmodel.Size = new System.Drawing.Size(53, 12);
            this.lb_hpmodel.TabIndex = 7;
            this.lb_hpmodel.Text = "자격번호";
            // 
            // pn_hpmodel
            // 
            this.pn_hpmodel.Controls.Add(this.hpmodel);
            this.pn_hpmodel.Controls.Add(this.lb_hpmodel);
            this.pn_hpmodel.Location = new System.Drawing.Point(87, 425);
            this.pn_hpmodel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_hpmodel.Name = "pn_hpmodel";
            this.pn_hpmodel.Size = new System.Drawing.Size(436, 25);
            this.pn_hpmodel.TabIndex = 49;
            this.pn_hpmodel.Visible = false;
            // 
            // pictureBox
            // 
            this.pictureBox.Location = new System.Drawing.Point(553, 521);
            this.pictureBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(262, 160);
            this.pictureBox.TabIndex = 73;
            this.pictureBox.TabStop = false;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(615, 426);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(77, 21);
            this.btnSelect.TabIndex = 72;
            this.btnSelect.Text = "사진선택";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnDownLoad
            // 
            this.btnDownLoad.Location = new System.Drawing.Point(650, 463);
            this.btnDownLoad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDownLoad.Name = "btnDownLoad";
            this.btnDownLoad.Size = new System.Drawing.Size(69, 21);
            this.btnDownLoad.TabIndex = 71;
            this.btnDownLoad.Text = "다운로드";
            this.btnDownLoad.UseVisualStyleBackColor = true;
            this.btnDownLoad.Click += new System.EventHandler(this.btnDownLoad_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(570, 463);
            this.btnUpload.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(67, 21);
            this.btnUpload.TabIndex = 70;
            this.btnUpload.Text = "업로드";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(553, 287);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(194, 160);
            this.pictureBox1.TabIndex = 69;
            this.pictureBox1.TabStop = false;
            // 
            // pn_userid
            // 
            this.pn_userid.Controls.Add(this.userid);
            this.pn_userid.Controls.Add(this.lb_userid);
            this.pn_userid.Location = new System.Drawing.Point(87, 78);
            this.pn_userid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_userid.Name = "pn_userid";
            this.pn_userid.Size = new System.Drawing.Size(436, 21);
            this.pn_userid.TabIndex = 74;
            // 
            // userid
            // 
            this.userid.Enabled = false;
            this.userid.Location = new System.Drawing.Point(98, 1);
            this.userid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.userid.Name = "userid";
            this.userid.Size = new System.Drawing.Size(333, 21);
            this.userid.TabIndex = 9;
            // 
            // lb_userid
            // 
            this.lb_userid.AutoSize = true;
            this.lb_userid.Location = new System.Drawing.Point(11, 3);
            this.lb_userid.Name = "lb_userid";
            this.lb_userid.Size = new System.Drawing.Size(52, 12);
            this.lb_userid.TabIndex = 10;
            this.lb_userid.Text = "사용자ID";
            // 
            // button_delte_folder
            // 
            this.button_delte_folder.Location = new System.Drawing.Point(737, 463);
            this.button_delte_folder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_delte_folder.Name = "button_delte_folder";
            this.button_delte_folder.Size = new System.Drawing.Size(79, 21);
            this.button_delte_folder.TabIndex = 75;
            this.button_delte_folder.Text = "사진삭제";
            this.button_delte_folder.UseVisualStyleBackColor = true;
            this.button_delte_folder.Click += new System.EventHandler(this.button_delte_folder_Click);
            // 
            // btnEmailReset
            // 
            this.btnEmailReset.Location = new System.Drawing.Point(553, 129);
            this.btnEmailReset.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEmailReset.Name = "btnEmailReset";
            this.btnEmailReset.Size = new System.Drawing.Size(167, 34);
            this.btnEmailReset.TabIndex = 76;
            this.btnEmailReset.Text = "로그인 이메일수정하기";
            this.btnEmailReset.UseVisualStyleBackColor = true;
            this.btnEmailReset.Click += new System.EventHandler(this.btnEmailReset_Click);
            // 
            // btnPwReset
            // 
            this.btnPwReset.Location = new System.Drawing.Point(553, 202);
            this.btnPwReset.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPwReset.Name = "btnPwReset";
            this.btnPwReset.Size = new System.Drawing.Size(167, 34);
            this.btnPwReset.TabIndex = 77;
            this.btnPwReset.Text = "로그인 비밀번호수정하기";
            this.btnPwReset.UseVisualStyleBackColor = true;
            this.btnPwReset.Click += new System.EventHandler(this.btnPwReset_Click);
            // 
            // FormInsUserSign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1062, 765);
            this.Controls.Add(this.btnPwReset);
            this.Controls.Add(this.btnEmailReset);
            this.Controls.Add(this.button_delte_folder);
            this.Controls.Add(this.pn_userid);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnDownLoad);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pn_name);
            this.Controls.Add(this.pn_password);
            this.Controls.Add(this.pn_email);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pn_tel);
            this.Controls.Add(this.pn_hpmodel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FormInsUserSign";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "나의정보수정(로그인정보)";
            this.Load += new System.EventHandler(this.FormInsUserSign_Load);
            this.pn_name.ResumeLayout(false);
            this.pn_name.PerformLayout();
            this.pn_password.ResumeLayout(false);
            this.pn_password.PerformLayout();
            this.pn_email.ResumeLayout(false);
            this.pn_email.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pn_tel.ResumeLayout(false);
            this.pn_tel.PerformLayout();
            this.pn_hpmodel.ResumeLayout(false);
            this.pn_hpmodel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pn_userid.ResumeLayout(false);
            this.pn_userid.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private TextBox name;
        private Label lb_name;
        private Panel pn_name;
        private TextBox password;
        private Label lb_password;
        private Panel pn_password;
        private TextBox email;
        private Label lb_email;
        private Panel pn_email;
        private Button button4;
        private Button btnPost;
        private string fName = "";
        private Panel panel1;
        private Panel pn_tel;
        private TextBox tel;
        private Label lb_tel;
        private TextBox hpmodel;
        private Label lb_hpmodel;
        private Panel pn_hpmodel;
        private PictureBox pictureBox;
        private Button btnSelect;
        private Button btnDownLoad;
        private Button btnUpload;
        private PictureBox pictureBox1;
        private Panel pn_userid;
        private TextBox userid;
        private Label lb_userid;
        private Button button_delte_folder;
        private Button btnEmailReset;
        private Button btnPwReset;
    }
}
