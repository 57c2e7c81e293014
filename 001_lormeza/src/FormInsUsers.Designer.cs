namespace lormeza
{
    partial class FormInsUsers
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.pn_centerid = new System.Windows.Forms.Panel();
            this.lb_centerid = new System.Windows.Forms.Label();
            this.centerid = new System.Windows.Forms.ComboBox();
            this.pn_email = new System.Windows.Forms.Panel();
            this.email = new System.Windows.Forms.TextBox();
            this.lb_email = new System.Windows.Forms.Label();
            this.pn_password = new System.Windows.Forms.Panel();
            this.password = new System.Windows.Forms.TextBox();
            this.lb_password = new System.Windows.Forms.Label();
            this.pn_name = new System.Windows.Forms.Panel();
            this.name = new System.Windows.Forms.TextBox();
            this.lb_name = new System.Windows.Forms.Label();
            this.pn_tel = new System.Windows.Forms.Panel();
            this.tel = new System.Windows.Forms.TextBox();
            this.lb_tel = new System.Windows.Forms.Label();
            this.pn_hpmodel = new System.Windows.Forms.Panel();
            this.hpmodel = new System.Windows.Forms.TextBox();
            this.lb_hpmodel = new System.Windows.Forms.Label();
            this.pn_div = new System.Windows.Forms.Panel();
            this.div = new System.Windows.Forms.TextBox();
            this.lb_div = new System.Windows.Forms.Label();
            this.pn_project = new System.Windows.Forms.Panel();
            this.project = new System.Windows.Forms.TextBox();
            this.lb_project = new System.Windows.Forms.Label();
            this.pn_userid = new System.Windows.Forms.Panel();
            this.userid = new System.Windows.Forms.TextBox();
            this.lb_userid = new System.Windows.Forms.Label();
            this.pn_etc = new System.Windows.Forms.Panel();
            this.etc = new System.Windows.Forms.TextBox();
            this.lb_etc = new System.Windows.Forms.Label();
            this.pn_regid = new System.Windows.Forms.Panel();
            this.regid = new System.Windows.Forms.TextBox();
            this.lb_regid = new System.Windows.Forms.Label();
            this.pn_profileImageUrl = new System.Windows.Forms.Panel();
            this.profileImageUrl = new System.Windows.Forms.TextBox();
            this.lb_profileImageUrl = new System.Windows.Forms.Label();
            this.pn_gr_cd = new System.Windows.Forms.Panel();
            this.gr_cd = new System.Windows.Forms.TextBox();
            this.lb_gr_cd = new System.Windows.Forms.Label();
            this.pn_div_use = new System.Windows.Forms.Panel();
            this.div_use = new System.Windows.Forms.TextBox();
            this.lb_div_use = new System.Windows.Forms.Label();
            this.pn_uuid = new System.Windows.Forms.Panel();
            this.uuid = new System.Windows.Forms.TextBox();
            this.lb_uuid = new System.Windows.Forms.Label();
            this.pn_opt1 = new System.Windows.Forms.Panel();
            this.opt1 = new System.Windows.Forms.TextBox();
            this.lb_opt1 = new System.Windows.Forms.Label();
            this.pn_opt2 = new System.Windows.Forms.Panel();
            this.opt2 = new System.Windows.Forms.TextBox();
            this.lb_opt2 = new System.Windows.Forms.Label();
            this.pn_opt3 = new System.Windows.Forms.Panel();
            this.opt3 = new System.Windows.Forms.TextBox();
            this.lb_opt3 = new System.Windows.Forms.Label();
            this.pn_desc1 = new System.Windows.Forms.Panel();
            this.desc1 = new System.Windows.Forms.TextBox();
            this.lb_desc1 = new System.Windows.Forms.Label();
            this.pn_desc2 = new System.Windows.Forms.Panel();
            this.desc2 = new System.Windows.Forms.TextBox();
            this.lb_desc2 = new System.Windows.Forms.Label();
            this.pn_desc3 = new System.Windows.Forms.Panel();
            this.desc3 = new System.Windows.Forms.TextBox();
            this.lb_desc3 = new System.Windows.Forms.Label();
            this.pn_desc4 = new System.Windows.Forms.Panel();
            this.desc4 = new System.Windows.Forms.TextBox();
            this.lb_desc4 = new System.Windows.Forms.Label();
            this.pn_desc5 = new System.Windows.Forms.Panel();
            this.desc5 = new System.Windows.Forms.TextBox();
            this.lb_desc5 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.pn_centerid.SuspendLayout();
            this.pn_email.SuspendLayout();
            this.pn_password.SuspendLayout();
            this.pn_name.SuspendLayout();
            this.pn_tel.SuspendLayout();
            this.pn_hpmodel.SuspendLayout();
            this.pn_div.SuspendLayout();
            this.pn_project.SuspendLayout();
            this.pn_userid.SuspendLayout();
            this.pn_etc.SuspendLayout();
            this.pn_regid.SuspendLayout();
            this.pn_profileImageUrl.SuspendLayout();
            this.pn_gr_cd.SuspendLayout();
            this.pn_div_use.SuspendLayout();
            this.pn_uuid.SuspendLayout();
            this.pn_opt1.SuspendLayout();
            this.pn_opt2.SuspendLayout();
            this.pn_opt3.SuspendLayout();
            this.pn_desc1.SuspendLayout();
            this.pn_desc2.SuspendLayout();
            this.pn_desc3.SuspendLayout();
            this.pn_desc4.SuspendLayout();
            this.pn_desc5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.btnNew);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(687, 57);
            this.panel1.TabIndex = 19;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(558, 12);
            this.button4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(105, 34);
            this.button4.TabIndex = 3;
            this.button4.Text = "종료";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(263, 12);
            this.btnNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(167, 34);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "신규가입";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.button1_Click);
            // 
            // pn_centerid
            // 
            this.pn_centerid.Controls.Add(this.lb_centerid);
            this.pn_centerid.Controls.Add(this.centerid);
            this.pn_centerid.Location = new System.Drawing.Point(44, 80);
            this.pn_centerid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_centerid.Name = "pn_centerid";
            this.pn_centerid.Size = new System.Drawing.Size(326, 24);
            this.pn_centerid.TabIndex = 20;
            // 
            // lb_centerid
            // 
            this.lb_centerid.AutoSize = true;
            this.lb_centerid.Location = new System.Drawing.Point(10, 3);
            this.lb_centerid.Name = "lb_centerid";
            this.lb_centerid.Size = new System.Drawing.Size(53, 12);
            this.lb_centerid.TabIndex = 2;
            this.lb_centerid.Text = "소속협회";
            // 
            // centerid
            // 
            this.centerid.FormattingEnabled = true;
            this.centerid.Location = new System.Drawing.Point(98, 2);
            this.centerid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.centerid.Name = "centerid";
            this.centerid.Size = new System.Drawing.Size(215, 20);
            this.centerid.TabIndex = 3;
            // 
            // pn_email
            // 
            this.pn_email.Controls.Add(this.email);
            this.pn_email.Controls.Add(this.lb_email);
            this.pn_email.Location = new System.Drawing.Point(44, 152);
            this.pn_email.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_email.Name = "pn_email";
            this.pn_email.Size = new System.Drawing.Size(438, 24);
            this.pn_email.TabIndex = 21;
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
            // pn_password
            // 
            this.pn_password.Controls.Add(this.password);
            this.pn_password.Controls.Add(this.lb_password);
            this.pn_password.Location = new System.Drawing.Point(44, 224);
            this.pn_password.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_password.Name = "pn_password";
            this.pn_password.Size = new System.Drawing.Size(438, 24);
            this.pn_password.TabIndex = 22;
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
            // pn_name
            // 
            this.pn_name.Controls.Add(this.name);
            this.pn_name.Controls.Add(this.lb_name);
            this.pn_name.Location = new System.Drawing.Point(44, 296);
            this.pn_name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_name.Name = "pn_name";
            this.pn_name.Size = new System.Drawing.Size(438, 24);
            this.pn_name.TabIndex = 23;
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
            this.lb_name.Text = "건축사명";
            // 
            // pn_tel
            // 
            this.pn_tel.Controls.Add(this.tel);
            this.pn_tel.Controls.Add(this.lb_tel);
            this.pn_tel.Location = new System.Drawing.Point(44, 368);
            this.pn_tel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_tel.Name = "pn_tel";
            this.pn_tel.Size = new System.Drawing.Size(438, 24);
            this.pn_tel.TabIndex = 24;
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
            // pn_hpmodel
            // 
            this.pn_hpmodel.Controls.Add(this.hpmodel);
            this.pn_hpmodel.Controls.Add(this.lb_hpmodel);
            this.pn_hpmodel.Location = new System.Drawing.Point(44, 440);
            this.pn_hpmodel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_hpmodel.Name = "pn_hpmodel";
            this.pn_hpmodel.Size = new System.Drawing.Size(438, 24);
            this.pn_hpmodel.TabIndex = 25;
            this.pn_hpmodel.Visible = false;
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
            // pn_div
            // 
            this.pn_div.Controls.Add(this.div);
            this.pn_div.Controls.Add(this.lb_div);
            this.pn_div.Location = new System.Drawing.Point(390, 118);
            this.pn_div.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_div.Name = "pn_div";
            this.pn_div.Size = new System.Drawing.Size(262, 21);
            this.pn_div.TabIndex = 26;
            this.pn_div.Visible = false;
            // 
            // div
            // 
            this.div.Location = new System.Drawing.Point(98, 1);
            this.div.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.div.Name = "div";
            this.div.Size = new System.Drawing.Size(158, 21);
            this.div.TabIndex = 7;
            // 
            // lb_div
            // 
            this.lb_div.AutoSize = true;
            this.lb_div.Location = new System.Drawing.Point(10, 3);
            this.lb_div.Name = "lb_div";
            this.lb_div.Size = new System.Drawing.Size(41, 12);
            this.lb_div.TabIndex = 8;
            this.lb_div.Text = "소지역";
            // 
            // pn_project
            // 
            this.pn_project.Controls.Add(this.project);
            this.pn_project.Controls.Add(this.lb_project);
            this.pn_project.Location = new System.Drawing.Point(390, 81);
            this.pn_project.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_project.Name = "pn_project";
            this.pn_project.Size = new System.Drawing.Size(262, 21);
            this.pn_project.TabIndex = 27;
            this.pn_project.Visible = false;
            // 
            // project
            // 
            this.project.Location = new System.Drawing.Point(98, 1);
            this.project.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.project.Name = "project";
            this.project.Size = new System.Drawing.Size(158, 21);
            this.project.TabIndex = 8;
            this.project.Text = "kb054";
            // 
            // lb_project
            // 
            this.lb_project.AutoSize = true;
            this.lb_project.Location = new System.Drawing.Point(10, 3);
            this.lb_project.Name = "lb_project";
            this.lb_project.Size = new System.Drawing.Size(43, 12);
            this.lb_project.TabIndex = 9;
            this.lb_project.Text = "db코드";
            // 
            // pn_userid
            // 
            this.pn_userid.Controls.Add(this.userid);
            this.pn_userid.Controls.Add(this.lb_userid);
            this.pn_userid.Location = new System.Drawing.Point(390, 138);
            this.pn_userid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_userid.Name = "pn_userid";
            this.pn_userid.Size = new System.Drawing.Size(262, 21);
            this.pn_userid.TabIndex = 28;
            this.pn_userid.Visible = false;
            // 
            // userid
            // 
            this.userid.Location = new System.Drawing.Point(98, 1);
            this.userid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.userid.Name = "userid";
            this.userid.Size = new System.Drawing.Size(158, 21);
            this.userid.TabIndex = 9;
            // 
            // lb_userid
            // 
            this.lb_userid.AutoSize = true;
            this.lb_userid.Location = new System.Drawing.Point(10, 3);
            this.lb_userid.Name = "lb_userid";
            this.lb_userid.Size = new System.Drawing.Size(52, 12);
            this.lb_userid.TabIndex = 10;
            this.lb_userid.Text = "사용자ID";
            // 
            // pn_etc
            // 
            this.pn_etc.Controls.Add(this.etc);
            this.pn_etc.Controls.Add(this.lb_etc);
            this.pn_etc.Location = new System.Drawing.Point(390, 158);
            this.pn_etc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_etc.Name = "pn_etc";
            this.pn_etc.Size = new System.Drawing.Size(262, 21);
            this.pn_etc.TabIndex = 29;
            this.pn_etc.Visible = false;
            // 
            // etc
            // 
            this.etc.Location = new System.Drawing.Point(98, 1);
            this.etc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.etc.Name = "etc";
            this.etc.Size = new System.Drawing.Size(158, 21);
            this.etc.TabIndex = 10;
            // 
            // lb_etc
            // 
            this.lb_etc.AutoSize = true;
            this.lb_etc.Location = new System.Drawing.Point(10, 3);
            this.lb_etc.Name = "lb_etc";
            this.lb_etc.Size = new System.Drawing.Size(29, 12);
            this.lb_etc.TabIndex = 11;
            this.lb_etc.Text = "등급";
            // 
            // pn_regid
            // 
            this.pn_regid.Controls.Add(this.regid);
            this.pn_regid.Controls.Add(this.lb_regid);
            this.pn_regid.Location = new System.Drawing.Point(390, 179);
            this.pn_regid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_regid.Name = "pn_regid";
            this.pn_regid.Size = new System.Drawing.Size(262, 21);
            this.pn_regid.TabIndex = 30;
            this.pn_regid.Visible = false;
            // 
            // regid
            // 
            this.regid.Location = new System.Drawing.Point(98, 1);
            this.regid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.regid.Name = "regid";
            this.regid.Size = new System.Drawing.Size(158, 21);
            this.regid.TabIndex = 11;
            // 
            // lb_regid
            // 
            this.lb_regid.AutoSize = true;
            this.lb_regid.Location = new System.Drawing.Point(10, 3);
            this.lb_regid.Name = "lb_regid";
            this.lb_regid.Size = new System.Drawing.Size(53, 12);
            this.lb_regid.TabIndex = 12;
            this.lb_regid.Text = "레지스터";
            // 
            // pn_profileImageUrl
            // 
            this.pn_profileImageUrl.Controls.Add(this.profileImageUrl);
            this.pn_profileImageUrl.Controls.Add(this.lb_profileImageUrl);
            this.pn_profileImageUrl.Location = new System.Drawing.Point(390, 200);
            this.pn_profileImageUrl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_profileImageUrl.Name = "pn_profileImageUrl";
            this.pn_profileImageUrl.Size = new System.Drawing.Size(262, 21);
            this.pn_profileImageUrl.TabIndex = 31;
            this.pn_profileImageUrl.Visible = false;
            // 
            // profileImageUrl
            // 
            this.profileImageUrl.Location = new System.Drawing.Point(98, 1);
            this.profileImageUrl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.profileImageUrl.Name = "profileImageUrl";
            this.profileImageUrl.Size = new System.Drawing.Size(158, 21);
            this.profileImageUrl.TabIndex = 12;
            // 
            // lb_profileImageUrl
            // 
            this.lb_profileImageUrl.AutoSize = true;
            this.lb_profileImageUrl.Location = new System.Drawing.Point(10, 3);
            this.lb_profileImageUrl.Name = "lb_profileImageUrl";
            this.lb_profileImageUrl.Size = new System.Drawing.Size(41, 12);
            this.lb_profileImageUrl.TabIndex = 13;
            this.lb_profileImageUrl.Text = "이미지";
            // 
            // pn_gr_cd
            // 
            this.pn_gr_cd.Controls.Add(this.gr_cd);
            this.pn_gr_cd.Controls.Add(this.lb_gr_cd);
            this.pn_gr_cd.Location = new System.Drawing.Point(390, 221);
            this.pn_gr_cd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_gr_cd.Name = "pn_gr_cd";
            this.pn_gr_cd.Size = new System.Drawing.Size(262, 21);
            this.pn_gr_cd.TabIndex = 32;
            this.pn_gr_cd.Visible = false;
            // 
            // gr_cd
            // 
            this.gr_cd.Location = new System.Drawing.Point(98, 1);
            this.gr_cd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gr_cd.Name = "gr_cd";
            this.gr_cd.Size = new System.Drawing.Size(158, 21);
            this.gr_cd.TabIndex = 13;
            // 
            // lb_gr_cd
            // 
            this.lb_gr_cd.AutoSize = true;
            this.lb_gr_cd.Location = new System.Drawing.Point(10, 3);
            this.lb_gr_cd.Name = "lb_gr_cd";
            this.lb_gr_cd.Size = new System.Drawing.Size(53, 12);
            this.lb_gr_cd.TabIndex = 14;
            this.lb_gr_cd.Text = "그룹코드";
            // 
            // pn_div_use
            // 
            this.pn_div_use.Controls.Add(this.div_use);
            this.pn_div_use.Controls.Add(this.lb_div_use);
            this.pn_div_use.Location = new System.Drawing.Point(390, 242);
            this.pn_div_use.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_div_use.Name = "pn_div_use";
            this.pn_div_use.Size = new System.Drawing.Size(262, 21);
            this.pn_div_use.TabIndex = 33;
            this.pn_div_use.Visible = false;
            // 
            // div_use
            // 
            this.div_use.Location = new System.Drawing.Point(98, 1);
            this.div_use.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.div_use.Name = "div_use";
            this.div_use.Size = new System.Drawing.Size(158, 21);
            this.div_use.TabIndex = 14;
            // 
            // lb_div_use
            // 
            this.lb_div_use.AutoSize = true;
            this.lb_div_use.Location = new System.Drawing.Point(10, 3);
            this.lb_div_use.Name = "lb_div_use";
            this.lb_div_use.Size = new System.Drawing.Size(53, 12);
            this.lb_div_use.TabIndex = 15;
            this.lb_div_use.Text = "사용여부";
            // 
            // pn_uuid
            // 
            this.pn_uuid.Controls.Add(this.uuid);
            this.pn_uuid.Controls.Add(this.lb_uuid);
            this.pn_uuid.Location = new System.Drawing.Point(390, 262);
            this.pn_uuid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_uuid.Name = "pn_uuid";
            this.pn_uuid.Size = new System.Drawing.Size(262, 21);
            this.pn_uuid.TabIndex = 34;
            this.pn_uuid.Visible = false;
            // 
            // uuid
            // 
            this.uuid.Location = new System.Drawing.Point(98, 1);
            this.uuid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uuid.Name = "uuid";
            this.uuid.Size = new System.Drawing.Size(158, 21);
            this.uuid.TabIndex = 15;
            // 
            // lb_uuid
            // 
            this.lb_uuid.AutoSize = true;
            this.lb_uuid.Location = new System.Drawing.Point(10, 3);
            this.lb_uuid.Name = "lb_uuid";
            this.lb_uuid.Size = new System.Drawing.Size(41, 12);
            this.lb_uuid.TabIndex = 16;
            this.lb_uuid.Text = "시작일";
            // 
            // pn_opt1
            // 
            this.pn_opt1.Controls.Add(this.opt1);
            this.pn_opt1.Controls.Add(this.lb_opt1);
            this.pn_opt1.Location = new System.Drawing.Point(390, 283);
            this.pn_opt1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_opt1.Name = "pn_opt1";
            this.pn_opt1.Size = new System.Drawing.Size(262, 21);
            this.pn_opt1.TabIndex = 35;
            this.pn_opt1.Visible = false;
            // 
            // opt1
            // 
            this.opt1.Location = new System.Drawing.Point(98, 1);
            this.opt1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.opt1.Name = "opt1";
            this.opt1.Size = new System.Drawing.Size(158, 21);
            this.opt1.TabIndex = 16;
            // 
            // lb_opt1
            // 
            this.lb_opt1.AutoSize = true;
            this.lb_opt1.Location = new System.Drawing.Point(10, 3);
            this.lb_opt1.Name = "lb_opt1";
            this.lb_opt1.Size = new System.Drawing.Size(65, 12);
            this.lb_opt1.TabIndex = 17;
            this.lb_opt1.Text = "최근접속일";
            // 
            // pn_opt2
            // 
            this.pn_opt2.Controls.Add(this.opt2);
            this.pn_opt2.Controls.Add(this.lb_opt2);
            this.pn_opt2.Location = new System.Drawing.Point(390, 304);
            this.pn_opt2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_opt2.Name = "pn_opt2";
            this.pn_opt2.Size = new System.Drawing.Size(262, 21);
            this.pn_opt2.TabIndex = 36;
            this.pn_opt2.Visible = false;
            // 
            // opt2
            // 
            this.opt2.Location = new System.Drawing.Point(98, 1);
            this.opt2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.opt2.Name = "opt2";
            this.opt2.Size = new System.Drawing.Size(158, 21);
            this.opt2.TabIndex = 17;
            // 
            // lb_opt2
            // 
            this.lb_opt2.AutoSize = true;
            this.lb_opt2.Location = new System.Drawing.Point(10, 3);
            this.lb_opt2.Name = "lb_opt2";
            this.lb_opt2.Size = new System.Drawing.Size(53, 12);
            this.lb_opt2.TabIndex = 18;
            this.lb_opt2.Text = "대소지역";
            // 
            // pn_opt3
            // 
            this.pn_opt3.Controls.Add(this.opt3);
            this.pn_opt3.Controls.Add(this.lb_opt3);
            this.pn_opt3.Location = new System.Drawing.Point(390, 325);
            this.pn_opt3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_opt3.Name = "pn_opt3";
            this.pn_opt3.Size = new System.Drawing.Size(262, 21);
            this.pn_opt3.TabIndex = 37;
            this.pn_opt3.Visible = false;
            // 
            // opt3
            // 
            this.opt3.Location = new System.Drawing.Point(98, 1);
            this.opt3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.opt3.Name = "opt3";
            this.opt3.Size = new System.Drawing.Size(158, 21);
            this.opt3.TabIndex = 18;
            // 
            // lb_opt3
            // 
            this.lb_opt3.AutoSize = true;
            this.lb_opt3.Location = new System.Drawing.Point(10, 3);
            this.lb_opt3.Name = "lb_opt3";
            this.lb_opt3.Size = new System.Drawing.Size(29, 12);
            this.lb_opt3.TabIndex = 19;
            this.lb_opt3.Text = "기타";
            // 
            // pn_desc1
            // 
            this.pn_desc1.Controls.Add(this.desc1);
            this.pn_desc1.Controls.Add(this.lb_desc1);
            this.pn_desc1.Location = new System.Drawing.Point(390, 346);
            this.pn_desc1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_desc1.Name = "pn_desc1";
            this.pn_desc1.Size = new System.Drawing.Size(262, 21);
            this.pn_desc1.TabIndex = 38;
            this.pn_desc1.Visible = false;
            // 
            // desc1
            // 
            this.desc1.Location = new System.Drawing.Point(98, 1);
            this.desc1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.desc1.Name = "desc1";
            this.desc1.Size = new System.Drawing.Size(158, 21);
            this.desc1.TabIndex = 19;
            // 
            // lb_desc1
            // 
            this.lb_desc1.AutoSize = true;
            this.lb_desc1.Location = new System.Drawing.Point(10, 3);
            this.lb_desc1.Name = "lb_desc1";
            this.lb_desc1.Size = new System.Drawing.Size(35, 12);
            this.lb_desc1.TabIndex = 20;
            this.lb_desc1.Text = "기타1";
            // 
            // pn_desc2
            // 
            this.pn_desc2.Controls.Add(this.desc2);
            this.pn_desc2.Controls.Add(this.lb_desc2);
            this.pn_desc2.Location = new System.Drawing.Point(390, 366);
            this.pn_desc2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_desc2.Name = "pn_desc2";
            this.pn_desc2.Size = new System.Drawing.Size(262, 21);
            this.pn_desc2.TabIndex = 39;
            this.pn_desc2.Visible = false;
            // 
            // desc2
            // 
            this.desc2.Location = new System.Drawing.Point(98, 1);
            this.desc2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.desc2.Name = "desc2";
            this.desc2.Size = new System.Drawing.Size(158, 21);
            this.desc2.TabIndex = 20;
            // 
            // lb_desc2
            // 
            this.lb_desc2.AutoSize = true;
            this.lb_desc2.Location = new System.Drawing.Point(10, 3);
            this.lb_desc2.Name = "lb_desc2";
            this.lb_desc2.Size = new System.Drawing.Size(35, 12);
            this.lb_desc2.TabIndex = 21;
            this.lb_desc2.Text = "기타2";
            // 
            // pn_desc3
            // 
            this.pn_desc3.Controls.Add(this.desc3);
            this.pn_desc3.Controls.Add(this.lb_desc3);
            this.pn_desc3.Location = new System.Drawing.Point(390, 387);
            this.pn_desc3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_desc3.Name = "pn_desc3";
            this.pn_desc3.Size = new System.Drawing.Size(262, 21);
            this.pn_desc3.TabIndex = 40;
            this.pn_desc3.Visible = false;
            // 
            // desc3
            // 
            this.desc3.Location = new System.Drawing.Point(98, 1);
            this.desc3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.desc3.Name = "desc3";
            this.desc3.Size = new System.Drawing.Size(158, 21);
            this.desc3.TabIndex = 21;
            // 
            // lb_desc3
            // 
            this.lb_desc3.AutoSize = true;
            this.lb_desc3.Location = new System.Drawing.Point(10, 3);
            this.lb_desc3.Name = "lb_desc3";
            this.lb_desc3.Size = new System.Drawing.Size(35, 12);
            this.lb_desc3.TabIndex = 22;
            this.lb_desc3.Text = "기타3";
            // 
            // pn_desc4
            // 
            this.pn_desc4.Controls.Add(this.desc4);
            this.pn_desc4.Controls.Add(this.lb_desc4);
            this.pn_desc4.Location = new System.Drawing.Point(390, 408);
            this.pn_desc4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_desc4.Name = "pn_desc4";
            this.pn_desc4.Size = new System.Drawing.Size(262, 21);
            this.pn_desc4.TabIndex = 41;
            this.pn_desc4.Visible = false;
            // 
            // desc4
            // 
            this.desc4.Location = new System.Drawing.Point(98, 1);
            this.desc4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.desc4.Name = "desc4";
            this.desc4.Size = new System.Drawing.Size(158, 21);
            this.desc4.TabIndex = 22;
            // 
            // lb_desc4
            // 
            this.lb_desc4.AutoSize = true;
            this.lb_desc4.Location = new System.Drawing.Point(10, 3);
            this.lb_desc4.Name = "lb_desc4";
            this.lb_desc4.Size = new System.Drawing.Size(35, 12);
            this.lb_desc4.TabIndex = 23;
            this.lb_desc4.Text = "기타4";
            // 
            // pn_desc5
            // 
            this.pn_desc5.Controls.Add(this.desc5);
            this.pn_desc5.Controls.Add(this.lb_desc5);
            this.pn_desc5.Location = new System.Drawing.Point(390, 429);
            this.pn_desc5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_desc5.Name = "pn_desc5";
            this.pn_desc5.Size = new System.Drawing.Size(262, 21);
            this.pn_desc5.TabIndex = 42;
            this.pn_desc5.Visible = false;
            // 
            // desc5
            // 
            this.desc5.Location = new System.Drawing.Point(98, 1);
            this.desc5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.desc5.Name = "desc5";
            this.desc5.Size = new System.Drawing.Size(158, 21);
            this.desc5.TabIndex = 23;
            // 
            // lb_desc5
            // 
            this.lb_desc5.AutoSize = true;
            this.lb_desc5.Location = new System.Drawing.Point(10, 3);
            this.lb_desc5.Name = "lb_desc5";
            this.lb_desc5.Size = new System.Drawing.Size(35, 12);
            this.lb_desc5.TabIndex = 24;
            this.lb_desc5.Text = "기타5";
            // 
            // FormInsUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 516);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pn_centerid);
            this.Controls.Add(this.pn_email);
            this.Controls.Add(this.pn_password);
            this.Controls.Add(this.pn_name);
            this.Controls.Add(this.pn_tel);
            this.Controls.Add(this.pn_hpmodel);
            this.Controls.Add(this.pn_div);
            this.Controls.Add(this.pn_project);
            this.Controls.Add(this.pn_userid);
            this.Controls.Add(this.pn_etc);
            this.Controls.Add(this.pn_regid);
            this.Controls.Add(this.pn_profileImageUrl);
            this.Controls.Add(this.pn_gr_cd);
            this.Controls.Add(this.pn_div_use);
            this.Controls.Add(this.pn_uuid);
            this.Controls.Add(this.pn_opt1);
            this.Controls.Add(this.pn_opt2);
            this.Controls.Add(this.pn_opt3);
            this.Controls.Add(this.pn_desc1);
            this.Controls.Add(this.pn_desc2);
            this.Controls.Add(this.pn_desc3);
            this.Controls.Add(this.pn_desc4);
            this.Controls.Add(this.pn_desc5);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FormInsUsers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormInsUsers";
            this.Load += new System.EventHandler(this.FormInsUsers_Load);
            this.panel1.ResumeLayout(false);
            this.pn_centerid.ResumeLayout(false);
            this.pn_centerid.PerformLayout();
            this.pn_email.ResumeLayout(false);
            this.pn_email.PerformLayout();
            this.pn_password.ResumeLayout(false);
            this.pn_password.PerformLayout();
            this.pn_name.ResumeLayout(false);
            this.pn_name.PerformLayout();
            this.pn_tel.ResumeLayout(false);
            this.pn_tel.PerformLayout();
            this.pn_hpmodel.ResumeLayout(false);
            this.pn_hpmodel.PerformLayout();
            this.pn_div.ResumeLayout(false);
            this.pn_div.PerformLayout();
            this.pn_project.ResumeLayout(false);
            this.pn_project.PerformLayout();
            this.pn_userid.ResumeLayout(false);
            this.pn_userid.PerformLayout();
            this.pn_etc.ResumeLayout(false);
            this.pn_etc.PerformLayout();
            this.pn_regid.ResumeLayout(false);
            this.pn_regid.PerformLayout();
            this.pn_profileImageUrl.ResumeLayout(false);
            this.pn_profileImageUrl.PerformLayout();
            this.pn_gr_cd.ResumeLayout(false);
            this.pn_gr_cd.PerformLayout();
            this.pn_div_use.ResumeLayout(false);
            this.pn_div_use.PerformLayout();
            this.pn_uuid.ResumeLayout(false);
            this.pn_uuid.PerformLayout();
            this.pn_opt1.ResumeLayout(false);
            this.pn_opt1.PerformLayout();
            this.pn_opt2.ResumeLayout(false);
            this.pn_opt2.PerformLayout();
            this.pn_opt3.ResumeLayout(false);
            this.pn_opt3.PerformLayout();
            this.pn_desc1.ResumeLayout(false);
            this.pn_desc1.PerformLayout();
            this.pn_desc2.ResumeLayout(false);
            this.pn_desc2.PerformLayout();
            this.pn_desc3.ResumeLayout(false);
            this.pn_desc3.PerformLayout();
            this.pn_desc4.ResumeLayout(false);
            this.pn_desc4.PerformLayout();
            this.pn_desc5.ResumeLayout(false);
            this.pn_desc5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Panel pn_centerid;
        private System.Windows.Forms.Label lb_centerid;
        private System.Windows.Forms.Panel pn_email;
        private System.Windows.Forms.Label lb_email;
        private System.Windows.Forms.TextBox email;
        private System.Windows.Forms.Panel pn_password;
        private System.Windows.Forms.Label lb_password;
        private System.Windows.Forms.TextBox password;
        private System.Windows.Forms.Panel pn_name;
        private System.Windows.Forms.Label lb_name;
        private System.Windows.Forms.TextBox name;
        private System.Windows.Forms.Panel pn_tel;
        private System.Windows.Forms.Label lb_tel;
        private System.Windows.Forms.TextBox tel;
        private System.Windows.Forms.Panel pn_hpmodel;
        private System.Windows.Forms.Label lb_hpmodel;
        private System.Windows.Forms.TextBox hpmodel;
        private System.Windows.Forms.Panel pn_div;
        private System.Windows.Forms.Label lb_div;
        private System.Windows.Forms.TextBox div;
        private System.Windows.Forms.Panel pn_project;
        private System.Windows.Forms.Label lb_project;
        private System.Windows.Forms.TextBox project;
        private System.Windows.Forms.Panel pn_userid;
        private System.Windows.Forms.Label lb_userid;
        private System.Windows.Forms.TextBox userid;
        private System.Windows.Forms.Panel pn_etc;
        private System.Windows.Forms.Label lb_etc;
        private System.Windows.Forms.TextBox etc;
        private System.Windows.Forms.Panel pn_regid;
        private System.Windows.Forms.Label lb_regid;
        private System.Windows.Forms.TextBox regid;
        private System.Windows.Forms.Panel pn_profileImageUrl;
        private System.Windows.Forms.Label lb_profileImageUrl;
        private System.Windows.Forms.TextBox profileImageUrl;
        private System.Windows.Forms.Panel pn_gr_cd;
        private System.Windows.Forms.Label lb_gr_cd;
        private System.Windows.Forms.TextBox gr_cd;
        private System.Windows.Forms.Panel pn_div_use;
        private System.Windows.Forms.Label lb_div_use;
        private System.Windows.Forms.TextBox div_use;
        private System.Windows.Forms.Panel pn_uuid;
        private System.Windows.Forms.Label lb_uuid;
        private System.Windows.Forms.TextBox uuid;
        private System.Windows.Forms.Panel pn_opt1;
        private System.Windows.Forms.Label lb_opt1;
        private System.Windows.Forms.TextBox opt1;
        private System.Windows.Forms.Panel pn_opt2;
        private System.Windows.Forms.Label lb_opt2;
        private System.Windows.Forms.TextBox opt2;
        private System.Windows.Forms.Panel pn_opt3;
        private System.Windows.Forms.Label lb_opt3;
        private System.Windows.Forms.TextBox opt3;
        private System.Windows.Forms.Panel pn_desc1;
        private System.Windows.Forms.Label lb_desc1;
        private System.Windows.Forms.TextBox desc1;
        private System.Windows.Forms.Panel pn_desc2;
        private System.Windows.Forms.Label lb_desc2;
        private System.Windows.Forms.TextBox desc2;
        private System.Windows.Forms.Panel pn_desc3;
        private System.Windows.Forms.Label lb_desc3;
        private System.Windows.Forms.TextBox desc3;
        private System.Windows.Forms.Panel pn_desc4;
        private System.Windows.Forms.Label lb_desc4;
        private System.Windows.Forms.TextBox desc4;
        private System.Windows.Forms.Panel pn_desc5;
        private System.Windows.Forms.Label lb_desc5;
        private System.Windows.Forms.TextBox desc5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ComboBox centerid;
    }
}
