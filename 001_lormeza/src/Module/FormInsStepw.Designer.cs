namespace lormeza.Module
{
    partial class FormInsStepw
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInsStepw));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnHelp = new System.Windows.Forms.Button();
            this.imageListbutton = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cb23 = new System.Windows.Forms.CheckBox();
            this.cha = new System.Windows.Forms.ComboBox();
            this.cb3 = new System.Windows.Forms.CheckBox();
            this.cb2 = new System.Windows.Forms.CheckBox();
            this.cb1 = new System.Windows.Forms.CheckBox();
            this.groupBox0 = new System.Windows.Forms.GroupBox();
            this.worksumDiv = new System.Windows.Forms.ComboBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCheck = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnPost = new System.Windows.Forms.Button();
            this.cPDF = new System.Windows.Forms.CheckBox();
            this.pn_stepwid = new System.Windows.Forms.Panel();
            this.stepwid = new System.Windows.Forms.TextBox();
            this.lb_stepwid = new System.Windows.Forms.Label();
            this.pn_filename1 = new System.Windows.Forms.Panel();
            this.filename1 = new System.Windows.Forms.TextBox();
            this.lb_filename1 = new System.Windows.Forms.Label();
            this.pn_kong = new System.Windows.Forms.Panel();
            this.kong = new System.Windows.Forms.TextBox();
            this.lb_kong = new System.Windows.Forms.Label();
            this.pn_filenameUri1 = new System.Windows.Forms.Panel();
            this.dfilenameUri1 = new System.Windows.Forms.DateTimePicker();
            this.filenameUri1 = new System.Windows.Forms.TextBox();
            this.lb_filenameUri1 = new System.Windows.Forms.Label();
            this.pn_filenameUri2 = new System.Windows.Forms.Panel();
            this.dfilenameUri2 = new System.Windows.Forms.DateTimePicker();
            this.filenameUri2 = new System.Windows.Forms.TextBox();
            this.lb_filenameUri2 = new System.Windows.Forms.Label();
            this.lb_filename2 = new System.Windows.Forms.Label();
            this.pn_filename3 = new System.Windows.Forms.Panel();
            this.filename3 = new System.Windows.Forms.TextBox();
            this.lb_filename3 = new System.Windows.Forms.Label();
            this.pn_business_name = new System.Windows.Forms.Panel();
            this.business_name = new System.Windows.Forms.TextBox();
            this.lb_business_name = new System.Windows.Forms.Label();
            this.pn_gr_cd = new System.Windows.Forms.Panel();
            this.gr_cd = new System.Windows.Forms.TextBox();
            this.lb_gr_cd = new System.Windows.Forms.Label();
            this.pn_kong_key = new System.Windows.Forms.Panel();
            this.kong_key = new System.Windows.Forms.TextBox();
            this.lb_kong_key = new System.Windows.Forms.Label();
            this.pn_fullkey = new System.Windows.Forms.Panel();
            this.fullkey = new System.Windows.Forms.TextBox();
            this.lb_fullkey = new System.Windows.Forms.Label();
            this.pn_floor = new System.Windows.Forms.Panel();
            this.floor = new System.Windows.Forms.TextBox();
            this.lb_floor = new System.Windows.Forms.Label();
            this.pn_paper_name = new System.Windows.Forms.Panel();
            this.paper_name = new System.Windows.Forms.TextBox();
            this.lb_paper_name = new System.Windows.Forms.Label();
            this.pn_kong_detail = new System.Windows.Forms.Panel();
            this.kong_detail = new System.Windows.Forms.TextBox();
            this.lb_kong_detail = new System.Windows.Forms.Label();
            this.pn_stepw_desc = new System.Windows.Forms.Panel();
            this.stepw_desc = new System.Windows.Forms.TextBox();
            this.lb_stepw_desc = new System.Windows.Forms.Label();
            this.pn_filename = new System.Windows.Forms.Panel();
            this.filename = new System.Windows.Forms.TextBox();
            this.lb_filename = new System.Windows.Forms.Label();
            this.pn_filenameUri = new System.Windows.Forms.Panel();
            this.filenameUri = new System.Windows.Forms.TextBox();
            this.lb_filenameUri = new System.Windows.Forms.Label();
            this.pn_filenameUri3 = new System.Windows.Forms.Panel();
            this.filenameUri3 = new System.Windows.Forms.TextBox();
            this.lb_filenameUri3 = new System.Windows.Forms.Label();
            this.pn_filename4 = new System.Windows.Forms.Panel();
            this.filename4 = new System.Windows.Forms.TextBox();
            this.lb_filename4 = new System.Windows.Forms.Label();
            this.pn_filenameUri4 = new System.Windows.Forms.Panel();
            this.filenameUri4 = new System.Windows.Forms.TextBox();
            this.lb_filenameUri4 = new System.Windows.Forms.Label();
            this.btnSelSuper = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView_stepw = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel8 = new System.Windows.Forms.Panel();
            this.cdong = new System.Windows.Forms.ComboBox();
            this.lDongName = new System.Windows.Forms.Label();
            this.btnDetail = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.filename2 = new System.Windows.Forms.RichTextBox();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox0.SuspendLayout();
            this.pn_stepwid.SuspendLayout();
            this.pn_filename1.SuspendLayout();
            this.pn_kong.SuspendLayout();
            this.pn_filenameUri1.SuspendLayout();
            this.pn_filenameUri2.SuspendLayout();
            this.pn_filename3.SuspendLayout();
            this.pn_business_name.SuspendLayout();
            this.pn_gr_cd.SuspendLayout();
            this.pn_kong_key.SuspendLayout();
            this.pn_fullkey.SuspendLayout();
            this.pn_floor.SuspendLayout();
            this.pn_paper_name.SuspendLayout();
            this.pn_kong_detail.SuspendLayout();
            this.pn_stepw_desc.SuspendLayout();
            this.pn_filename.SuspendLayout();
            this.pn_filenameUri.SuspendLayout();
            this.pn_filenameUri3.SuspendLayout();
            this.pn_filename4.SuspendLayout();
            this.pn_filenameUri4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_stepw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.panel8.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnHelp);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox0);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnCheck);
            this.panel1.Controls.Add(this.btnNew);
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Controls.Add(this.btnPost);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1373, 35);
            this.panel1.TabIndex = 21;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // btnHelp
            // 
            this.btnHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHelp.ImageKey = "도움말.png";
            this.btnHelp.ImageList = this.imageListbutton;
            this.btnHelp.Location = new System.Drawing.Point(1239, 1);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(94, 35);
            this.btnHelp.TabIndex = 230;
            this.btnHelp.Text = "도움말";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // imageListbutton
            // 
            this.imageListbutton.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListbutton.ImageStream")));
            this.imageListbutton.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListbutton.Images.SetKeyName(0, "내정보가져오기.png");
            this.imageListbutton.Images.SetKeyName(1, "분류등록.png");
            this.imageListbutton.Images.SetKeyName(2, "삭제.png");
            this.imageListbutton.Images.SetKeyName(3, "서버업로드.png");
            this.imageListbutton.Images.SetKeyName(4, "시스템종료.png");
            this.imageListbutton.Images.SetKeyName(5, "신규추가.png");
            this.imageListbutton.Images.SetKeyName(6, "저장.png");
            this.imageListbutton.Images.SetKeyName(7, "저장-2.png");
            this.imageListbutton.Images.SetKeyName(8, "전송.png");
            this.imageListbutton.Images.SetKeyName(9, "정보수정.png");
            this.imageListbutton.Images.SetKeyName(10, "조회.png");
            this.imageListbutton.Images.SetKeyName(11, "추가.png");
            this.imageListbutton.Images.SetKeyName(12, "출력.png");
            this.imageListbutton.Images.SetKeyName(13, "회원관리-2.png");
            this.imageListbutton.Images.SetKeyName(14, "회원명부.png");
            this.imageListbutton.Images.SetKeyName(15, "도움말.png");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cb23);
            this.groupBox1.Controls.Add(this.cha);
            this.groupBox1.Controls.Add(this.cb3);
            this.groupBox1.Controls.Add(this.cb2);
            this.groupBox1.Controls.Add(this.cb1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(230, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(423, 33);
            this.groupBox1.TabIndex = 145;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "기본생성옵션";
            // 
            // cb23
            // 
            this.cb23.AutoSize = true;
            this.cb23.Location = new System.Drawing.Point(253, 14);
            this.cb23.Name = "cb23";
            this.cb23.Size = new System.Drawing.Size(72, 16);
            this.cb23.TabIndex = 9;
            this.cb23.Text = "공사중지";
            this.cb23.UseVisualStyleBackColor = true;
            // 
            // cha
            // 
            this.cha.AutoCompleteCustomSource.AddRange(new string[] {
            "1차",
            "2차",
            "3차",
            "4차",
            "5차"});
            this.cha.Items.AddRange(new object[] {
            "1차",
            "2차",
            "3차",
            "4차",
            "5차"});
            this.cha.Location = new System.Drawing.Point(154, 11);
            this.cha.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cha.Name = "cha";
            this.cha.Size = new System.Drawing.Size(93, 20);
            this.cha.TabIndex = 6;
            this.cha.Text = "1차";
            // 
            // cb3
            // 
            this.cb3.AutoSize = true;
            this.cb3.Location = new System.Drawing.Point(332, 14);
            this.cb3.Name = "cb3";
            this.cb3.Size = new System.Drawing.Size(72, 16);
            this.cb3.TabIndex = 2;
            this.cb3.Text = "공사완료";
            this.cb3.UseVisualStyleBackColor = true;
            // 
            // cb2
            // 
            this.cb2.AutoSize = true;
            this.cb2.Location = new System.Drawing.Point(87, 14);
            this.cb2.Name = "cb2";
            this.cb2.Size = new System.Drawing.Size(72, 16);
            this.cb2.TabIndex = 1;
            this.cb2.Text = "공사단계";
            this.cb2.UseVisualStyleBackColor = true;
            // 
            // cb1
            // 
            this.cb1.AutoSize = true;
            this.cb1.Location = new System.Drawing.Point(6, 14);
            this.cb1.Name = "cb1";
            this.cb1.Size = new System.Drawing.Size(84, 16);
            this.cb1.TabIndex = 0;
            this.cb1.Text = "공사전단계";
            this.cb1.UseVisualStyleBackColor = true;
            // 
            // groupBox0
            // 
            this.groupBox0.Controls.Add(this.worksumDiv);
            this.groupBox0.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox0.Location = new System.Drawing.Point(0, 0);
            this.groupBox0.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox0.Name = "groupBox0";
            this.groupBox0.Size = new System.Drawing.Size(230, 33);
            this.groupBox0.TabIndex = 229;
            this.groupBox0.TabStop = false;
            this.groupBox0.Text = "사업개요";
            // 
            // worksumDiv
            // 
            this.worksumDiv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.worksumDiv.Location = new System.Drawing.Point(5, 12);
            this.worksumDiv.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.worksumDiv.Name = "worksumDiv";
            this.worksumDiv.Size = new System.Drawing.Size(210, 20);
            this.worksumDiv.TabIndex = 1;
            this.worksumDiv.SelectedIndexChanged += new System.EventHandler(this.worksumDiv_SelectedIndexChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.ImageKey = "삭제.png";
            this.btnDelete.ImageList = this.imageListbutton;
            this.btnDelete.Location = new System.Drawing.Point(983, -2);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 35);
            this.btnDelete.TabIndex = 144;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "삭제";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCheck.ImageKey = "출력.png";
            this.btnCheck.ImageList = this.imageListbutton;
            this.btnCheck.Location = new System.Drawing.Point(1094, -2);
            this.btnCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(141, 35);
            this.btnCheck.TabIndex = 4;
            this.btnCheck.TabStop = false;
            this.btnCheck.Text = "단계별 체크리스트";
            this.btnCheck.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // btnNew
            // 
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.ImageKey = "추가.png";
            this.btnNew.ImageList = this.imageListbutton;
            this.btnNew.Location = new System.Drawing.Point(650, -2);
            this.btnNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(100, 35);
            this.btnNew.TabIndex = 3;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "기본생성";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuery.ImageKey = "조회.png";
            this.btnQuery.ImageList = this.imageListbutton;
            this.btnQuery.Location = new System.Drawing.Point(761, -2);
            this.btnQuery.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(100, 35);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.TabStop = false;
            this.btnQuery.Text = "조회";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnPost
            // 
            this.btnPost.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPost.ImageKey = "저장-2.png";
            this.btnPost.ImageList = this.imageListbutton;
            this.btnPost.Location = new System.Drawing.Point(872, -2);
            this.btnPost.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(100, 35);
            this.btnPost.TabIndex = 0;
            this.btnPost.TabStop = false;
            this.btnPost.Text = "저장";
            this.btnPost.UseVisualStyleBackColor = true;
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // cPDF
            // 
            this.cPDF.AutoSize = true;
            this.cPDF.Location = new System.Drawing.Point(1018, 60);
            this.cPDF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cPDF.Name = "cPDF";
            this.cPDF.Size = new System.Drawing.Size(59, 16);
            this.cPDF.TabIndex = 8;
            this.cPDF.Text = "PDF로";
            this.cPDF.UseVisualStyleBackColor = true;
            // 
            // pn_stepwid
            // 
            this.pn_stepwid.Controls.Add(this.stepwid);
            this.pn_stepwid.Controls.Add(this.lb_stepwid);
            this.pn_stepwid.Location = new System.Drawing.Point(680, 136);
            this.pn_stepwid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_stepwid.Name = "pn_stepwid";
            this.pn_stepwid.Size = new System.Drawing.Size(438, 28);
            this.pn_stepwid.TabIndex = 1;
            // 
            // stepwid
            // 
            this.stepwid.Dock = System.Windows.Forms.DockStyle.Right;
            this.stepwid.Enabled = false;
            this.stepwid.Location = new System.Drawing.Point(175, 0);
            this.stepwid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.stepwid.Name = "stepwid";
            this.stepwid.Size = new System.Drawing.Size(263, 21);
            this.stepwid.TabIndex = 1;
            this.stepwid.Text = "1공사전단계";
            this.stepwid.TextChanged += new System.EventHandler(this.kong_TextChanged);
            // 
            // lb_stepwid
            // 
            this.lb_stepwid.AutoSize = true;
            this.lb_stepwid.Location = new System.Drawing.Point(10, 3);
            this.lb_stepwid.Name = "lb_stepwid";
            this.lb_stepwid.Size = new System.Drawing.Size(16, 12);
            this.lb_stepwid.TabIndex = 2;
            this.lb_stepwid.Text = "ID";
            // 
            // pn_filename1
            // 
            this.pn_filename1.Controls.Add(this.filename1);
            this.pn_filename1.Controls.Add(this.lb_filename1);
            this.pn_filename1.Location = new System.Drawing.Point(680, 187);
            this.pn_filename1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filename1.Name = "pn_filename1";
            this.pn_filename1.Size = new System.Drawing.Size(438, 28);
            this.pn_filename1.TabIndex = 2;
            // 
            // filename1
            // 
            this.filename1.Dock = System.Windows.Forms.DockStyle.Right;
            this.filename1.Enabled = false;
            this.filename1.Location = new System.Drawing.Point(175, 0);
            this.filename1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filename1.Name = "filename1";
            this.filename1.Size = new System.Drawing.Size(263, 21);
            this.filename1.TabIndex = 2;
            this.filename1.Text = "1동";
            this.filename1.TextChanged += new System.EventHandler(this.kong_TextChanged);
            // 
            // lb_filename1
            // 
            this.lb_filename1.AutoSize = true;
            this.lb_filename1.Location = new System.Drawing.Point(10, 3);
            this.lb_filename1.Name = "lb_filename1";
            this.lb_filename1.Size = new System.Drawing.Size(29, 12);
            this.lb_filename1.TabIndex = 3;
            this.lb_filename1.Text = "동명";
            // 
            // pn_kong
            // 
            this.pn_kong.Controls.Add(this.kong);
            this.pn_kong.Controls.Add(this.lb_kong);
            this.pn_kong.Location = new System.Drawing.Point(680, 238);
            this.pn_kong.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_kong.Name = "pn_kong";
            this.pn_kong.Size = new System.Drawing.Size(438, 28);
            this.pn_kong.TabIndex = 3;
            // 
            // kong
            // 
            this.kong.Dock = System.Windows.Forms.DockStyle.Right;
            this.kong.Enabled = false;
            this.kong.Location = new System.Drawing.Point(175, 0);
            this.kong.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.kong.Name = "kong";
            this.kong.Size = new System.Drawing.Size(263, 21);
            this.kong.TabIndex = 3;
            this.kong.Text = "1공사전단계";
            this.kong.TextChanged += new System.EventHandler(this.kong_TextChanged);
            // 
            // lb_kong
            // 
            this.lb_kong.AutoSize = true;
            this.lb_kong.Location = new System.Drawing.Point(10, 3);
            this.lb_kong.Name = "lb_kong";
            this.lb_kong.Size = new System.Drawing.Size(41, 12);
            this.lb_kong.TabIndex = 4;
            this.lb_kong.Text = "단계명";
            // 
            // pn_filenameUri1
            // 
            this.pn_filenameUri1.Controls.Add(this.dfilenameUri1);
            this.pn_filenameUri1.Controls.Add(this.filenameUri1);
            this.pn_filenameUri1.Controls.Add(this.lb_filenameUri1);
            this.pn_filenameUri1.Location = new System.Drawing.Point(680, 289);
            this.pn_filenameUri1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filenameUri1.Name = "pn_filenameUri1";
            this.pn_filenameUri1.Size = new System.Drawing.Size(438, 28);
            this.pn_filenameUri1.TabIndex = 4;
            // 
            // dfilenameUri1
            // 
            this.dfilenameUri1.Dock = System.Windows.Forms.DockStyle.Right;
            this.dfilenameUri1.Location = new System.Drawing.Point(175, 0);
            this.dfilenameUri1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dfilenameUri1.Name = "dfilenameUri1";
            this.dfilenameUri1.Size = new System.Drawing.Size(263, 21);
            this.dfilenameUri1.TabIndex = 365;
            this.dfilenameUri1.ValueChanged += new System.EventHandler(this.dfilenameUri1_ValueChanged);
            // 
            // filenameUri1
            // 
            this.filenameUri1.Location = new System.Drawing.Point(78, 1);
            this.filenameUri1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filenameUri1.Name = "filenameUri1";
            this.filenameUri1.Size = new System.Drawing.Size(54, 21);
            this.filenameUri1.TabIndex = 4;
            this.filenameUri1.Visible = false;
            this.filenameUri1.TextChanged += new System.EventHandler(this.kong_TextChanged);
            // 
            // lb_filenameUri1
            // 
            this.lb_filenameUri1.AutoSize = true;
            this.lb_filenameUri1.Location = new System.Drawing.Point(10, 3);
            this.lb_filenameUri1.Name = "lb_filenameUri1";
            this.lb_filenameUri1.Size = new System.Drawing.Size(53, 12);
            this.lb_filenameUri1.TabIndex = 5;
            this.lb_filenameUri1.Text = "시작일자";
            this.lb_filenameUri1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_kong_MouseClick);
            // 
            // pn_filenameUri2
            // 
            this.pn_filenameUri2.Controls.Add(this.dfilenameUri2);
            this.pn_filenameUri2.Controls.Add(this.filenameUri2);
            this.pn_filenameUri2.Controls.Add(this.lb_filenameUri2);
            this.pn_filenameUri2.Location = new System.Drawing.Point(680, 340);
            this.pn_filenameUri2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filenameUri2.Name = "pn_filenameUri2";
            this.pn_filenameUri2.Size = new System.Drawing.Size(438, 28);
            this.pn_filenameUri2.TabIndex = 5;
            // 
            // dfilenameUri2
            // 
            this.dfilenameUri2.Dock = System.Windows.Forms.DockStyle.Right;
            this.dfilenameUri2.Location = new System.Drawing.Point(175, 0);
            this.dfilenameUri2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dfilenameUri2.Name = "dfilenameUri2";
            this.dfilenameUri2.Size = new System.Drawing.Size(263, 21);
            this.dfilenameUri2.TabIndex = 365;
            this.dfilenameUri2.ValueChanged += new System.EventHandler(this.dfilenameUri2_ValueChanged);
            // 
            // filenameUri2
            // 
            this.filenameUri2.Location = new System.Drawing.Point(78, 1);
            this.filenameUri2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filenameUri2.Name = "filenameUri2";
            this.filenameUri2.Size = new System.Drawing.Size(54, 21);
            this.filenameUri2.TabIndex = 5;
            this.filenameUri2.Visible = false;
            this.filenameUri2.TextChanged += new System.EventHandler(this.kong_TextChanged);
            // 
            // lb_filenameUri2
            // 
            this.lb_filenameUri2.AutoSize = true;
            this.lb_filenameUri2.Location = new System.Drawing.Point(10, 3);
            this.lb_filenameUri2.Name = "lb_filenameUri2";
            this.lb_filenameUri2.Size = new System.Drawing.Size(53, 12);
            this.lb_filenameUri2.TabIndex = 6;
            this.lb_filenameUri2.Text = "종료일자";
            this.lb_filenameUri2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_kong_MouseClick);
            // 
            // lb_filename2
            // 
            this.lb_filename2.AutoSize = true;
            this.lb_filename2.Location = new System.Drawing.Point(10, 7);
            this.lb_filename2.Name = "lb_filename2";
            this.lb_filename2.Size = new System.Drawing.Size(53, 12);
            this.lb_filename2.TabIndex = 7;
            this.lb_filename2.Text = "세부내용";
            this.lb_filename2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_kong_MouseClick);
            // 
            // pn_filename3
            // 
            this.pn_filename3.Controls.Add(this.filename3);
            this.pn_filename3.Controls.Add(this.lb_filename3);
            this.pn_filename3.Location = new System.Drawing.Point(680, 512);
            this.pn_filename3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filename3.Name = "pn_filename3";
            this.pn_filename3.Size = new System.Drawing.Size(438, 28);
            this.pn_filename3.TabIndex = 7;
            // 
            // filename3
            // 
            this.filename3.Dock = System.Windows.Forms.DockStyle.Right;
            this.filename3.Location = new System.Drawing.Point(175, 0);
            this.filename3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filename3.Name = "filename3";
            this.filename3.Size = new System.Drawing.Size(263, 21);
            this.filename3.TabIndex = 7;
            this.filename3.TextChanged += new System.EventHandler(this.kong_TextChanged);
            // 
            // lb_filename3
            // 
            this.lb_filename3.AutoSize = true;
            this.lb_filename3.Location = new System.Drawing.Point(10, 3);
            this.lb_filename3.Name = "lb_filename3";
            this.lb_filename3.Size = new System.Drawing.Size(53, 12);
            this.lb_filename3.TabIndex = 8;
            this.lb_filename3.Text = "감리체크";
            // 
            // pn_business_name
            // 
            this.pn_business_name.Controls.Add(this.business_name);
            this.pn_business_name.Controls.Add(this.lb_business_name);
            this.pn_business_name.Location = new System.Drawing.Point(680, 85);
            this.pn_business_name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_business_name.Name = "pn_business_name";
            this.pn_business_name.Size = new System.Drawing.Size(438, 28);
            this.pn_business_name.TabIndex = 0;
            // 
            // business_name
            // 
            this.business_name.Dock = System.Windows.Forms.DockStyle.Right;
            this.business_name.Enabled = false;
            this.business_name.Location = new System.Drawing.Point(175, 0);
            this.business_name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.business_name.Name = "business_name";
            this.business_name.Size = new System.Drawing.Size(263, 21);
            this.business_name.TabIndex = 8;
            // 
            // lb_business_name
            // 
            this.lb_business_name.AutoSize = true;
            this.lb_business_name.Location = new System.Drawing.Point(10, 3);
            this.lb_business_name.Name = "lb_business_name";
            this.lb_business_name.Size = new System.Drawing.Size(65, 12);
            this.lb_business_name.TabIndex = 9;
            this.lb_business_name.Text = "사업폴더명";
            // 
            // pn_gr_cd
            // 
            this.pn_gr_cd.Controls.Add(this.gr_cd);
            this.pn_gr_cd.Controls.Add(this.lb_gr_cd);
            this.pn_gr_cd.Location = new System.Drawing.Point(1309, 91);
            this.pn_gr_cd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_gr_cd.Name = "pn_gr_cd";
            this.pn_gr_cd.Size = new System.Drawing.Size(64, 10);
            this.pn_gr_cd.TabIndex = 30;
            this.pn_gr_cd.Visible = false;
            // 
            // gr_cd
            // 
            this.gr_cd.Location = new System.Drawing.Point(166, 1);
            this.gr_cd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gr_cd.Name = "gr_cd";
            this.gr_cd.Size = new System.Drawing.Size(263, 21);
            this.gr_cd.TabIndex = 9;
            this.gr_cd.TabStop = false;
            // 
            // lb_gr_cd
            // 
            this.lb_gr_cd.AutoSize = true;
            this.lb_gr_cd.Location = new System.Drawing.Point(10, 3);
            this.lb_gr_cd.Name = "lb_gr_cd";
            this.lb_gr_cd.Size = new System.Drawing.Size(53, 12);
            this.lb_gr_cd.TabIndex = 10;
            this.lb_gr_cd.Text = "그룹코드";
            // 
            // pn_kong_key
            // 
            this.pn_kong_key.Controls.Add(this.kong_key);
            this.pn_kong_key.Controls.Add(this.lb_kong_key);
            this.pn_kong_key.Location = new System.Drawing.Point(1309, 139);
            this.pn_kong_key.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_kong_key.Name = "pn_kong_key";
            this.pn_kong_key.Size = new System.Drawing.Size(64, 10);
            this.pn_kong_key.TabIndex = 31;
            this.pn_kong_key.Visible = false;
            // 
            // kong_key
            // 
            this.kong_key.Location = new System.Drawing.Point(166, 1);
            this.kong_key.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.kong_key.Name = "kong_key";
            this.kong_key.Size = new System.Drawing.Size(263, 21);
            this.kong_key.TabIndex = 10;
            this.kong_key.TabStop = false;
            this.kong_key.Text = "1공사전단계";
            // 
            // lb_kong_key
            // 
            this.lb_kong_key.AutoSize = true;
            this.lb_kong_key.Location = new System.Drawing.Point(10, 3);
            this.lb_kong_key.Name = "lb_kong_key";
            this.lb_kong_key.Size = new System.Drawing.Size(35, 12);
            this.lb_kong_key.TabIndex = 11;
            this.lb_kong_key.Text = "빈거1";
            // 
            // pn_fullkey
            // 
            this.pn_fullkey.Controls.Add(this.fullkey);
            this.pn_fullkey.Controls.Add(this.lb_fullkey);
            this.pn_fullkey.Location = new System.Drawing.Point(1309, 187);
            this.pn_fullkey.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_fullkey.Name = "pn_fullkey";
            this.pn_fullkey.Size = new System.Drawing.Size(64, 10);
            this.pn_fullkey.TabIndex = 32;
            this.pn_fullkey.Visible = false;
            // 
            // fullkey
            // 
            this.fullkey.Location = new System.Drawing.Point(166, 1);
            this.fullkey.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fullkey.Name = "fullkey";
            this.fullkey.Size = new System.Drawing.Size(263, 21);
            this.fullkey.TabIndex = 11;
            this.fullkey.TabStop = false;
            this.fullkey.Text = "1공사전단계";
            // 
            // lb_fullkey
            // 
            this.lb_fullkey.AutoSize = true;
            this.lb_fullkey.Location = new System.Drawing.Point(10, 3);
            this.lb_fullkey.Name = "lb_fullkey";
            this.lb_fullkey.Size = new System.Drawing.Size(35, 12);
            this.lb_fullkey.TabIndex = 12;
            this.lb_fullkey.Text = "빈거2";
            // 
            // pn_floor
            // 
            this.pn_floor.Controls.Add(this.floor);
            this.pn_floor.Controls.Add(this.lb_floor);
            this.pn_floor.Location = new System.Drawing.Point(1309, 235);
            this.pn_floor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_floor.Name = "pn_floor";
            this.pn_floor.Size = new System.Drawing.Size(64, 10);
            this.pn_floor.TabIndex = 33;
            this.pn_floor.Visible = false;
            // 
            // floor
            // 
            this.floor.Location = new System.Drawing.Point(166, 1);
            this.floor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.floor.Name = "floor";
            this.floor.Size = new System.Drawing.Size(263, 21);
            this.floor.TabIndex = 12;
            this.floor.TabStop = false;
            // 
            // lb_floor
            // 
            this.lb_floor.AutoSize = true;
            this.lb_floor.Location = new System.Drawing.Point(10, 3);
            this.lb_floor.Name = "lb_floor";
            this.lb_floor.Size = new System.Drawing.Size(35, 12);
            this.lb_floor.TabIndex = 13;
            this.lb_floor.Text = "빈거3";
            // 
            // pn_paper_name
            // 
            this.pn_paper_name.Controls.Add(this.paper_name);
            this.pn_paper_name.Controls.Add(this.lb_paper_name);
            this.pn_paper_name.Location = new System.Drawing.Point(1309, 283);
            this.pn_paper_name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_paper_name.Name = "pn_paper_name";
            this.pn_paper_name.Size = new System.Drawing.Size(64, 10);
            this.pn_paper_name.TabIndex = 34;
            this.pn_paper_name.Visible = false;
            // 
            // paper_name
            // 
            this.paper_name.Location = new System.Drawing.Point(166, 1);
            this.paper_name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.paper_name.Name = "paper_name";
            this.paper_name.Size = new System.Drawing.Size(263, 21);
            this.paper_name.TabIndex = 13;
            this.paper_name.TabStop = false;
            // 
            // lb_paper_name
            // 
            this.lb_paper_name.AutoSize = true;
            this.lb_paper_name.Location = new System.Drawing.Point(10, 3);
            this.lb_paper_name.Name = "lb_paper_name";
            this.lb_paper_name.Size = new System.Drawing.Size(35, 12);
            this.lb_paper_name.TabIndex = 14;
            this.lb_paper_name.Text = "빈거4";
            // 
            // pn_kong_detail
            // 
            this.pn_kong_detail.Controls.Add(this.kong_detail);
            this.pn_kong_detail.Controls.Add(this.lb_kong_detail);
            this.pn_kong_detail.Location = new System.Drawing.Point(1309, 331);
            this.pn_kong_detail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_kong_detail.Name = "pn_kong_detail";
            this.pn_kong_detail.Size = new System.Drawing.Size(64, 10);
            this.pn_kong_detail.TabIndex = 35;
            this.pn_kong_detail.Visible = false;
            // 
            // kong_detail
            // 
            this.kong_detail.Location = new System.Drawing.Point(166, 1);
            this.kong_detail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.kong_detail.Name = "kong_detail";
            this.kong_detail.Size = new System.Drawing.Size(263, 21);
            this.kong_detail.TabIndex = 14;
            this.kong_detail.TabStop = false;
            // 
            // lb_kong_detail
            // 
            this.lb_kong_detail.AutoSize = true;
            this.lb_kong_detail.Location = new System.Drawing.Point(10, 3);
            this.lb_kong_detail.Name = "lb_kong_detail";
            this.lb_kong_detail.Size = new System.Drawing.Size(35, 12);
            this.lb_kong_detail.TabIndex = 15;
            this.lb_kong_detail.Text = "빈거5";
            // 
            // pn_stepw_desc
            // 
            this.pn_stepw_desc.Controls.Add(this.stepw_desc);
            this.pn_stepw_desc.Controls.Add(this.lb_stepw_desc);
            this.pn_stepw_desc.Location = new System.Drawing.Point(1309, 379);
            this.pn_stepw_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_stepw_desc.Name = "pn_stepw_desc";
            this.pn_stepw_desc.Size = new System.Drawing.Size(64, 10);
            this.pn_stepw_desc.TabIndex = 36;
            this.pn_stepw_desc.Visible = false;
            // 
            // stepw_desc
            // 
            this.stepw_desc.Location = new System.Drawing.Point(166, 1);
            this.stepw_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.stepw_desc.Name = "stepw_desc";
            this.stepw_desc.Size = new System.Drawing.Size(263, 21);
            this.stepw_desc.TabIndex = 15;
            this.stepw_desc.TabStop = false;
            // 
            // lb_stepw_desc
            // 
            this.lb_stepw_desc.AutoSize = true;
            this.lb_stepw_desc.Location = new System.Drawing.Point(10, 3);
            this.lb_stepw_desc.Name = "lb_stepw_desc";
            this.lb_stepw_desc.Size = new System.Drawing.Size(35, 12);
            this.lb_stepw_desc.TabIndex = 16;
            this.lb_stepw_desc.Text = "빈거6";
            // 
            // pn_filename
            // 
            this.pn_filename.Controls.Add(this.filename);
            this.pn_filename.Controls.Add(this.lb_filename);
            this.pn_filename.Location = new System.Drawing.Point(1309, 427);
            this.pn_filename.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filename.Name = "pn_filename";
            this.pn_filename.Size = new System.Drawing.Size(64, 10);
            this.pn_filename.TabIndex = 37;
            this.pn_filename.Visible = false;
            // 
            // filename
            // 
            this.filename.Location = new System.Drawing.Point(166, 1);
            this.filename.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filename.Name = "filename";
            this.filename.Size = new System.Drawing.Size(263, 21);
            this.filename.TabIndex = 16;
            this.filename.TabStop = false;
            // 
            // lb_filename
            // 
            this.lb_filename.AutoSize = true;
            this.lb_filename.Location = new System.Drawing.Point(10, 3);
            this.lb_filename.Name = "lb_filename";
            this.lb_filename.Size = new System.Drawing.Size(35, 12);
            this.lb_filename.TabIndex = 17;
            this.lb_filename.Text = "빈거7";
            // 
            // pn_filenameUri
            // 
            this.pn_filenameUri.Controls.Add(this.filenameUri);
            this.pn_filenameUri.Controls.Add(this.lb_filenameUri);
            this.pn_filenameUri.Location = new System.Drawing.Point(1309, 475);
            this.pn_filenameUri.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filenameUri.Name = "pn_filenameUri";
            this.pn_filenameUri.Size = new System.Drawing.Size(64, 10);
            this.pn_filenameUri.TabIndex = 38;
            this.pn_filenameUri.Visible = false;
            // 
            // filenameUri
            // 
            this.filenameUri.Location = new System.Drawing.Point(166, 1);
            this.filenameUri.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filenameUri.Name = "filenameUri";
            this.filenameUri.Size = new System.Drawing.Size(263, 21);
            this.filenameUri.TabIndex = 17;
            this.filenameUri.TabStop = false;
            // 
            // lb_filenameUri
            // 
            this.lb_filenameUri.AutoSize = true;
            this.lb_filenameUri.Location = new System.Drawing.Point(10, 3);
            this.lb_filenameUri.Name = "lb_filenameUri";
            this.lb_filenameUri.Size = new System.Drawing.Size(35, 12);
            this.lb_filenameUri.TabIndex = 18;
            this.lb_filenameUri.Text = "빈거8";
            // 
            // pn_filenameUri3
            // 
            this.pn_filenameUri3.Controls.Add(this.filenameUri3);
            this.pn_filenameUri3.Controls.Add(this.lb_filenameUri3);
            this.pn_filenameUri3.Location = new System.Drawing.Point(1309, 523);
            this.pn_filenameUri3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filenameUri3.Name = "pn_filenameUri3";
            this.pn_filenameUri3.Size = new System.Drawing.Size(64, 10);
            this.pn_filenameUri3.TabIndex = 39;
            this.pn_filenameUri3.Visible = false;
            // 
            // filenameUri3
            // 
            this.filenameUri3.Location = new System.Drawing.Point(166, 1);
            this.filenameUri3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filenameUri3.Name = "filenameUri3";
            this.filenameUri3.Size = new System.Drawing.Size(263, 21);
            this.filenameUri3.TabIndex = 18;
            this.filenameUri3.TabStop = false;
            // 
            // lb_filenameUri3
            // 
            this.lb_filenameUri3.AutoSize = true;
            this.lb_filenameUri3.Location = new System.Drawing.Point(10, 3);
            this.lb_filenameUri3.Name = "lb_filenameUri3";
            this.lb_filenameUri3.Size = new System.Drawing.Size(35, 12);
            this.lb_filenameUri3.TabIndex = 19;
            this.lb_filenameUri3.Text = "빈거9";
            // 
            // pn_filename4
            // 
            this.pn_filename4.Controls.Add(this.filename4);
            this.pn_filename4.Controls.Add(this.lb_filename4);
            this.pn_filename4.Location = new System.Drawing.Point(1309, 571);
            this.pn_filename4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filename4.Name = "pn_filename4";
            this.pn_filename4.Size = new System.Drawing.Size(64, 10);
            this.pn_filename4.TabIndex = 40;
            this.pn_filename4.Visible = false;
            // 
            // filename4
            // 
            this.filename4.Location = new System.Drawing.Point(166, 1);
            this.filename4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filename4.Name = "filename4";
            this.filename4.Size = new System.Drawing.Size(263, 21);
            this.filename4.TabIndex = 19;
            this.filename4.TabStop = false;
            // 
            // lb_filename4
            // 
            this.lb_filename4.AutoSize = true;
            this.lb_filename4.Location = new System.Drawing.Point(10, 3);
            this.lb_filename4.Name = "lb_filename4";
            this.lb_filename4.Size = new System.Drawing.Size(41, 12);
            this.lb_filename4.TabIndex = 20;
            this.lb_filename4.Text = "빈거10";
            // 
            // pn_filenameUri4
            // 
            this.pn_filenameUri4.Controls.Add(this.filenameUri4);
            this.pn_filenameUri4.Controls.Add(this.lb_filenameUri4);
            this.pn_filenameUri4.Location = new System.Drawing.Point(1300, 597);
            this.pn_filenameUri4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filenameUri4.Name = "pn_filenameUri4";
            this.pn_filenameUri4.Size = new System.Drawing.Size(31, 28);
            this.pn_filenameUri4.TabIndex = 41;
            this.pn_filenameUri4.Visible = false;
            // 
            // filenameUri4
            // 
            this.filenameUri4.Location = new System.Drawing.Point(166, 1);
            this.filenameUri4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filenameUri4.Name = "filenameUri4";
            this.filenameUri4.Size = new System.Drawing.Size(263, 21);
            this.filenameUri4.TabIndex = 20;
            this.filenameUri4.TabStop = false;
            // 
            // lb_filenameUri4
            // 
            this.lb_filenameUri4.AutoSize = true;
            this.lb_filenameUri4.Location = new System.Drawing.Point(10, 3);
            this.lb_filenameUri4.Name = "lb_filenameUri4";
            this.lb_filenameUri4.Size = new System.Drawing.Size(41, 12);
            this.lb_filenameUri4.TabIndex = 21;
            this.lb_filenameUri4.Text = "빈거11";
            // 
            // btnSelSuper
            // 
            this.btnSelSuper.Location = new System.Drawing.Point(1121, 515);
            this.btnSelSuper.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSelSuper.Name = "btnSelSuper";
            this.btnSelSuper.Size = new System.Drawing.Size(75, 19);
            this.btnSelSuper.TabIndex = 210;
            this.btnSelSuper.TabStop = false;
            this.btnSelSuper.Text = "리스트선택";
            this.btnSelSuper.UseVisualStyleBackColor = true;
            this.btnSelSuper.Click += new System.EventHandler(this.btnSelSuper_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panel2);
            this.panel6.Controls.Add(this.panel8);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(0, 35);
            this.panel6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(654, 624);
            this.panel6.TabIndex = 233;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridControl2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 27);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(654, 597);
            this.panel2.TabIndex = 210;
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.gridControl2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView_stepw;
            this.gridControl2.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(654, 597);
            this.gridControl2.TabIndex = 209;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_stepw,
            this.gridView4});
            // 
            // gridView_stepw
            // 
            this.gridView_stepw.DetailHeight = 327;
            this.gridView_stepw.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView_stepw.GridControl = this.gridControl2;
            this.gridView_stepw.Name = "gridView_stepw";
            this.gridView_stepw.OptionsBehavior.Editable = false;
            this.gridView_stepw.OptionsBehavior.ReadOnly = true;
            this.gridView_stepw.OptionsCustomization.AllowFilter = false;
            this.gridView_stepw.OptionsFind.ShowSearchNavButtons = false;
            this.gridView_stepw.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_stepw.OptionsView.ShowGroupPanel = false;
            this.gridView_stepw.RowHeight = 31;
            this.gridView_stepw.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_stepw_FocusedRowChanged);
            // 
            // gridView4
            // 
            this.gridView4.DetailHeight = 327;
            this.gridView4.GridControl = this.gridControl2;
            this.gridView4.Name = "gridView4";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.cdong);
            this.panel8.Controls.Add(this.lDongName);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(654, 27);
            this.panel8.TabIndex = 208;
            // 
            // cdong
            // 
            this.cdong.Location = new System.Drawing.Point(125, 4);
            this.cdong.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cdong.Name = "cdong";
            this.cdong.Size = new System.Drawing.Size(106, 20);
            this.cdong.TabIndex = 5;
            this.cdong.Text = "1동";
            this.cdong.SelectedIndexChanged += new System.EventHandler(this.cdong_SelectedIndexChanged);
            // 
            // lDongName
            // 
            this.lDongName.AutoSize = true;
            this.lDongName.Location = new System.Drawing.Point(249, 7);
            this.lDongName.Name = "lDongName";
            this.lDongName.Size = new System.Drawing.Size(23, 12);
            this.lDongName.TabIndex = 6;
            this.lDongName.Text = "1동";
            // 
            // btnDetail
            // 
            this.btnDetail.Location = new System.Drawing.Point(1121, 390);
            this.btnDetail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(75, 19);
            this.btnDetail.TabIndex = 235;
            this.btnDetail.Text = "세부내용";
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.filename2);
            this.panel3.Controls.Add(this.lb_filename2);
            this.panel3.Location = new System.Drawing.Point(680, 390);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(438, 108);
            this.panel3.TabIndex = 234;
            // 
            // filename2
            // 
            this.filename2.Location = new System.Drawing.Point(175, 0);
            this.filename2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filename2.Name = "filename2";
            this.filename2.Size = new System.Drawing.Size(260, 105);
            this.filename2.TabIndex = 11;
            this.filename2.Text = "";
            this.filename2.TextChanged += new System.EventHandler(this.kong_TextChanged);
            // 
            // FormInsStepw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(109, 78);
            this.ClientSize = new System.Drawing.Size(1348, 676);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.btnSelSuper);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cPDF);
            this.Controls.Add(this.pn_stepwid);
            this.Controls.Add(this.pn_filename1);
            this.Controls.Add(this.pn_kong);
            this.Controls.Add(this.pn_filenameUri1);
            this.Controls.Add(this.pn_filenameUri2);
            this.Controls.Add(this.pn_filename3);
            this.Controls.Add(this.pn_business_name);
            this.Controls.Add(this.pn_gr_cd);
            this.Controls.Add(this.pn_kong_key);
            this.Controls.Add(this.pn_fullkey);
            this.Controls.Add(this.pn_floor);
            this.Controls.Add(this.pn_paper_name);
            this.Controls.Add(this.pn_kong_detail);
            this.Controls.Add(this.pn_stepw_desc);
            this.Controls.Add(this.pn_filename);
            this.Controls.Add(this.pn_filenameUri);
            this.Controls.Add(this.pn_filenameUri3);
            this.Controls.Add(this.pn_filename4);
            this.Controls.Add(this.pn_filenameUri4);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FormInsStepw";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormInsStepw";
            this.Load += new System.EventHandler(this.FormInsStepw_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox0.ResumeLayout(false);
            this.pn_stepwid.ResumeLayout(false);
            this.pn_stepwid.PerformLayout();
            this.pn_filename1.ResumeLayout(false);
            this.pn_filename1.PerformLayout();
            this.pn_kong.ResumeLayout(false);
            this.pn_kong.PerformLayout();
            this.pn_filenameUri1.ResumeLayout(false);
            this.pn_filenameUri1.PerformLayout();
            this.pn_filenameUri2.ResumeLayout(false);
            this.pn_filenameUri2.PerformLayout();
            this.pn_filename3.ResumeLayout(false);
            this.pn_filename3.PerformLayout();
            this.pn_business_name.ResumeLayout(false);
            this.pn_business_name.PerformLayout();
            this.pn_gr_cd.ResumeLayout(false);
            this.pn_gr_cd.PerformLayout();
            this.pn_kong_key.ResumeLayout(false);
            this.pn_kong_key.PerformLayout();
            this.pn_fullkey.ResumeLayout(false);
            this.pn_fullkey.PerformLayout();
            this.pn_floor.ResumeLayout(false);
            this.pn_floor.PerformLayout();
            this.pn_paper_name.ResumeLayout(false);
            this.pn_paper_name.PerformLayout();
            this.pn_kong_detail.ResumeLayout(false);
            this.pn_kong_detail.PerformLayout();
            this.pn_stepw_desc.ResumeLayout(false);
            this.pn_stepw_desc.PerformLayout();
            this.pn_filename.ResumeLayout(false);
            this.pn_filename.PerformLayout();
            this.pn_filenameUri.ResumeLayout(false);
            this.pn_filenameUri.PerformLayout();
            this.pn_filenameUri3.ResumeLayout(false);
            this.pn_filenameUri3.PerformLayout();
            this.pn_filename4.ResumeLayout(false);
            this.pn_filename4.PerformLayout();
            this.pn_filenameUri4.ResumeLayout(false);
            this.pn_filenameUri4.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_stepw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnPost;
        private System.Windows.Forms.Panel pn_stepwid;
        private System.Windows.Forms.Label lb_stepwid;
        private System.Windows.Forms.TextBox stepwid;
        private System.Windows.Forms.Panel pn_filename1;
        private System.Windows.Forms.Label lb_filename1;
        private System.Windows.Forms.TextBox filename1;
        private System.Windows.Forms.Panel pn_kong;
        private System.Windows.Forms.Label lb_kong;
        private System.Windows.Forms.TextBox kong;
        private System.Windows.Forms.Panel pn_filenameUri1;
        private System.Windows.Forms.Label lb_filenameUri1;
        private System.Windows.Forms.TextBox filenameUri1;
        private System.Windows.Forms.Panel pn_filenameUri2;
        private System.Windows.Forms.Label lb_filenameUri2;
        private System.Windows.Forms.TextBox filenameUri2;
        private System.Windows.Forms.Label lb_filename2;
        private System.Windows.Forms.Panel pn_filename3;
        private System.Windows.Forms.Label lb_filename3;
        private System.Windows.Forms.Panel pn_business_name;
        private System.Windows.Forms.Label lb_business_name;
        private System.Windows.Forms.TextBox business_name;
        private System.Windows.Forms.Panel pn_gr_cd;
        private System.Windows.Forms.Label lb_gr_cd;
        private System.Windows.Forms.TextBox gr_cd;
        private System.Windows.Forms.Panel pn_kong_key;
        private System.Windows.Forms.Label lb_kong_key;
        private System.Windows.Forms.TextBox kong_key;
        private System.Windows.Forms.Panel pn_fullkey;
        private System.Windows.Forms.Label lb_fullkey;
        private System.Windows.Forms.TextBox fullkey;
        private System.Windows.Forms.Panel pn_floor;
        private System.Windows.Forms.Label lb_floor;
        private System.Windows.Forms.TextBox floor;
        private System.Windows.Forms.Panel pn_paper_name;
        private System.Windows.Forms.Label lb_paper_name;
        private System.Windows.Forms.TextBox paper_name;
        private System.Windows.Forms.Panel pn_kong_detail;
        private System.Windows.Forms.Label lb_kong_detail;
        private System.Windows.Forms.TextBox kong_detail;
        private System.Windows.Forms.Panel pn_stepw_desc;
        private System.Windows.Forms.Label lb_stepw_desc;
        private System.Windows.Forms.TextBox stepw_desc;
        private System.Windows.Forms.Panel pn_filename;
        private System.Windows.Forms.Label lb_filename;
        private System.Windows.Forms.TextBox filename;
        private System.Windows.Forms.Panel pn_filenameUri;
        private System.Windows.Forms.Label lb_filenameUri;
        private System.Windows.Forms.TextBox filenameUri;
        private System.Windows.Forms.Panel pn_filenameUri3;
        private System.Windows.Forms.Label lb_filenameUri3;
        private System.Windows.Forms.TextBox filenameUri3;
        private System.Windows.Forms.Panel pn_filename4;
        private System.Windows.Forms.Label lb_filename4;
        private System.Windows.Forms.TextBox filename4;
        private System.Windows.Forms.Panel pn_filenameUri4;
        private System.Windows.Forms.Label lb_filenameUri4;
        private System.Windows.Forms.TextBox filenameUri4;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.CheckBox cPDF;
        private System.Windows.Forms.Button btnSelSuper;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_stepw;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.ComboBox cdong;
        private System.Windows.Forms.Label lDongName;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ImageList imageListbutton;
        private System.Windows.Forms.DateTimePicker dfilenameUri1;
        private System.Windows.Forms.DateTimePicker dfilenameUri2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cb3;
        private System.Windows.Forms.CheckBox cb2;
        private System.Windows.Forms.CheckBox cb1;
        private System.Windows.Forms.TextBox filename3;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RichTextBox filename2;
        private System.Windows.Forms.ComboBox cha;
        private System.Windows.Forms.GroupBox groupBox0;
        private System.Windows.Forms.ComboBox worksumDiv;
        private System.Windows.Forms.CheckBox cb23;
        private System.Windows.Forms.Button btnHelp;
    }
}
