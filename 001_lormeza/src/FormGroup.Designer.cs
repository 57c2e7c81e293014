namespace lormeza
{
    partial class FormGroup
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGroup));
            this.pn_sabun = new System.Windows.Forms.Panel();
            this.sabun = new System.Windows.Forms.MaskedTextBox();
            this.lb_sabun = new System.Windows.Forms.Label();
            this.pn_dng = new System.Windows.Forms.Panel();
            this.dng = new System.Windows.Forms.TextBox();
            this.lb_dng = new System.Windows.Forms.Label();
            this.pn_gr_name = new System.Windows.Forms.Panel();
            this.gr_name = new System.Windows.Forms.TextBox();
            this.lb_gr_name = new System.Windows.Forms.Label();
            this.pn_hp = new System.Windows.Forms.Panel();
            this.hp = new System.Windows.Forms.TextBox();
            this.lb_hp = new System.Windows.Forms.Label();
            this.pn_tel = new System.Windows.Forms.Panel();
            this.tel = new System.Windows.Forms.TextBox();
            this.lb_tel = new System.Windows.Forms.Label();
            this.pn_dae = new System.Windows.Forms.Panel();
            this.dae = new System.Windows.Forms.TextBox();
            this.lb_dae = new System.Windows.Forms.Label();
            this.pn_license = new System.Windows.Forms.Panel();
            this.license = new System.Windows.Forms.TextBox();
            this.lb_license = new System.Windows.Forms.Label();
            this.pn_addr = new System.Windows.Forms.Panel();
            this.addr = new System.Windows.Forms.TextBox();
            this.lb_addr = new System.Windows.Forms.Label();
            this.pn_maxcount = new System.Windows.Forms.Panel();
            this.maxcount = new System.Windows.Forms.TextBox();
            this.lb_maxcount = new System.Windows.Forms.Label();
            this.pn_gr_cd = new System.Windows.Forms.Panel();
            this.gr_cd = new System.Windows.Forms.TextBox();
            this.lb_gr_cd = new System.Windows.Forms.Label();
            this.pn_profileImageUrl = new System.Windows.Forms.Panel();
            this.profileImageUrl = new System.Windows.Forms.TextBox();
            this.lb_profileImageUrl = new System.Windows.Forms.Label();
            this.pn_kong = new System.Windows.Forms.Panel();
            this.kong = new System.Windows.Forms.TextBox();
            this.lb_kong = new System.Windows.Forms.Label();
            this.pn_timestamp = new System.Windows.Forms.Panel();
            this.timestamp = new System.Windows.Forms.TextBox();
            this.lb_timestamp = new System.Windows.Forms.Label();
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnHelp = new System.Windows.Forms.Button();
            this.imageListbutton = new System.Windows.Forms.ImageList(this.components);
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnUpload = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.button_delte_folder = new System.Windows.Forms.Button();
            this.pn_sabun.SuspendLayout();
            this.pn_dng.SuspendLayout();
            this.pn_gr_name.SuspendLayout();
            this.pn_hp.SuspendLayout();
            this.pn_tel.SuspendLayout();
            this.pn_dae.SuspendLayout();
            this.pn_license.SuspendLayout();
            this.pn_addr.SuspendLayout();
            this.pn_maxcount.SuspendLayout();
            this.pn_gr_cd.SuspendLayout();
            this.pn_profileImageUrl.SuspendLayout();
            this.pn_kong.SuspendLayout();
            this.pn_timestamp.SuspendLayout();
            this.pn_desc1.SuspendLayout();
            this.pn_desc2.SuspendLayout();
            this.pn_desc3.SuspendLayout();
            this.pn_desc4.SuspendLayout();
            this.pn_desc5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pn_sabun
            // 
            this.pn_sabun.Controls.Add(this.sabun);
            this.pn_sabun.Controls.Add(this.lb_sabun);
            this.pn_sabun.Location = new System.Drawing.Point(33, 91);
            this.pn_sabun.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_sabun.Name = "pn_sabun";
            this.pn_sabun.Size = new System.Drawing.Size(342, 32);
            this.pn_sabun.TabIndex = 0;
            // 
            // sabun
            // 
            this.sabun.Location = new System.Drawing.Point(161, 1);
            this.sabun.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sabun.Name = "sabun";
            this.sabun.Size = new System.Drawing.Size(177, 25);
            this.sabun.TabIndex = 0;
            this.sabun.TextChanged += new System.EventHandler(this.sabun_TextChanged);
            // 
            // lb_sabun
            // 
            this.lb_sabun.AutoSize = true;
            this.lb_sabun.Location = new System.Drawing.Point(11, 4);
            this.lb_sabun.Name = "lb_sabun";
            this.lb_sabun.Size = new System.Drawing.Size(82, 15);
            this.lb_sabun.TabIndex = 2;
            this.lb_sabun.Text = "사업자번호";
            // 
            // pn_dng
            // 
            this.pn_dng.Controls.Add(this.dng);
            this.pn_dng.Controls.Add(this.lb_dng);
            this.pn_dng.Location = new System.Drawing.Point(33, 246);
            this.pn_dng.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_dng.Name = "pn_dng";
            this.pn_dng.Size = new System.Drawing.Size(342, 32);
            this.pn_dng.TabIndex = 4;
            // 
            // dng
            // 
            this.dng.Location = new System.Drawing.Point(161, 2);
            this.dng.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dng.Name = "dng";
            this.dng.Size = new System.Drawing.Size(177, 25);
            this.dng.TabIndex = 0;
            this.dng.TextChanged += new System.EventHandler(this.sabun_TextChanged);
            // 
            // lb_dng
            // 
            this.lb_dng.AutoSize = true;
            this.lb_dng.Location = new System.Drawing.Point(11, 4);
            this.lb_dng.Name = "lb_dng";
            this.lb_dng.Size = new System.Drawing.Size(67, 15);
            this.lb_dng.TabIndex = 3;
            this.lb_dng.Text = "등록번호";
            // 
            // pn_gr_name
            // 
            this.pn_gr_name.Controls.Add(this.gr_name);
            this.pn_gr_name.Controls.Add(this.lb_gr_name);
            this.pn_gr_name.Location = new System.Drawing.Point(33, 130);
            this.pn_gr_name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_gr_name.Name = "pn_gr_name";
            this.pn_gr_name.Size = new System.Drawing.Size(342, 32);
            this.pn_gr_name.TabIndex = 1;
            // 
            // gr_name
            // 
            this.gr_name.Location = new System.Drawing.Point(161, 1);
            this.gr_name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gr_name.Name = "gr_name";
            this.gr_name.Size = new System.Drawing.Size(177, 25);
            this.gr_name.TabIndex = 0;
            this.gr_name.TextChanged += new System.EventHandler(this.sabun_TextChanged);
            // 
            // lb_gr_name
            // 
            this.lb_gr_name.AutoSize = true;
            this.lb_gr_name.Location = new System.Drawing.Point(11, 4);
            this.lb_gr_name.Name = "lb_gr_name";
            this.lb_gr_name.Size = new System.Drawing.Size(62, 15);
            this.lb_gr_name.TabIndex = 4;
            this.lb_gr_name.Text = "회 사 명";
            // 
            // pn_hp
            // 
            this.pn_hp.Controls.Add(this.hp);
            this.pn_hp.Controls.Add(this.lb_hp);
            this.pn_hp.Location = new System.Drawing.Point(33, 324);
            this.pn_hp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_hp.Name = "pn_hp";
            this.pn_hp.Size = new System.Drawing.Size(342, 32);
            this.pn_hp.TabIndex = 6;
            // 
            // hp
            // 
            this.hp.Location = new System.Drawing.Point(161, 1);
            this.hp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hp.Name = "hp";
            this.hp.Size = new System.Drawing.Size(177, 25);
            this.hp.TabIndex = 0;
            this.hp.TextChanged += new System.EventHandler(this.sabun_TextChanged);
            // 
            // lb_hp
            // 
            this.lb_hp.AutoSize = true;
            this.lb_hp.Location = new System.Drawing.Point(11, 4);
            this.lb_hp.Name = "lb_hp";
            this.lb_hp.Size = new System.Drawing.Size(82, 15);
            this.lb_hp.TabIndex = 5;
            this.lb_hp.Text = "휴대폰번호";
            // 
            // pn_tel
            // 
            this.pn_tel.Controls.Add(this.tel);
            this.pn_tel.Controls.Add(this.lb_tel);
            this.pn_tel.Location = new System.Drawing.Point(33, 285);
            this.pn_tel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_tel.Name = "pn_tel";
            this.pn_tel.Size = new System.Drawing.Size(342, 32);
            this.pn_tel.TabIndex = 5;
            // 
            // tel
            // 
            this.tel.Location = new System.Drawing.Point(161, 1);
            this.tel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tel.Name = "tel";
            this.tel.Size = new System.Drawing.Size(177, 25);
            this.tel.TabIndex = 0;
            this.tel.TextChanged += new System.EventHandler(this.sabun_TextChanged);
            // 
            // lb_tel
            // 
            this.lb_tel.AutoSize = true;
            this.lb_tel.Location = new System.Drawing.Point(11, 4);
            this.lb_tel.Name = "lb_tel";
            this.lb_tel.Size = new System.Drawing.Size(67, 15);
            this.lb_tel.TabIndex = 6;
            this.lb_tel.Text = "대표번호";
            // 
            // pn_dae
            // 
            this.pn_dae.Controls.Add(this.dae);
            this.pn_dae.Controls.Add(this.lb_dae);
            this.pn_dae.Location = new System.Drawing.Point(33, 169);
            this.pn_dae.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_dae.Name = "pn_dae";
            this.pn_dae.Size = new System.Drawing.Size(342, 32);
            this.pn_dae.TabIndex = 2;
            // 
            // dae
            // 
            this.dae.Location = new System.Drawing.Point(161, 1);
            this.dae.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dae.Name = "dae";
            this.dae.Size = new System.Drawing.Size(177, 25);
            this.dae.TabIndex = 0;
            this.dae.TextChanged += new System.EventHandler(this.sabun_TextChanged);
            // 
            // lb_dae
            // 
            this.lb_dae.AutoSize = true;
            this.lb_dae.Location = new System.Drawing.Point(11, 4);
            this.lb_dae.Name = "lb_dae";
            this.lb_dae.Size = new System.Drawing.Size(62, 15);
            this.lb_dae.TabIndex = 7;
            this.lb_dae.Text = "대 표 자";
            // 
            // pn_license
            // 
            this.pn_license.Controls.Add(this.license);
            this.pn_license.Controls.Add(this.lb_license);
            this.pn_license.Location = new System.Drawing.Point(33, 208);
            this.pn_license.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_license.Name = "pn_license";
            this.pn_license.Size = new System.Drawing.Size(342, 32);
            this.pn_license.TabIndex = 3;
            // 
            // license
            // 
            this.license.Location = new System.Drawing.Point(161, 1);
            this.license.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.license.Name = "license";
            this.license.Size = new System.Drawing.Size(177, 25);
            this.license.TabIndex = 0;
            this.license.TextChanged += new System.EventHandler(this.sabun_TextChanged);
            // 
            // lb_license
            // 
            this.lb_license.AutoSize = true;
            this.lb_license.Location = new System.Drawing.Point(11, 4);
            this.lb_license.Name = "lb_license";
            this.lb_license.Size = new System.Drawing.Size(67, 15);
            this.lb_license.TabIndex = 8;
            this.lb_license.Text = "자격번호";
            // 
            // pn_addr
            // 
            this.pn_addr.Controls.Add(this.addr);
            this.pn_addr.Controls.Add(this.lb_addr);
            this.pn_addr.Location = new System.Drawing.Point(33, 396);
            this.pn_addr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_addr.Name = "pn_addr";
            this.pn_addr.Size = new System.Drawing.Size(547, 32);
            this.pn_addr.TabIndex = 7;
            // 
            // addr
            // 
            this.addr.Location = new System.Drawing.Point(161, 1);
            this.addr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.addr.Name = "addr";
            this.addr.Size = new System.Drawing.Size(382, 25);
            this.addr.TabIndex = 0;
            this.addr.TextChanged += new System.EventHandler(this.sabun_TextChanged);
            // 
            // lb_addr
            // 
            this.lb_addr.AutoSize = true;
            this.lb_addr.Location = new System.Drawing.Point(11, 4);
            this.lb_addr.Name = "lb_addr";
            this.lb_addr.Size = new System.Drawing.Size(62, 15);
            this.lb_addr.TabIndex = 9;
            this.lb_addr.Text = "주     소";
            // 
            // pn_maxcount
            // 
            this.pn_maxcount.Controls.Add(this.maxcount);
            this.pn_maxcount.Controls.Add(this.lb_maxcount);
            this.pn_maxcount.Location = new System.Drawing.Point(33, 435);
            this.pn_maxcount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_maxcount.Name = "pn_maxcount";
            this.pn_maxcount.Size = new System.Drawing.Size(342, 32);
            this.pn_maxcount.TabIndex = 8;
            // 
            // maxcount
            // 
            this.maxcount.Location = new System.Drawing.Point(160, 1);
            this.maxcount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.maxcount.Name = "maxcount";
            this.maxcount.ReadOnly = true;
            this.maxcount.Size = new System.Drawing.Size(165, 25);
            this.maxcount.TabIndex = 0;
            this.maxcount.TextChanged += new System.EventHandler(this.sabun_TextChanged);
            // 
            // lb_maxcount
            // 
            this.lb_maxcount.AutoSize = true;
            this.lb_maxcount.Location = new System.Drawing.Point(11, 4);
            this.lb_maxcount.Name = "lb_maxcount";
            this.lb_maxcount.Size = new System.Drawing.Size(142, 15);
            this.lb_maxcount.TabIndex = 10;
            this.lb_maxcount.Text = "비상주사업개요갯수";
            // 
            // pn_gr_cd
            // 
            this.pn_gr_cd.Controls.Add(this.gr_cd);
            this.pn_gr_cd.Controls.Add(this.lb_gr_cd);
            this.pn_gr_cd.Location = new System.Drawing.Point(34, 593);
            this.pn_gr_cd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_gr_cd.Name = "pn_gr_cd";
            this.pn_gr_cd.Size = new System.Drawing.Size(312, 32);
            this.pn_gr_cd.TabIndex = 10;
            this.pn_gr_cd.Visible = false;
            // 
            // gr_cd
            // 
            this.gr_cd.Location = new System.Drawing.Point(112, 0);
            this.gr_cd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gr_cd.Name = "gr_cd";
            this.gr_cd.ReadOnly = true;
            this.gr_cd.Size = new System.Drawing.Size(194, 25);
            this.gr_cd.TabIndex = 0;
            // 
            // lb_gr_cd
            // 
            this.lb_gr_cd.AutoSize = true;
            this.lb_gr_cd.Location = new System.Drawing.Point(11, 4);
            this.lb_gr_cd.Name = "lb_gr_cd";
            this.lb_gr_cd.Size = new System.Drawing.Size(50, 15);
            this.lb_gr_cd.TabIndex = 11;
            this.lb_gr_cd.Text = "회사ID";
            // 
            // pn_profileImageUrl
            // 
            this.pn_profileImageUrl.Controls.Add(this.profileImageUrl);
            this.pn_profileImageUrl.Controls.Add(this.lb_profileImageUrl);
            this.pn_profileImageUrl.Location = new System.Drawing.Point(34, 555);
            this.pn_profileImageUrl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_profileImageUrl.Name = "pn_profileImageUrl";
            this.pn_profileImageUrl.Size = new System.Drawing.Size(312, 32);
            this.pn_profileImageUrl.TabIndex = 9;
            this.pn_profileImageUrl.Visible = false;
            // 
            // profileImageUrl
            // 
            this.profileImageUrl.Location = new System.Drawing.Point(112, 1);
            this.profileImageUrl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.profileImageUrl.Name = "profileImageUrl";
            this.profileImageUrl.Size = new System.Drawing.Size(194, 25);
            this.profileImageUrl.TabIndex = 0;
            this.profileImageUrl.TextChanged += new System.EventHandler(this.sabun_TextChanged);
            // 
            // lb_profileImageUrl
            // 
            this.lb_profileImageUrl.AutoSize = true;
            this.lb_profileImageUrl.Location = new System.Drawing.Point(11, 4);
            this.lb_profileImageUrl.Name = "lb_profileImageUrl";
            this.lb_profileImageUrl.Size = new System.Drawing.Size(52, 15);
            this.lb_profileImageUrl.TabIndex = 12;
            this.lb_profileImageUrl.Text = "이미지";
            // 
            // pn_kong
            // 
            this.pn_kong.Controls.Add(this.kong);
            this.pn_kong.Controls.Add(this.lb_kong);
            this.pn_kong.Location = new System.Drawing.Point(669, 236);
            this.pn_kong.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_kong.Name = "pn_kong";
            this.pn_kong.Size = new System.Drawing.Size(83, 11);
            this.pn_kong.TabIndex = 8;
            this.pn_kong.Visible = false;
            // 
            // kong
            // 
            this.kong.Location = new System.Drawing.Point(112, 1);
            this.kong.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.kong.Name = "kong";
            this.kong.Size = new System.Drawing.Size(81, 25);
            this.kong.TabIndex = 12;
            this.kong.TextChanged += new System.EventHandler(this.sabun_TextChanged);
            // 
            // lb_kong
            // 
            this.lb_kong.AutoSize = true;
            this.lb_kong.Location = new System.Drawing.Point(11, 4);
            this.lb_kong.Name = "lb_kong";
            this.lb_kong.Size = new System.Drawing.Size(67, 15);
            this.lb_kong.TabIndex = 13;
            this.lb_kong.Text = "현재작업";
            // 
            // pn_timestamp
            // 
            this.pn_timestamp.Controls.Add(this.timestamp);
            this.pn_timestamp.Controls.Add(this.lb_timestamp);
            this.pn_timestamp.Location = new System.Drawing.Point(669, 276);
            this.pn_timestamp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_timestamp.Name = "pn_timestamp";
            this.pn_timestamp.Size = new System.Drawing.Size(83, 11);
            this.pn_timestamp.TabIndex = 11;
            this.pn_timestamp.Visible = false;
            // 
            // timestamp
            // 
            this.timestamp.Location = new System.Drawing.Point(112, 1);
            this.timestamp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.timestamp.Name = "timestamp";
            this.timestamp.Size = new System.Drawing.Size(81, 25);
            this.timestamp.TabIndex = 13;
            this.timestamp.TextChanged += new System.EventHandler(this.sabun_TextChanged);
            // 
            // lb_timestamp
            // 
            this.lb_timestamp.AutoSize = true;
            this.lb_timestamp.Location = new System.Drawing.Point(11, 4);
            this.lb_timestamp.Name = "lb_timestamp";
            this.lb_timestamp.Size = new System.Drawing.Size(67, 15);
            this.lb_timestamp.TabIndex = 14;
            this.lb_timestamp.Text = "등록시간";
            // 
            // pn_desc1
            // 
            this.pn_desc1.Controls.Add(this.desc1);
            this.pn_desc1.Controls.Add(this.lb_desc1);
            this.pn_desc1.Location = new System.Drawing.Point(33, 362);
            this.pn_desc1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_desc1.Name = "pn_desc1";
            this.pn_desc1.Size = new System.Drawing.Size(341, 28);
            this.pn_desc1.TabIndex = 13;
            // 
            // desc1
            // 
            this.desc1.Location = new System.Drawing.Point(160, 1);
            this.desc1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.desc1.Name = "desc1";
            this.desc1.Size = new System.Drawing.Size(177, 25);
            this.desc1.TabIndex = 14;
            this.desc1.TextChanged += new System.EventHandler(this.sabun_TextChanged);
            // 
            // lb_desc1
            // 
            this.lb_desc1.AutoSize = true;
            this.lb_desc1.Location = new System.Drawing.Point(11, 4);
            this.lb_desc1.Name = "lb_desc1";
            this.lb_desc1.Size = new System.Drawing.Size(62, 15);
            this.lb_desc1.TabIndex = 15;
            this.lb_desc1.Text = "팩     스";
            // 
            // pn_desc2
            // 
            this.pn_desc2.Controls.Add(this.desc2);
            this.pn_desc2.Controls.Add(this.lb_desc2);
            this.pn_desc2.Location = new System.Drawing.Point(669, 359);
            this.pn_desc2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_desc2.Name = "pn_desc2";
            this.pn_desc2.Size = new System.Drawing.Size(83, 11);
            this.pn_desc2.TabIndex = 14;
            this.pn_desc2.Visible = false;
            // 
            // desc2
            // 
            this.desc2.Location = new System.Drawing.Point(112, 1);
            this.desc2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.desc2.Name = "desc2";
            this.desc2.Size = new System.Drawing.Size(81, 25);
            this.desc2.TabIndex = 15;
            this.desc2.TextChanged += new System.EventHandler(this.sabun_TextChanged);
            // 
            // lb_desc2
            // 
            this.lb_desc2.AutoSize = true;
            this.lb_desc2.Location = new System.Drawing.Point(11, 4);
            this.lb_desc2.Name = "lb_desc2";
            this.lb_desc2.Size = new System.Drawing.Size(45, 15);
            this.lb_desc2.TabIndex = 16;
            this.lb_desc2.Text = "기타2";
            // 
            // pn_desc3
            // 
            this.pn_desc3.Controls.Add(this.desc3);
            this.pn_desc3.Controls.Add(this.lb_desc3);
            this.pn_desc3.Location = new System.Drawing.Point(669, 400);
            this.pn_desc3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_desc3.Name = "pn_desc3";
            this.pn_desc3.Size = new System.Drawing.Size(83, 11);
            this.pn_desc3.TabIndex = 15;
            this.pn_desc3.Visible = false;
            // 
            // desc3
            // 
            this.desc3.Location = new System.Drawing.Point(112, 1);
            this.desc3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.desc3.Name = "desc3";
            this.desc3.Size = new System.Drawing.Size(89, 25);
            this.desc3.TabIndex = 16;
            this.desc3.TextChanged += new System.EventHandler(this.sabun_TextChanged);
            // 
            // lb_desc3
            // 
            this.lb_desc3.AutoSize = true;
            this.lb_desc3.Location = new System.Drawing.Point(11, 4);
            this.lb_desc3.Name = "lb_desc3";
            this.lb_desc3.Size = new System.Drawing.Size(45, 15);
            this.lb_desc3.TabIndex = 17;
            this.lb_desc3.Text = "기타3";
            // 
            // pn_desc4
            // 
            this.pn_desc4.Controls.Add(this.desc4);
            this.pn_desc4.Controls.Add(this.lb_desc4);
            this.pn_desc4.Location = new System.Drawing.Point(669, 440);
            this.pn_desc4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_desc4.Name = "pn_desc4";
            this.pn_desc4.Size = new System.Drawing.Size(83, 11);
            this.pn_desc4.TabIndex = 16;
            this.pn_desc4.Visible = false;
            // 
            // desc4
            // 
            this.desc4.Location = new System.Drawing.Point(112, 1);
            this.desc4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.desc4.Name = "desc4";
            this.desc4.Size = new System.Drawing.Size(89, 25);
            this.desc4.TabIndex = 17;
            this.desc4.TextChanged += new System.EventHandler(this.sabun_TextChanged);
            // 
            // lb_desc4
            // 
            this.lb_desc4.AutoSize = true;
            this.lb_desc4.Location = new System.Drawing.Point(11, 4);
            this.lb_desc4.Name = "lb_desc4";
            this.lb_desc4.Size = new System.Drawing.Size(45, 15);
            this.lb_desc4.TabIndex = 18;
            this.lb_desc4.Text = "기타4";
            // 
            // pn_desc5
            // 
            this.pn_desc5.Controls.Add(this.desc5);
            this.pn_desc5.Controls.Add(this.lb_desc5);
            this.pn_desc5.Location = new System.Drawing.Point(33, 483);
            this.pn_desc5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_desc5.Name = "pn_desc5";
            this.pn_desc5.Size = new System.Drawing.Size(343, 32);
            this.pn_desc5.TabIndex = 17;
            // 
            // desc5
            // 
            this.desc5.Location = new System.Drawing.Point(160, 1);
            this.desc5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.desc5.Name = "desc5";
            this.desc5.ReadOnly = true;
            this.desc5.Size = new System.Drawing.Size(164, 25);
            this.desc5.TabIndex = 18;
            this.desc5.TextChanged += new System.EventHandler(this.sabun_TextChanged);
            // 
            // lb_desc5
            // 
            this.lb_desc5.AutoSize = true;
            this.lb_desc5.Location = new System.Drawing.Point(11, 4);
            this.lb_desc5.Name = "lb_desc5";
            this.lb_desc5.Size = new System.Drawing.Size(127, 15);
            this.lb_desc5.TabIndex = 19;
            this.lb_desc5.Text = "상주사업개요갯수";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnHelp);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1286, 43);
            this.panel1.TabIndex = 11;
            this.panel1.TabStop = true;
            // 
            // btnHelp
            // 
            this.btnHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHelp.ImageKey = "도움말.png";
            this.btnHelp.ImageList = this.imageListbutton;
            this.btnHelp.Location = new System.Drawing.Point(585, -2);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(139, 44);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = "도움말";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnHelp_MouseClick);
            // 
            // imageListbutton
            // 
            this.imageListbutton.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListbutton.ImageStream")));
            this.imageListbutton.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListbutton.Images.SetKeyName(0, "저장.png");
            this.imageListbutton.Images.SetKeyName(1, "도움말.png");
            // 
            // button3
            // 
            this.button3.ImageList = this.imageListbutton;
            this.button3.Location = new System.Drawing.Point(774, -1);
            this.button3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(192, 44);
            this.button3.TabIndex = 2;
            this.button3.TabStop = false;
            this.button3.Text = "나의정보수정(로그인정보)";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.ImageList = this.imageListbutton;
            this.button2.Location = new System.Drawing.Point(1057, -1);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(139, 44);
            this.button2.TabIndex = 1;
            this.button2.TabStop = false;
            this.button2.Text = "건축사보추가등록";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.ImageKey = "저장.png";
            this.button1.ImageList = this.imageListbutton;
            this.button1.Location = new System.Drawing.Point(33, -1);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(114, 44);
            this.button1.TabIndex = 0;
            this.button1.Text = "저장";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pictureBox1.Location = new System.Drawing.Point(775, 118);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(299, 200);
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.pictureBox1_LoadCompleted);
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.BackColor = System.Drawing.SystemColors.MenuBar;
            this.btnUpload.Location = new System.Drawing.Point(775, 331);
            this.btnUpload.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(96, 26);
            this.btnUpload.TabIndex = 20;
            this.btnUpload.TabStop = false;
            this.btnUpload.Text = "업로드";
            this.btnUpload.UseVisualStyleBackColor = false;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.SystemColors.MenuBar;
            this.button4.Location = new System.Drawing.Point(880, 331);
            this.button4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(94, 26);
            this.button4.TabIndex = 21;
            this.button4.TabStop = false;
            this.button4.Text = "다운로드";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(775, 84);
            this.button5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(99, 26);
            this.button5.TabIndex = 23;
            this.button5.TabStop = false;
            this.button5.Text = "사진선택";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // pictureBox
            // 
            this.pictureBox.Location = new System.Drawing.Point(950, 362);
            this.pictureBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(78, 62);
            this.pictureBox.TabIndex = 24;
            this.pictureBox.TabStop = false;
            this.pictureBox.Visible = false;
            // 
            // button_delte_folder
            // 
            this.button_delte_folder.BackColor = System.Drawing.SystemColors.MenuBar;
            this.button_delte_folder.Location = new System.Drawing.Point(983, 330);
            this.button_delte_folder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_delte_folder.Name = "button_delte_folder";
            this.button_delte_folder.Size = new System.Drawing.Size(90, 26);
            this.button_delte_folder.TabIndex = 25;
            this.button_delte_folder.TabStop = false;
            this.button_delte_folder.Text = "사진삭제";
            this.button_delte_folder.UseVisualStyleBackColor = false;
            this.button_delte_folder.Click += new System.EventHandler(this.button_delte_folder_Click);
            // 
            // FormGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(100, 100);
            this.AutoScrollMinSize = new System.Drawing.Size(200, 200);
            this.BackColor = System.Drawing.SystemColors.MenuBar;
            this.ClientSize = new System.Drawing.Size(1286, 842);
            this.Controls.Add(this.button_delte_folder);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pn_gr_cd);
            this.Controls.Add(this.pn_gr_name);
            this.Controls.Add(this.pn_hp);
            this.Controls.Add(this.pn_tel);
            this.Controls.Add(this.pn_addr);
            this.Controls.Add(this.pn_dng);
            this.Controls.Add(this.pn_profileImageUrl);
            this.Controls.Add(this.pn_dae);
            this.Controls.Add(this.pn_kong);
            this.Controls.Add(this.pn_license);
            this.Controls.Add(this.pn_maxcount);
            this.Controls.Add(this.pn_timestamp);
            this.Controls.Add(this.pn_sabun);
            this.Controls.Add(this.pn_desc1);
            this.Controls.Add(this.pn_desc2);
            this.Controls.Add(this.pn_desc3);
            this.Controls.Add(this.pn_desc4);
            this.Controls.Add(this.pn_desc5);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FormGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "회사정보";
            this.Load += new System.EventHandler(this.FormGroup_Load);
            this.pn_sabun.ResumeLayout(false);
            this.pn_sabun.PerformLayout();
            this.pn_dng.ResumeLayout(false);
            this.pn_dng.PerformLayout();
            this.pn_gr_name.ResumeLayout(false);
            this.pn_gr_name.PerformLayout();
            this.pn_hp.ResumeLayout(false);
            this.pn_hp.PerformLayout();
            this.pn_tel.ResumeLayout(false);
            this.pn_tel.PerformLayout();
            this.pn_dae.ResumeLayout(false);
            this.pn_dae.PerformLayout();
            this.pn_license.ResumeLayout(false);
            this.pn_license.PerformLayout();
            this.pn_addr.ResumeLayout(false);
            this.pn_addr.PerformLayout();
            this.pn_maxcount.ResumeLayout(false);
            this.pn_maxcount.PerformLayout();
            this.pn_gr_cd.ResumeLayout(false);
            this.pn_gr_cd.PerformLayout();
            this.pn_profileImageUrl.ResumeLayout(false);
            this.pn_profileImageUrl.PerformLayout();
            this.pn_kong.ResumeLayout(false);
            this.pn_kong.PerformLayout();
            this.pn_timestamp.ResumeLayout(false);
            this.pn_timestamp.PerformLayout();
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
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pn_gr_cd;
        private System.Windows.Forms.Label lb_gr_cd;
        private System.Windows.Forms.Panel pn_gr_name;
        private System.Windows.Forms.Label lb_gr_name;
        private System.Windows.Forms.TextBox gr_name;
        private System.Windows.Forms.Panel pn_hp;
        private System.Windows.Forms.Label lb_hp;
        private System.Windows.Forms.TextBox hp;
        private System.Windows.Forms.Panel pn_tel;
        private System.Windows.Forms.Label lb_tel;
        private System.Windows.Forms.TextBox tel;
        private System.Windows.Forms.Panel pn_addr;
        private System.Windows.Forms.Label lb_addr;
        private System.Windows.Forms.TextBox addr;
        private System.Windows.Forms.Panel pn_dng;
        private System.Windows.Forms.Label lb_dng;
        private System.Windows.Forms.Panel pn_profileImageUrl;
        private System.Windows.Forms.Label lb_profileImageUrl;
        private System.Windows.Forms.TextBox profileImageUrl;
        private System.Windows.Forms.Panel pn_dae;
        private System.Windows.Forms.Label lb_dae;
        private System.Windows.Forms.TextBox dae;
        private System.Windows.Forms.Panel pn_kong;
        private System.Windows.Forms.Label lb_kong;
        private System.Windows.Forms.TextBox kong;
        private System.Windows.Forms.Panel pn_license;
        private System.Windows.Forms.Label lb_license;
        private System.Windows.Forms.TextBox license;
        private System.Windows.Forms.Panel pn_maxcount;
        private System.Windows.Forms.Label lb_maxcount;
        private System.Windows.Forms.TextBox maxcount;
        private System.Windows.Forms.Panel pn_timestamp;
        private System.Windows.Forms.Label lb_timestamp;
        private System.Windows.Forms.TextBox timestamp;
        private System.Windows.Forms.Panel pn_sabun;
        private System.Windows.Forms.Label lb_sabun;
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
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.TextBox gr_cd;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Button button_delte_folder;
        private System.Windows.Forms.TextBox dng;
        private System.Windows.Forms.MaskedTextBox sabun;
        private System.Windows.Forms.ImageList imageListbutton;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button btnHelp;
    }
}
