namespace lormeza
{
    partial class FormInsWork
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInsWork));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnHelp = new System.Windows.Forms.Button();
            this.imageListbutton = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.worksumDiv = new System.Windows.Forms.ComboBox();
            this.btnReportA = new System.Windows.Forms.Button();
            this.btnExcelGamDay = new System.Windows.Forms.Button();
            this.btnCheck = new System.Windows.Forms.Button();
            this.btnExcel_photo = new System.Windows.Forms.Button();
            this.btnExcelSingle = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnPost = new System.Windows.Forms.Button();
            this.btnRemote = new System.Windows.Forms.Button();
            this.cPDF = new System.Windows.Forms.CheckBox();
            this.btnPhotoSync = new System.Windows.Forms.Button();
            this.pn_workid = new System.Windows.Forms.Panel();
            this.workid = new System.Windows.Forms.TextBox();
            this.lb_workid = new System.Windows.Forms.Label();
            this.pn_filename1 = new System.Windows.Forms.Panel();
            this.filename1 = new System.Windows.Forms.TextBox();
            this.lb_filename1 = new System.Windows.Forms.Label();
            this.pn_kong = new System.Windows.Forms.Panel();
            this.kong = new System.Windows.Forms.ComboBox();
            this.lb_kong = new System.Windows.Forms.Label();
            this.pn_filename4 = new System.Windows.Forms.Panel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.lb_filename4 = new System.Windows.Forms.Label();
            this.filename4 = new System.Windows.Forms.TextBox();
            this.pn_floor = new System.Windows.Forms.Panel();
            this.floor = new System.Windows.Forms.ComboBox();
            this.lb_floor = new System.Windows.Forms.Label();
            this.pn_kong_detail = new System.Windows.Forms.Panel();
            this.kong_detail = new System.Windows.Forms.TextBox();
            this.lb_kong_detail = new System.Windows.Forms.Label();
            this.pn_paper_name = new System.Windows.Forms.Panel();
            this.paper_name = new System.Windows.Forms.TextBox();
            this.lb_paper_name = new System.Windows.Forms.Label();
            this.pn_work_desc = new System.Windows.Forms.Panel();
            this.work_desc = new System.Windows.Forms.RichTextBox();
            this.lb_work_desc = new System.Windows.Forms.Label();
            this.pn_filename = new System.Windows.Forms.Panel();
            this.filename = new System.Windows.Forms.ComboBox();
            this.lb_filename = new System.Windows.Forms.Label();
            this.pn_filename3 = new System.Windows.Forms.Panel();
            this.filename3 = new System.Windows.Forms.TextBox();
            this.lb_filename3 = new System.Windows.Forms.Label();
            this.pn_filename2 = new System.Windows.Forms.Panel();
            this.filename2 = new System.Windows.Forms.RichTextBox();
            this.lb_filename2 = new System.Windows.Forms.Label();
            this.pn_kong_key = new System.Windows.Forms.Panel();
            this.kong_key = new System.Windows.Forms.TextBox();
            this.lb_kong_key = new System.Windows.Forms.Label();
            this.pn_business_name = new System.Windows.Forms.Panel();
            this.business_name = new System.Windows.Forms.TextBox();
            this.lb_business_name = new System.Windows.Forms.Label();
            this.pn_fullkey = new System.Windows.Forms.Panel();
            this.fullkey = new System.Windows.Forms.TextBox();
            this.lb_fullkey = new System.Windows.Forms.Label();
            this.pn_gr_cd = new System.Windows.Forms.Panel();
            this.gr_cd = new System.Windows.Forms.TextBox();
            this.lb_gr_cd = new System.Windows.Forms.Label();
            this.pn_filename5 = new System.Windows.Forms.Panel();
            this.filename5 = new System.Windows.Forms.TextBox();
            this.pn_filename6 = new System.Windows.Forms.Panel();
            this.filename6 = new System.Windows.Forms.TextBox();
            this.lb_filename6 = new System.Windows.Forms.Label();
            this.pn_filename7 = new System.Windows.Forms.Panel();
            this.filename7 = new System.Windows.Forms.TextBox();
            this.lb_filename7 = new System.Windows.Forms.Label();
            this.pn_filename8 = new System.Windows.Forms.Panel();
            this.filename8 = new System.Windows.Forms.TextBox();
            this.lb_filename8 = new System.Windows.Forms.Label();
            this.pn_filename9 = new System.Windows.Forms.Panel();
            this.filename9 = new System.Windows.Forms.TextBox();
            this.lb_filename9 = new System.Windows.Forms.Label();
            this.btnNew = new System.Windows.Forms.Button();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnSelSuper = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView_work = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cdong = new System.Windows.Forms.ComboBox();
            this.lDongName = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.gb = new System.Windows.Forms.GroupBox();
            this.rb4 = new System.Windows.Forms.RadioButton();
            this.rb3 = new System.Windows.Forms.RadioButton();
            this.rb2 = new System.Windows.Forms.RadioButton();
            this.rb1 = new System.Windows.Forms.RadioButton();
            this.rb0 = new System.Windows.Forms.RadioButton();
            this.ImageTitle_ = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnDownLoad = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.pictureBoxm = new System.Windows.Forms.PictureBox();
            this.panel_RI = new System.Windows.Forms.Panel();
            this.ImageTitle4 = new System.Windows.Forms.TextBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.separatorControl4 = new DevExpress.XtraEditors.SeparatorControl();
            this.ImageTitle3 = new System.Windows.Forms.TextBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.separatorControl3 = new DevExpress.XtraEditors.SeparatorControl();
            this.ImageTitle2 = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.ImageTitle1 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.ImageTitle0 = new System.Windows.Forms.TextBox();
            this.pictureBox0 = new System.Windows.Forms.PictureBox();
            this.button2 = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.calcEdit1 = new DevExpress.XtraEditors.CalcEdit();
            this.separatorControl_RI = new DevExpress.XtraEditors.SeparatorControl();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pn_workid.SuspendLayout();
            this.pn_filename1.SuspendLayout();
            this.pn_kong.SuspendLayout();
            this.pn_filename4.SuspendLayout();
            this.pn_floor.SuspendLayout();
            this.pn_kong_detail.SuspendLayout();
            this.pn_paper_name.SuspendLayout();
            this.pn_work_desc.SuspendLayout();
            this.pn_filename.SuspendLayout();
            this.pn_filename3.SuspendLayout();
            this.pn_filename2.SuspendLayout();
            this.pn_kong_key.SuspendLayout();
            this.pn_business_name.SuspendLayout();
            this.pn_fullkey.SuspendLayout();
            this.pn_gr_cd.SuspendLayout();
            this.pn_filename5.SuspendLayout();
            this.pn_filename6.SuspendLayout();
            this.pn_filename7.SuspendLayout();
            this.pn_filename8.SuspendLayout();
            this.pn_filename9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_work)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel11.SuspendLayout();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxm)).BeginInit();
            this.panel_RI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox0)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl_RI)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnHelp);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.btnReportA);
            this.panel1.Controls.Add(this.btnExcelGamDay);
            this.panel1.Controls.Add(this.btnCheck);
            this.panel1.Controls.Add(this.btnExcel_photo);
            this.panel1.Controls.Add(this.btnExcelSingle);
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Controls.Add(this.btnPost);
            this.panel1.Controls.Add(this.btnRemote);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1361, 35);
            this.panel1.TabIndex = 20;
            // 
            // btnHelp
            // 
            this.btnHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHelp.ImageKey = "도움말.png";
            this.btnHelp.ImageList = this.imageListbutton;
            this.btnHelp.Location = new System.Drawing.Point(1109, -1);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(100, 34);
            this.btnHelp.TabIndex = 143;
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
            this.groupBox1.Controls.Add(this.worksumDiv);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(230, 33);
            this.groupBox1.TabIndex = 142;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "사업개요";
            // 
            // worksumDiv
            // 
            this.worksumDiv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.worksumDiv.Location = new System.Drawing.Point(6, 13);
            this.worksumDiv.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.worksumDiv.Name = "worksumDiv";
            this.worksumDiv.Size = new System.Drawing.Size(210, 20);
            this.worksumDiv.TabIndex = 0;
            this.worksumDiv.SelectedIndexChanged += new System.EventHandler(this.worksumDiv_SelectedIndexChanged);
            // 
            // btnReportA
            // 
            this.btnReportA.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnReportA.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReportA.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnReportA.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReportA.ImageKey = "출력.png";
            this.btnReportA.ImageList = this.imageListbutton;
            this.btnReportA.Location = new System.Drawing.Point(945, 1);
            this.btnReportA.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnReportA.Name = "btnReportA";
            this.btnReportA.Size = new System.Drawing.Size(150, 34);
            this.btnReportA.TabIndex = 141;
            this.btnReportA.TabStop = false;
            this.btnReportA.Text = "출력 및 파일저장";
            this.btnReportA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReportA.UseVisualStyleBackColor = false;
            this.btnReportA.Click += new System.EventHandler(this.btnReportA_Click);
            // 
            // btnExcelGamDay
            // 
            this.btnExcelGamDay.Location = new System.Drawing.Point(1162, 3);
            this.btnExcelGamDay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExcelGamDay.Name = "btnExcelGamDay";
            this.btnExcelGamDay.Size = new System.Drawing.Size(91, 27);
            this.btnExcelGamDay.TabIndex = 6;
            this.btnExcelGamDay.Text = "감리일지";
            this.btnExcelGamDay.UseVisualStyleBackColor = true;
            this.btnExcelGamDay.Visible = false;
            this.btnExcelGamDay.Click += new System.EventHandler(this.btnExcelGamDay_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(1162, 18);
            this.btnCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(73, 34);
            this.btnCheck.TabIndex = 5;
            this.btnCheck.Text = "공종별체크리스트";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Visible = false;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // btnExcel_photo
            // 
            this.btnExcel_photo.Location = new System.Drawing.Point(1172, 3);
            this.btnExcel_photo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExcel_photo.Name = "btnExcel_photo";
            this.btnExcel_photo.Size = new System.Drawing.Size(91, 34);
            this.btnExcel_photo.TabIndex = 4;
            this.btnExcel_photo.Text = "감리현장사진";
            this.btnExcel_photo.UseVisualStyleBackColor = true;
            this.btnExcel_photo.Visible = false;
            this.btnExcel_photo.Click += new System.EventHandler(this.btnExcel_photo_Click);
            // 
            // btnExcelSingle
            // 
            this.btnExcelSingle.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnExcelSingle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcelSingle.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnExcelSingle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcelSingle.ImageKey = "출력.png";
            this.btnExcelSingle.ImageList = this.imageListbutton;
            this.btnExcelSingle.Location = new System.Drawing.Point(799, 1);
            this.btnExcelSingle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExcelSingle.Name = "btnExcelSingle";
            this.btnExcelSingle.Size = new System.Drawing.Size(124, 34);
            this.btnExcelSingle.TabIndex = 3;
            this.btnExcelSingle.Text = "단일공종생성";
            this.btnExcelSingle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExcelSingle.UseVisualStyleBackColor = false;
            this.btnExcelSingle.Click += new System.EventHandler(this.btnExcelSingle_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuery.ImageKey = "조회.png";
            this.btnQuery.ImageList = this.imageListbutton;
            this.btnQuery.Location = new System.Drawing.Point(419, 1);
            this.btnQuery.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(100, 34);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "조회";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnPost
            // 
            this.btnPost.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPost.ImageKey = "저장-2.png";
            this.btnPost.ImageList = this.imageListbutton;
            this.btnPost.Location = new System.Drawing.Point(674, 1);
            this.btnPost.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(100, 34);
            this.btnPost.TabIndex = 0;
            this.btnPost.Text = "저장";
            this.btnPost.UseVisualStyleBackColor = true;
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // btnRemote
            // 
            this.btnRemote.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemote.ImageKey = "삭제.png";
            this.btnRemote.ImageList = this.imageListbutton;
            this.btnRemote.Location = new System.Drawing.Point(525, 1);
            this.btnRemote.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRemote.Name = "btnRemote";
            this.btnRemote.Size = new System.Drawing.Size(100, 34);
            this.btnRemote.TabIndex = 135;
            this.btnRemote.Text = "공종삭제";
            this.btnRemote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemote.UseVisualStyleBackColor = true;
            this.btnRemote.Click += new System.EventHandler(this.btnRemote_Click);
            // 
            // cPDF
            // 
            this.cPDF.AutoSize = true;
            this.cPDF.Location = new System.Drawing.Point(606, 14);
            this.cPDF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cPDF.Name = "cPDF";
            this.cPDF.Size = new System.Drawing.Size(59, 16);
            this.cPDF.TabIndex = 7;
            this.cPDF.Text = "PDF로";
            this.cPDF.UseVisualStyleBackColor = true;
            // 
            // btnPhotoSync
            // 
            this.btnPhotoSync.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnPhotoSync.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPhotoSync.ImageKey = "전송.png";
            this.btnPhotoSync.ImageList = this.imageListbutton;
            this.btnPhotoSync.Location = new System.Drawing.Point(365, 56);
            this.btnPhotoSync.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPhotoSync.Name = "btnPhotoSync";
            this.btnPhotoSync.Size = new System.Drawing.Size(183, 34);
            this.btnPhotoSync.TabIndex = 226;
            this.btnPhotoSync.TabStop = false;
            this.btnPhotoSync.Text = "자료동기화";
            this.btnPhotoSync.UseVisualStyleBackColor = false;
            this.btnPhotoSync.Click += new System.EventHandler(this.btnPhotoSync_Click);
            // 
            // pn_workid
            // 
            this.pn_workid.Controls.Add(this.workid);
            this.pn_workid.Controls.Add(this.lb_workid);
            this.pn_workid.Location = new System.Drawing.Point(28, 56);
            this.pn_workid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_workid.Name = "pn_workid";
            this.pn_workid.Size = new System.Drawing.Size(74, 28);
            this.pn_workid.TabIndex = 23;
            this.pn_workid.Visible = false;
            // 
            // workid
            // 
            this.workid.Location = new System.Drawing.Point(25, 3);
            this.workid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.workid.Name = "workid";
            this.workid.Size = new System.Drawing.Size(47, 21);
            this.workid.TabIndex = 1;
            // 
            // lb_workid
            // 
            this.lb_workid.AutoSize = true;
            this.lb_workid.Location = new System.Drawing.Point(10, 3);
            this.lb_workid.Name = "lb_workid";
            this.lb_workid.Size = new System.Drawing.Size(16, 12);
            this.lb_workid.TabIndex = 2;
            this.lb_workid.Text = "ID";
            // 
            // pn_filename1
            // 
            this.pn_filename1.Controls.Add(this.filename1);
            this.pn_filename1.Controls.Add(this.lb_filename1);
            this.pn_filename1.Location = new System.Drawing.Point(7, 14);
            this.pn_filename1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filename1.Name = "pn_filename1";
            this.pn_filename1.Size = new System.Drawing.Size(331, 28);
            this.pn_filename1.TabIndex = 2;
            // 
            // filename1
            // 
            this.filename1.Enabled = false;
            this.filename1.Location = new System.Drawing.Point(84, 3);
            this.filename1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filename1.Name = "filename1";
            this.filename1.Size = new System.Drawing.Size(239, 21);
            this.filename1.TabIndex = 2;
            this.filename1.TextChanged += new System.EventHandler(this.filename1_TextChanged);
            // 
            // lb_filename1
            // 
            this.lb_filename1.AutoSize = true;
            this.lb_filename1.Location = new System.Drawing.Point(10, 6);
            this.lb_filename1.Name = "lb_filename1";
            this.lb_filename1.Size = new System.Drawing.Size(29, 12);
            this.lb_filename1.TabIndex = 3;
            this.lb_filename1.Text = "동명";
            this.lb_filename1.Click += new System.EventHandler(this.lb_filename1_Click);
            this.lb_filename1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_filename1_MouseClick);
            // 
            // pn_kong
            // 
            this.pn_kong.Controls.Add(this.kong);
            this.pn_kong.Controls.Add(this.lb_kong);
            this.pn_kong.Location = new System.Drawing.Point(7, 62);
            this.pn_kong.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_kong.Name = "pn_kong";
            this.pn_kong.Size = new System.Drawing.Size(331, 28);
            this.pn_kong.TabIndex = 3;
            // 
            // kong
            // 
            this.kong.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kong.Items.AddRange(new object[] {
            "가설공사",
            "방수공사"});
            this.kong.Location = new System.Drawing.Point(84, 3);
            this.kong.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.kong.Name = "kong";
            this.kong.Size = new System.Drawing.Size(239, 20);
            this.kong.TabIndex = 3;
            this.kong.TextChanged += new System.EventHandler(this.filename1_TextChanged);
            // 
            // lb_kong
            // 
            this.lb_kong.AutoSize = true;
            this.lb_kong.Location = new System.Drawing.Point(10, 6);
            this.lb_kong.Name = "lb_kong";
            this.lb_kong.Size = new System.Drawing.Size(29, 12);
            this.lb_kong.TabIndex = 4;
            this.lb_kong.Text = "공종";
            this.lb_kong.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_filename1_MouseClick);
            // 
            // pn_filename4
            // 
            this.pn_filename4.Controls.Add(this.dateTimePicker1);
            this.pn_filename4.Controls.Add(this.lb_filename4);
            this.pn_filename4.Location = new System.Drawing.Point(7, 110);
            this.pn_filename4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filename4.Name = "pn_filename4";
            this.pn_filename4.Size = new System.Drawing.Size(331, 28);
            this.pn_filename4.TabIndex = 4;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(84, 6);
            this.dateTimePicker1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(239, 21);
            this.dateTimePicker1.TabIndex = 6;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // lb_filename4
            // 
            this.lb_filename4.AutoSize = true;
            this.lb_filename4.Location = new System.Drawing.Point(10, 7);
            this.lb_filename4.Name = "lb_filename4";
            this.lb_filename4.Size = new System.Drawing.Size(29, 12);
            this.lb_filename4.TabIndex = 5;
            this.lb_filename4.Text = "일자";
            this.lb_filename4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_filename1_MouseClick);
            // 
            // filename4
            // 
            this.filename4.Location = new System.Drawing.Point(23, 31);
            this.filename4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filename4.Name = "filename4";
            this.filename4.Size = new System.Drawing.Size(91, 21);
            this.filename4.TabIndex = 4;
            this.filename4.Visible = false;
            this.filename4.TextChanged += new System.EventHandler(this.filename1_TextChanged);
            // 
            // pn_floor
            // 
            this.pn_floor.Controls.Add(this.floor);
            this.pn_floor.Controls.Add(this.lb_floor);
            this.pn_floor.Location = new System.Drawing.Point(7, 214);
            this.pn_floor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_floor.Name = "pn_floor";
            this.pn_floor.Size = new System.Drawing.Size(331, 28);
            this.pn_floor.TabIndex = 5;
            // 
            // floor
            // 
            this.floor.DropDownHeight = 108;
            this.floor.IntegralHeight = false;
            this.floor.Location = new System.Drawing.Point(84, 4);
            this.floor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.floor.Name = "floor";
            this.floor.Size = new System.Drawing.Size(239, 20);
            this.floor.TabIndex = 5;
            this.floor.TextChanged += new System.EventHandler(this.filename1_TextChanged);
            // 
            // lb_floor
            // 
            this.lb_floor.AutoSize = true;
            this.lb_floor.Location = new System.Drawing.Point(10, 7);
            this.lb_floor.Name = "lb_floor";
            this.lb_floor.Size = new System.Drawing.Size(66, 12);
            this.lb_floor.TabIndex = 6;
            this.lb_floor.Text = "부위(or 층)";
            this.lb_floor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_filename1_MouseClick);
            // 
            // pn_kong_detail
            // 
            this.pn_kong_detail.Controls.Add(this.kong_detail);
            this.pn_kong_detail.Controls.Add(this.lb_kong_detail);
            this.pn_kong_detail.Location = new System.Drawing.Point(7, 262);
            this.pn_kong_detail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_kong_detail.Name = "pn_kong_detail";
            this.pn_kong_detail.Size = new System.Drawing.Size(331, 28);
            this.pn_kong_detail.TabIndex = 6;
            // 
            // kong_detail
            // 
            this.kong_detail.Location = new System.Drawing.Point(84, 4);
            this.kong_detail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.kong_detail.Name = "kong_detail";
            this.kong_detail.Size = new System.Drawing.Size(239, 21);
            this.kong_detail.TabIndex = 6;
            this.kong_detail.TextChanged += new System.EventHandler(this.filename1_TextChanged);
            // 
            // lb_kong_detail
            // 
            this.lb_kong_detail.AutoSize = true;
            this.lb_kong_detail.Location = new System.Drawing.Point(10, 8);
            this.lb_kong_detail.Name = "lb_kong_detail";
            this.lb_kong_detail.Size = new System.Drawing.Size(53, 12);
            this.lb_kong_detail.TabIndex = 7;
            this.lb_kong_detail.Text = "세부공종";
            this.lb_kong_detail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_filename1_MouseClick);
            // 
            // pn_paper_name
            // 
            this.pn_paper_name.Controls.Add(this.paper_name);
            this.pn_paper_name.Controls.Add(this.lb_paper_name);
            this.pn_paper_name.Location = new System.Drawing.Point(7, 310);
            this.pn_paper_name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_paper_name.Name = "pn_paper_name";
            this.pn_paper_name.Size = new System.Drawing.Size(331, 28);
            this.pn_paper_name.TabIndex = 7;
            // 
            // paper_name
            // 
            this.paper_name.Location = new System.Drawing.Point(84, 5);
            this.paper_name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.paper_name.Name = "paper_name";
            this.paper_name.Size = new System.Drawing.Size(239, 21);
            this.paper_name.TabIndex = 7;
            this.paper_name.TextChanged += new System.EventHandler(this.filename1_TextChanged);
            // 
            // lb_paper_name
            // 
            this.lb_paper_name.AutoSize = true;
            this.lb_paper_name.Location = new System.Drawing.Point(10, 7);
            this.lb_paper_name.Name = "lb_paper_name";
            this.lb_paper_name.Size = new System.Drawing.Size(41, 12);
            this.lb_paper_name.TabIndex = 8;
            this.lb_paper_name.Text = "도면명";
            this.lb_paper_name.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_filename1_MouseClick);
            // 
            // pn_work_desc
            // 
            this.pn_work_desc.Controls.Add(this.work_desc);
            this.pn_work_desc.Controls.Add(this.lb_work_desc);
            this.pn_work_desc.Location = new System.Drawing.Point(7, 358);
            this.pn_work_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_work_desc.Name = "pn_work_desc";
            this.pn_work_desc.Size = new System.Drawing.Size(331, 77);
            this.pn_work_desc.TabIndex = 8;
            // 
            // work_desc
            // 
            this.work_desc.Location = new System.Drawing.Point(84, 6);
            this.work_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.work_desc.Name = "work_desc";
            this.work_desc.Size = new System.Drawing.Size(239, 70);
            this.work_desc.TabIndex = 8;
            this.work_desc.Text = "";
            this.work_desc.TextChanged += new System.EventHandler(this.filename1_TextChanged);
            // 
            // lb_work_desc
            // 
            this.lb_work_desc.AutoSize = true;
            this.lb_work_desc.Location = new System.Drawing.Point(10, 8);
            this.lb_work_desc.Name = "lb_work_desc";
            this.lb_work_desc.Size = new System.Drawing.Size(53, 12);
            this.lb_work_desc.TabIndex = 9;
            this.lb_work_desc.Text = "특기사항";
            this.lb_work_desc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_filename1_MouseClick);
            // 
            // pn_filename
            // 
            this.pn_filename.Controls.Add(this.filename);
            this.pn_filename.Controls.Add(this.lb_filename);
            this.pn_filename.Location = new System.Drawing.Point(7, 449);
            this.pn_filename.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filename.Name = "pn_filename";
            this.pn_filename.Size = new System.Drawing.Size(331, 28);
            this.pn_filename.TabIndex = 9;
            // 
            // filename
            // 
            this.filename.Items.AddRange(new object[] {
            "맑음",
            "흐림",
            "비",
            "눈"});
            this.filename.Location = new System.Drawing.Point(84, 4);
            this.filename.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filename.Name = "filename";
            this.filename.Size = new System.Drawing.Size(239, 20);
            this.filename.TabIndex = 9;
            this.filename.TextChanged += new System.EventHandler(this.filename1_TextChanged);
            // 
            // lb_filename
            // 
            this.lb_filename.AutoSize = true;
            this.lb_filename.Location = new System.Drawing.Point(10, 6);
            this.lb_filename.Name = "lb_filename";
            this.lb_filename.Size = new System.Drawing.Size(29, 12);
            this.lb_filename.TabIndex = 10;
            this.lb_filename.Text = "날씨";
            this.lb_filename.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_filename1_MouseClick);
            // 
            // pn_filename3
            // 
            this.pn_filename3.Controls.Add(this.filename3);
            this.pn_filename3.Controls.Add(this.lb_filename3);
            this.pn_filename3.Location = new System.Drawing.Point(7, 497);
            this.pn_filename3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filename3.Name = "pn_filename3";
            this.pn_filename3.Size = new System.Drawing.Size(331, 28);
            this.pn_filename3.TabIndex = 10;
            // 
            // filename3
            // 
            this.filename3.Location = new System.Drawing.Point(84, 3);
            this.filename3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filename3.Name = "filename3";
            this.filename3.Size = new System.Drawing.Size(239, 21);
            this.filename3.TabIndex = 10;
            this.filename3.TextChanged += new System.EventHandler(this.filename1_TextChanged);
            // 
            // lb_filename3
            // 
            this.lb_filename3.AutoSize = true;
            this.lb_filename3.Location = new System.Drawing.Point(10, 6);
            this.lb_filename3.Name = "lb_filename3";
            this.lb_filename3.Size = new System.Drawing.Size(53, 12);
            this.lb_filename3.TabIndex = 11;
            this.lb_filename3.Text = "감리체크";
            this.lb_filename3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_filename1_MouseClick);
            // 
            // pn_filename2
            // 
            this.pn_filename2.Controls.Add(this.filename2);
            this.pn_filename2.Controls.Add(this.lb_filename2);
            this.pn_filename2.Location = new System.Drawing.Point(7, 545);
            this.pn_filename2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filename2.Name = "pn_filename2";
            this.pn_filename2.Size = new System.Drawing.Size(331, 108);
            this.pn_filename2.TabIndex = 11;
            // 
            // filename2
            // 
            this.filename2.Location = new System.Drawing.Point(84, 0);
            this.filename2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filename2.Name = "filename2";
            this.filename2.Size = new System.Drawing.Size(239, 105);
            this.filename2.TabIndex = 11;
            this.filename2.Text = "";
            this.filename2.TextChanged += new System.EventHandler(this.filename1_TextChanged);
            // 
            // lb_filename2
            // 
            this.lb_filename2.AutoSize = true;
            this.lb_filename2.Location = new System.Drawing.Point(10, 3);
            this.lb_filename2.Name = "lb_filename2";
            this.lb_filename2.Size = new System.Drawing.Size(53, 12);
            this.lb_filename2.TabIndex = 12;
            this.lb_filename2.Text = "착안사항";
            this.lb_filename2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_filename1_MouseClick);
            // 
            // pn_kong_key
            // 
            this.pn_kong_key.Controls.Add(this.lb_kong_key);
            this.pn_kong_key.Location = new System.Drawing.Point(19, 7);
            this.pn_kong_key.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_kong_key.Name = "pn_kong_key";
            this.pn_kong_key.Size = new System.Drawing.Size(95, 20);
            this.pn_kong_key.TabIndex = 34;
            this.pn_kong_key.Visible = false;
            // 
            // kong_key
            // 
            this.kong_key.Enabled = false;
            this.kong_key.Location = new System.Drawing.Point(11, 59);
            this.kong_key.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.kong_key.Name = "kong_key";
            this.kong_key.Size = new System.Drawing.Size(50, 21);
            this.kong_key.TabIndex = 12;
            this.kong_key.TextChanged += new System.EventHandler(this.filename1_TextChanged);
            // 
            // lb_kong_key
            // 
            this.lb_kong_key.AutoSize = true;
            this.lb_kong_key.Location = new System.Drawing.Point(10, 3);
            this.lb_kong_key.Name = "lb_kong_key";
            this.lb_kong_key.Size = new System.Drawing.Size(41, 12);
            this.lb_kong_key.TabIndex = 13;
            this.lb_kong_key.Text = "공종키";
            // 
            // pn_business_name
            // 
            this.pn_business_name.Controls.Add(this.business_name);
            this.pn_business_name.Controls.Add(this.kong_key);
            this.pn_business_name.Controls.Add(this.lb_business_name);
            this.pn_business_name.Controls.Add(this.pn_fullkey);
            this.pn_business_name.Location = new System.Drawing.Point(23, 195);
            this.pn_business_name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_business_name.Name = "pn_business_name";
            this.pn_business_name.Size = new System.Drawing.Size(75, 82);
            this.pn_business_name.TabIndex = 0;
            // 
            // business_name
            // 
            this.business_name.Location = new System.Drawing.Point(38, 5);
            this.business_name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.business_name.Name = "business_name";
            this.business_name.Size = new System.Drawing.Size(48, 21);
            this.business_name.TabIndex = 0;
            // 
            // lb_business_name
            // 
            this.lb_business_name.AutoSize = true;
            this.lb_business_name.Location = new System.Drawing.Point(10, 9);
            this.lb_business_name.Name = "lb_business_name";
            this.lb_business_name.Size = new System.Drawing.Size(65, 12);
            this.lb_business_name.TabIndex = 14;
            this.lb_business_name.Text = "사업폴더명";
            // 
            // pn_fullkey
            // 
            this.pn_fullkey.Controls.Add(this.lb_fullkey);
            this.pn_fullkey.Location = new System.Drawing.Point(13, 23);
            this.pn_fullkey.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_fullkey.Name = "pn_fullkey";
            this.pn_fullkey.Size = new System.Drawing.Size(75, 28);
            this.pn_fullkey.TabIndex = 1;
            // 
            // fullkey
            // 
            this.fullkey.Enabled = false;
            this.fullkey.Location = new System.Drawing.Point(92, 42);
            this.fullkey.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fullkey.Name = "fullkey";
            this.fullkey.Size = new System.Drawing.Size(238, 21);
            this.fullkey.TabIndex = 0;
            // 
            // lb_fullkey
            // 
            this.lb_fullkey.AutoSize = true;
            this.lb_fullkey.Location = new System.Drawing.Point(10, 9);
            this.lb_fullkey.Name = "lb_fullkey";
            this.lb_fullkey.Size = new System.Drawing.Size(41, 12);
            this.lb_fullkey.TabIndex = 16;
            this.lb_fullkey.Text = "전체키";
            // 
            // pn_gr_cd
            // 
            this.pn_gr_cd.Controls.Add(this.gr_cd);
            this.pn_gr_cd.Controls.Add(this.lb_gr_cd);
            this.pn_gr_cd.Location = new System.Drawing.Point(30, 168);
            this.pn_gr_cd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_gr_cd.Name = "pn_gr_cd";
            this.pn_gr_cd.Size = new System.Drawing.Size(92, 28);
            this.pn_gr_cd.TabIndex = 36;
            this.pn_gr_cd.Visible = false;
            // 
            // gr_cd
            // 
            this.gr_cd.Location = new System.Drawing.Point(68, 2);
            this.gr_cd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gr_cd.Name = "gr_cd";
            this.gr_cd.Size = new System.Drawing.Size(24, 21);
            this.gr_cd.TabIndex = 14;
            // 
            // lb_gr_cd
            // 
            this.lb_gr_cd.AutoSize = true;
            this.lb_gr_cd.Location = new System.Drawing.Point(4, 9);
            this.lb_gr_cd.Name = "lb_gr_cd";
            this.lb_gr_cd.Size = new System.Drawing.Size(53, 12);
            this.lb_gr_cd.TabIndex = 15;
            this.lb_gr_cd.Text = "그룹코드";
            // 
            // pn_filename5
            // 
            this.pn_filename5.Controls.Add(this.filename5);
            this.pn_filename5.Location = new System.Drawing.Point(31, 154);
            this.pn_filename5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filename5.Name = "pn_filename5";
            this.pn_filename5.Size = new System.Drawing.Size(76, 19);
            this.pn_filename5.TabIndex = 38;
            this.pn_filename5.Visible = false;
            // 
            // filename5
            // 
            this.filename5.Location = new System.Drawing.Point(3, 2);
            this.filename5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filename5.Name = "filename5";
            this.filename5.Size = new System.Drawing.Size(24, 21);
            this.filename5.TabIndex = 16;
            this.filename5.TextChanged += new System.EventHandler(this.filename1_TextChanged);
            // 
            // pn_filename6
            // 
            this.pn_filename6.Controls.Add(this.filename6);
            this.pn_filename6.Controls.Add(this.lb_filename6);
            this.pn_filename6.Location = new System.Drawing.Point(28, 88);
            this.pn_filename6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filename6.Name = "pn_filename6";
            this.pn_filename6.Size = new System.Drawing.Size(87, 20);
            this.pn_filename6.TabIndex = 39;
            this.pn_filename6.Visible = false;
            // 
            // filename6
            // 
            this.filename6.Location = new System.Drawing.Point(48, 1);
            this.filename6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filename6.Name = "filename6";
            this.filename6.Size = new System.Drawing.Size(11, 21);
            this.filename6.TabIndex = 17;
            // 
            // lb_filename6
            // 
            this.lb_filename6.AutoSize = true;
            this.lb_filename6.Location = new System.Drawing.Point(10, 3);
            this.lb_filename6.Name = "lb_filename6";
            this.lb_filename6.Size = new System.Drawing.Size(35, 12);
            this.lb_filename6.TabIndex = 18;
            this.lb_filename6.Text = "빈거2";
            // 
            // pn_filename7
            // 
            this.pn_filename7.Controls.Add(this.filename7);
            this.pn_filename7.Controls.Add(this.lb_filename7);
            this.pn_filename7.Controls.Add(this.pn_filename8);
            this.pn_filename7.Location = new System.Drawing.Point(28, 111);
            this.pn_filename7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filename7.Name = "pn_filename7";
            this.pn_filename7.Size = new System.Drawing.Size(87, 20);
            this.pn_filename7.TabIndex = 40;
            this.pn_filename7.Visible = false;
            // 
            // filename7
            // 
            this.filename7.Location = new System.Drawing.Point(48, 1);
            this.filename7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filename7.Name = "filename7";
            this.filename7.Size = new System.Drawing.Size(11, 21);
            this.filename7.TabIndex = 18;
            // 
            // lb_filename7
            // 
            this.lb_filename7.AutoSize = true;
            this.lb_filename7.Location = new System.Drawing.Point(10, 3);
            this.lb_filename7.Name = "lb_filename7";
            this.lb_filename7.Size = new System.Drawing.Size(35, 12);
            this.lb_filename7.TabIndex = 19;
            this.lb_filename7.Text = "빈거3";
            // 
            // pn_filename8
            // 
            this.pn_filename8.Controls.Add(this.filename8);
            this.pn_filename8.Controls.Add(this.lb_filename8);
            this.pn_filename8.Location = new System.Drawing.Point(0, 19);
            this.pn_filename8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filename8.Name = "pn_filename8";
            this.pn_filename8.Size = new System.Drawing.Size(87, 20);
            this.pn_filename8.TabIndex = 41;
            this.pn_filename8.Visible = false;
            // 
            // filename8
            // 
            this.filename8.Location = new System.Drawing.Point(48, 1);
            this.filename8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filename8.Name = "filename8";
            this.filename8.Size = new System.Drawing.Size(11, 21);
            this.filename8.TabIndex = 19;
            // 
            // lb_filename8
            // 
            this.lb_filename8.AutoSize = true;
            this.lb_filename8.Location = new System.Drawing.Point(10, 3);
            this.lb_filename8.Name = "lb_filename8";
            this.lb_filename8.Size = new System.Drawing.Size(35, 12);
            this.lb_filename8.TabIndex = 20;
            this.lb_filename8.Text = "빈거4";
            // 
            // pn_filename9
            // 
            this.pn_filename9.Controls.Add(this.filename9);
            this.pn_filename9.Controls.Add(this.lb_filename9);
            this.pn_filename9.Location = new System.Drawing.Point(31, 134);
            this.pn_filename9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filename9.Name = "pn_filename9";
            this.pn_filename9.Size = new System.Drawing.Size(87, 20);
            this.pn_filename9.TabIndex = 42;
            this.pn_filename9.Visible = false;
            // 
            // filename9
            // 
            this.filename9.Location = new System.Drawing.Point(48, 1);
            this.filename9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filename9.Name = "filename9";
            this.filename9.Size = new System.Drawing.Size(11, 21);
            this.filename9.TabIndex = 20;
            // 
            // lb_filename9
            // 
            this.lb_filename9.AutoSize = true;
            this.lb_filename9.Location = new System.Drawing.Point(10, 3);
            this.lb_filename9.Name = "lb_filename9";
            this.lb_filename9.Size = new System.Drawing.Size(35, 12);
            this.lb_filename9.TabIndex = 21;
            this.lb_filename9.Text = "빈거5";
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.Linen;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.ImageKey = "추가.png";
            this.btnNew.ImageList = this.imageListbutton;
            this.btnNew.Location = new System.Drawing.Point(90, 159);
            this.btnNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(241, 34);
            this.btnNew.TabIndex = 43;
            this.btnNew.Text = "공종추가";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // pictureBox
            // 
            this.pictureBox.Location = new System.Drawing.Point(466, 58);
            this.pictureBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(109, 58);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox.TabIndex = 88;
            this.pictureBox.TabStop = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(340, 545);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 19);
            this.button1.TabIndex = 89;
            this.button1.Text = "착안사항";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnSelSuper
            // 
            this.btnSelSuper.Location = new System.Drawing.Point(340, 499);
            this.btnSelSuper.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSelSuper.Name = "btnSelSuper";
            this.btnSelSuper.Size = new System.Drawing.Size(75, 20);
            this.btnSelSuper.TabIndex = 90;
            this.btnSelSuper.Text = "리스트선택";
            this.btnSelSuper.UseVisualStyleBackColor = true;
            this.btnSelSuper.Click += new System.EventHandler(this.btnSelSuper_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridControl2);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 35);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(299, 666);
            this.panel2.TabIndex = 143;
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.gridControl2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridControl2.Location = new System.Drawing.Point(0, 62);
            this.gridControl2.MainView = this.gridView_work;
            this.gridControl2.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(299, 604);
            this.gridControl2.TabIndex = 208;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_work,
            this.gridView4});
            // 
            // gridView_work
            // 
            this.gridView_work.DetailHeight = 409;
            this.gridView_work.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView_work.GridControl = this.gridControl2;
            this.gridView_work.Name = "gridView_work";
            this.gridView_work.OptionsBehavior.Editable = false;
            this.gridView_work.OptionsBehavior.ReadOnly = true;
            this.gridView_work.OptionsCustomization.AllowFilter = false;
            this.gridView_work.OptionsFind.ShowSearchNavButtons = false;
            this.gridView_work.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_work.OptionsView.ShowGroupPanel = false;
            this.gridView_work.RowHeight = 39;
            this.gridView_work.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_work_FocusedRowChanged);
            // 
            // gridView4
            // 
            this.gridView4.DetailHeight = 409;
            this.gridView4.GridControl = this.gridControl2;
            this.gridView4.Name = "gridView4";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cdong);
            this.panel3.Controls.Add(this.lDongName);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(299, 62);
            this.panel3.TabIndex = 24;
            // 
            // cdong
            // 
            this.cdong.Location = new System.Drawing.Point(36, 28);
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
            this.lDongName.Location = new System.Drawing.Point(163, 31);
            this.lDongName.Name = "lDongName";
            this.lDongName.Size = new System.Drawing.Size(23, 12);
            this.lDongName.TabIndex = 6;
            this.lDongName.Text = "1동";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.gb);
            this.panel11.Controls.Add(this.ImageTitle_);
            this.panel11.Controls.Add(this.button3);
            this.panel11.Controls.Add(this.btnSelect);
            this.panel11.Controls.Add(this.btnDownLoad);
            this.panel11.Controls.Add(this.btnUpload);
            this.panel11.Controls.Add(this.pictureBoxm);
            this.panel11.Location = new System.Drawing.Point(424, 375);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(321, 256);
            this.panel11.TabIndex = 219;
            // 
            // gb
            // 
            this.gb.Controls.Add(this.rb4);
            this.gb.Controls.Add(this.rb3);
            this.gb.Controls.Add(this.rb2);
            this.gb.Controls.Add(this.rb1);
            this.gb.Controls.Add(this.rb0);
            this.gb.Location = new System.Drawing.Point(9, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(302, 37);
            this.gb.TabIndex = 218;
            this.gb.TabStop = false;
            // 
            // rb4
            // 
            this.rb4.AutoSize = true;
            this.rb4.Location = new System.Drawing.Point(245, 15);
            this.rb4.Name = "rb4";
            this.rb4.Size = new System.Drawing.Size(41, 16);
            this.rb4.TabIndex = 4;
            this.rb4.Text = "4번";
            this.rb4.UseVisualStyleBackColor = true;
            this.rb4.Click += new System.EventHandler(this.rb0_Click);
            // 
            // rb3
            // 
            this.rb3.AutoSize = true;
            this.rb3.Location = new System.Drawing.Point(186, 13);
            this.rb3.Name = "rb3";
            this.rb3.Size = new System.Drawing.Size(41, 16);
            this.rb3.TabIndex = 3;
            this.rb3.Text = "3번";
            this.rb3.UseVisualStyleBackColor = true;
            this.rb3.Click += new System.EventHandler(this.rb0_Click);
            // 
            // rb2
            // 
            this.rb2.AutoSize = true;
            this.rb2.Location = new System.Drawing.Point(127, 13);
            this.rb2.Name = "rb2";
            this.rb2.Size = new System.Drawing.Size(41, 16);
            this.rb2.TabIndex = 2;
            this.rb2.Text = "2번";
            this.rb2.UseVisualStyleBackColor = true;
            this.rb2.Click += new System.EventHandler(this.rb0_Click);
            // 
            // rb1
            // 
            this.rb1.AutoSize = true;
            this.rb1.Location = new System.Drawing.Point(68, 13);
            this.rb1.Name = "rb1";
            this.rb1.Size = new System.Drawing.Size(41, 16);
            this.rb1.TabIndex = 1;
            this.rb1.Text = "1번";
            this.rb1.UseVisualStyleBackColor = true;
            this.rb1.Click += new System.EventHandler(this.rb0_Click);
            // 
            // rb0
            // 
            this.rb0.AutoSize = true;
            this.rb0.Checked = true;
            this.rb0.Location = new System.Drawing.Point(3, 13);
            this.rb0.Name = "rb0";
            this.rb0.Size = new System.Drawing.Size(47, 16);
            this.rb0.TabIndex = 0;
            this.rb0.TabStop = true;
            this.rb0.Text = "도면";
            this.rb0.UseVisualStyleBackColor = true;
            this.rb0.Click += new System.EventHandler(this.rb0_Click);
            // 
            // ImageTitle_
            // 
            this.ImageTitle_.Location = new System.Drawing.Point(9, 199);
            this.ImageTitle_.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ImageTitle_.Name = "ImageTitle_";
            this.ImageTitle_.Size = new System.Drawing.Size(297, 21);
            this.ImageTitle_.TabIndex = 212;
            this.ImageTitle_.Text = "사진위치";
            this.ImageTitle_.TextChanged += new System.EventHandler(this.ImageTitle__TextChanged);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(155, 223);
            this.button3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(67, 21);
            this.button3.TabIndex = 217;
            this.button3.Text = "삭제";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.AntiqueWhite;
            this.btnSelect.Location = new System.Drawing.Point(9, 50);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(77, 21);
            this.btnSelect.TabIndex = 216;
            this.btnSelect.Text = "사진선택";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnDownLoad
            // 
            this.btnDownLoad.Location = new System.Drawing.Point(42, 224);
            this.btnDownLoad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDownLoad.Name = "btnDownLoad";
            this.btnDownLoad.Size = new System.Drawing.Size(67, 21);
            this.btnDownLoad.TabIndex = 215;
            this.btnDownLoad.Text = "다운로드";
            this.btnDownLoad.UseVisualStyleBackColor = true;
            this.btnDownLoad.Click += new System.EventHandler(this.btnDownLoad_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(243, 223);
            this.btnUpload.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(65, 21);
            this.btnUpload.TabIndex = 214;
            this.btnUpload.Text = "업로드";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Visible = false;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // pictureBoxm
            // 
            this.pictureBoxm.BackColor = System.Drawing.Color.White;
            this.pictureBoxm.Location = new System.Drawing.Point(9, 46);
            this.pictureBoxm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxm.Name = "pictureBoxm";
            this.pictureBoxm.Size = new System.Drawing.Size(303, 160);
            this.pictureBoxm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxm.TabIndex = 213;
            this.pictureBoxm.TabStop = false;
            // 
            // panel_RI
            // 
            this.panel_RI.Controls.Add(this.ImageTitle4);
            this.panel_RI.Controls.Add(this.pictureBox4);
            this.panel_RI.Controls.Add(this.separatorControl4);
            this.panel_RI.Controls.Add(this.ImageTitle3);
            this.panel_RI.Controls.Add(this.pictureBox3);
            this.panel_RI.Controls.Add(this.separatorControl3);
            this.panel_RI.Controls.Add(this.ImageTitle2);
            this.panel_RI.Controls.Add(this.pictureBox2);
            this.panel_RI.Controls.Add(this.separatorControl2);
            this.panel_RI.Controls.Add(this.ImageTitle1);
            this.panel_RI.Controls.Add(this.pictureBox1);
            this.panel_RI.Controls.Add(this.separatorControl1);
            this.panel_RI.Controls.Add(this.ImageTitle0);
            this.panel_RI.Controls.Add(this.pictureBox0);
            this.panel_RI.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_RI.Location = new System.Drawing.Point(1110, 35);
            this.panel_RI.Name = "panel_RI";
            this.panel_RI.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.panel_RI.Size = new System.Drawing.Size(216, 666);
            this.panel_RI.TabIndex = 226;
            // 
            // ImageTitle4
            // 
            this.ImageTitle4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ImageTitle4.Location = new System.Drawing.Point(0, 639);
            this.ImageTitle4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ImageTitle4.Name = "ImageTitle4";
            this.ImageTitle4.Size = new System.Drawing.Size(216, 21);
            this.ImageTitle4.TabIndex = 224;
            this.ImageTitle4.Text = "사진위치";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.White;
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox4.Location = new System.Drawing.Point(0, 537);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox4.Size = new System.Drawing.Size(216, 102);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 225;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Tag = "4";
            this.pictureBox4.DoubleClick += new System.EventHandler(this.pictureBox0_DoubleClick);
            // 
            // separatorControl4
            // 
            this.separatorControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.separatorControl4.Location = new System.Drawing.Point(0, 527);
            this.separatorControl4.Name = "separatorControl4";
            this.separatorControl4.Size = new System.Drawing.Size(216, 10);
            this.separatorControl4.TabIndex = 223;
            // 
            // ImageTitle3
            // 
            this.ImageTitle3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ImageTitle3.Location = new System.Drawing.Point(0, 506);
            this.ImageTitle3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ImageTitle3.Name = "ImageTitle3";
            this.ImageTitle3.Size = new System.Drawing.Size(216, 21);
            this.ImageTitle3.TabIndex = 221;
            this.ImageTitle3.Text = "사진위치";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.White;
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox3.Location = new System.Drawing.Point(0, 404);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox3.Size = new System.Drawing.Size(216, 102);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 222;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Tag = "3";
            this.pictureBox3.DoubleClick += new System.EventHandler(this.pictureBox0_DoubleClick);
            // 
            // separatorControl3
            // 
            this.separatorControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.separatorControl3.Location = new System.Drawing.Point(0, 394);
            this.separatorControl3.Name = "separatorControl3";
            this.separatorControl3.Size = new System.Drawing.Size(216, 10);
            this.separatorControl3.TabIndex = 220;
            // 
            // ImageTitle2
            // 
            this.ImageTitle2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ImageTitle2.Location = new System.Drawing.Point(0, 373);
            this.ImageTitle2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ImageTitle2.Name = "ImageTitle2";
            this.ImageTitle2.Size = new System.Drawing.Size(216, 21);
            this.ImageTitle2.TabIndex = 218;
            this.ImageTitle2.Text = "사진위치";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.White;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox2.Location = new System.Drawing.Point(0, 271);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox2.Size = new System.Drawing.Size(216, 102);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 219;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Tag = "2";
            this.pictureBox2.DoubleClick += new System.EventHandler(this.pictureBox0_DoubleClick);
            // 
            // separatorControl2
            // 
            this.separatorControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.separatorControl2.Location = new System.Drawing.Point(0, 261);
            this.separatorControl2.Name = "separatorControl2";
            this.separatorControl2.Size = new System.Drawing.Size(216, 10);
            this.separatorControl2.TabIndex = 217;
            // 
            // ImageTitle1
            // 
            this.ImageTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ImageTitle1.Location = new System.Drawing.Point(0, 240);
            this.ImageTitle1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ImageTitle1.Name = "ImageTitle1";
            this.ImageTitle1.Size = new System.Drawing.Size(216, 21);
            this.ImageTitle1.TabIndex = 215;
            this.ImageTitle1.Text = "사진위치";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(0, 138);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox1.Size = new System.Drawing.Size(216, 102);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 216;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = "1";
            this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox0_DoubleClick);
            // 
            // separatorControl1
            // 
            this.separatorControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.separatorControl1.Location = new System.Drawing.Point(0, 128);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(216, 10);
            this.separatorControl1.TabIndex = 214;
            // 
            // ImageTitle0
            // 
            this.ImageTitle0.Dock = System.Windows.Forms.DockStyle.Top;
            this.ImageTitle0.Location = new System.Drawing.Point(0, 107);
            this.ImageTitle0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ImageTitle0.Name = "ImageTitle0";
            this.ImageTitle0.Size = new System.Drawing.Size(216, 21);
            this.ImageTitle0.TabIndex = 212;
            this.ImageTitle0.Text = "사진위치";
            // 
            // pictureBox0
            // 
            this.pictureBox0.BackColor = System.Drawing.Color.White;
            this.pictureBox0.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox0.Location = new System.Drawing.Point(0, 5);
            this.pictureBox0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox0.Name = "pictureBox0";
            this.pictureBox0.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox0.Size = new System.Drawing.Size(216, 102);
            this.pictureBox0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox0.TabIndex = 213;
            this.pictureBox0.TabStop = false;
            this.pictureBox0.Tag = "0";
            this.pictureBox0.DoubleClick += new System.EventHandler(this.pictureBox0_DoubleClick);
            // 
            // button2
            // 
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.ImageKey = "출력.png";
            this.button2.ImageList = this.imageListbutton;
            this.button2.Location = new System.Drawing.Point(365, 15);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(183, 34);
            this.button2.TabIndex = 227;
            this.button2.TabStop = false;
            this.button2.Text = "각종기록대장관리";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.pn_kong_key);
            this.panel6.Controls.Add(this.calcEdit1);
            this.panel6.Controls.Add(this.filename4);
            this.panel6.Controls.Add(this.pn_workid);
            this.panel6.Controls.Add(this.pn_filename6);
            this.panel6.Controls.Add(this.pn_filename7);
            this.panel6.Controls.Add(this.pn_filename9);
            this.panel6.Controls.Add(this.pn_filename5);
            this.panel6.Controls.Add(this.pn_gr_cd);
            this.panel6.Controls.Add(this.pn_business_name);
            this.panel6.Location = new System.Drawing.Point(570, 46);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(31, 306);
            this.panel6.TabIndex = 228;
            this.panel6.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.fullkey);
            this.panel4.Controls.Add(this.btnPhotoSync);
            this.panel4.Controls.Add(this.cPDF);
            this.panel4.Controls.Add(this.button2);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.btnSelSuper);
            this.panel4.Controls.Add(this.panel11);
            this.panel4.Controls.Add(this.button1);
            this.panel4.Controls.Add(this.pictureBox);
            this.panel4.Controls.Add(this.btnNew);
            this.panel4.Controls.Add(this.pn_filename1);
            this.panel4.Controls.Add(this.pn_kong);
            this.panel4.Controls.Add(this.pn_filename4);
            this.panel4.Controls.Add(this.pn_floor);
            this.panel4.Controls.Add(this.pn_kong_detail);
            this.panel4.Controls.Add(this.pn_paper_name);
            this.panel4.Controls.Add(this.pn_work_desc);
            this.panel4.Controls.Add(this.pn_filename);
            this.panel4.Controls.Add(this.pn_filename3);
            this.panel4.Controls.Add(this.pn_filename2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(299, 35);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(748, 666);
            this.panel4.TabIndex = 229;
            // 
            // calcEdit1
            // 
            this.calcEdit1.Location = new System.Drawing.Point(35, 41);
            this.calcEdit1.Name = "calcEdit1";
            this.calcEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit1.Size = new System.Drawing.Size(100, 20);
            this.calcEdit1.TabIndex = 229;
            this.calcEdit1.Visible = false;
            // 
            // separatorControl_RI
            // 
            this.separatorControl_RI.Dock = System.Windows.Forms.DockStyle.Right;
            this.separatorControl_RI.Location = new System.Drawing.Point(1326, 35);
            this.separatorControl_RI.Name = "separatorControl_RI";
            this.separatorControl_RI.Size = new System.Drawing.Size(35, 666);
            this.separatorControl_RI.TabIndex = 230;
            // 
            // FormInsWork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1361, 701);
            this.ControlBox = false;
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel_RI);
            this.Controls.Add(this.separatorControl_RI);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FormInsWork";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "공사감리관리";
            this.Load += new System.EventHandler(this.FormInsWork_Load);
            this.Shown += new System.EventHandler(this.FormInsWork_Shown);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.pn_workid.ResumeLayout(false);
            this.pn_workid.PerformLayout();
            this.pn_filename1.ResumeLayout(false);
            this.pn_filename1.PerformLayout();
            this.pn_kong.ResumeLayout(false);
            this.pn_kong.PerformLayout();
            this.pn_filename4.ResumeLayout(false);
            this.pn_filename4.PerformLayout();
            this.pn_floor.ResumeLayout(false);
            this.pn_floor.PerformLayout();
            this.pn_kong_detail.ResumeLayout(false);
            this.pn_kong_detail.PerformLayout();
            this.pn_paper_name.ResumeLayout(false);
            this.pn_paper_name.PerformLayout();
            this.pn_work_desc.ResumeLayout(false);
            this.pn_work_desc.PerformLayout();
            this.pn_filename.ResumeLayout(false);
            this.pn_filename.PerformLayout();
            this.pn_filename3.ResumeLayout(false);
            this.pn_filename3.PerformLayout();
            this.pn_filename2.ResumeLayout(false);
            this.pn_filename2.PerformLayout();
            this.pn_kong_key.ResumeLayout(false);
            this.pn_kong_key.PerformLayout();
            this.pn_business_name.ResumeLayout(false);
            this.pn_business_name.PerformLayout();
            this.pn_fullkey.ResumeLayout(false);
            this.pn_fullkey.PerformLayout();
            this.pn_gr_cd.ResumeLayout(false);
            this.pn_gr_cd.PerformLayout();
            this.pn_filename5.ResumeLayout(false);
            this.pn_filename5.PerformLayout();
            this.pn_filename6.ResumeLayout(false);
            this.pn_filename6.PerformLayout();
            this.pn_filename7.ResumeLayout(false);
            this.pn_filename7.PerformLayout();
            this.pn_filename8.ResumeLayout(false);
            this.pn_filename8.PerformLayout();
            this.pn_filename9.ResumeLayout(false);
            this.pn_filename9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_work)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxm)).EndInit();
            this.panel_RI.ResumeLayout(false);
            this.panel_RI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox0)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl_RI)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnPost;
        private System.Windows.Forms.Panel pn_workid;
        private System.Windows.Forms.Label lb_workid;
        private System.Windows.Forms.TextBox workid;
        private System.Windows.Forms.Panel pn_filename1;
        private System.Windows.Forms.Label lb_filename1;
        private System.Windows.Forms.TextBox filename1;
        private System.Windows.Forms.Panel pn_kong;
        private System.Windows.Forms.Label lb_kong;
        private System.Windows.Forms.ComboBox kong;
        private System.Windows.Forms.Panel pn_filename4;
        private System.Windows.Forms.Label lb_filename4;
        private System.Windows.Forms.TextBox filename4;
        private System.Windows.Forms.Panel pn_floor;
        private System.Windows.Forms.Label lb_floor;
        private System.Windows.Forms.ComboBox floor;
        private System.Windows.Forms.Panel pn_kong_detail;
        private System.Windows.Forms.Label lb_kong_detail;
        private System.Windows.Forms.TextBox kong_detail;
        private System.Windows.Forms.Panel pn_paper_name;
        private System.Windows.Forms.Label lb_paper_name;
        private System.Windows.Forms.TextBox paper_name;
        private System.Windows.Forms.Panel pn_work_desc;
        private System.Windows.Forms.Label lb_work_desc;
        private System.Windows.Forms.Panel pn_filename;
        private System.Windows.Forms.Label lb_filename;
        private System.Windows.Forms.ComboBox filename;
        private System.Windows.Forms.Panel pn_filename3;
        private System.Windows.Forms.Label lb_filename3;
        private System.Windows.Forms.TextBox filename3;
        private System.Windows.Forms.Panel pn_filename2;
        private System.Windows.Forms.Label lb_filename2;
        private System.Windows.Forms.Panel pn_kong_key;
        private System.Windows.Forms.Label lb_kong_key;
        private System.Windows.Forms.TextBox kong_key;
        private System.Windows.Forms.Panel pn_business_name;
        private System.Windows.Forms.Label lb_business_name;
        private System.Windows.Forms.TextBox business_name;
        private System.Windows.Forms.Panel pn_gr_cd;
        private System.Windows.Forms.Label lb_gr_cd;
        private System.Windows.Forms.TextBox gr_cd;
        private System.Windows.Forms.Panel pn_fullkey;
        private System.Windows.Forms.Label lb_fullkey;
        private System.Windows.Forms.TextBox fullkey;
        private System.Windows.Forms.Panel pn_filename5;
        private System.Windows.Forms.TextBox filename5;
        private System.Windows.Forms.Panel pn_filename6;
        private System.Windows.Forms.Label lb_filename6;
        private System.Windows.Forms.TextBox filename6;
        private System.Windows.Forms.Panel pn_filename7;
        private System.Windows.Forms.Label lb_filename7;
        private System.Windows.Forms.TextBox filename7;
        private System.Windows.Forms.Panel pn_filename8;
        private System.Windows.Forms.Label lb_filename8;
        private System.Windows.Forms.TextBox filename8;
        private System.Windows.Forms.Panel pn_filename9;
        private System.Windows.Forms.Label lb_filename9;
        private System.Windows.Forms.TextBox filename9;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.RichTextBox filename2;
        private System.Windows.Forms.Button btnSelSuper;
        private System.Windows.Forms.Button btnExcelGamDay;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Button btnExcel_photo;
        private System.Windows.Forms.Button btnExcelSingle;
        private System.Windows.Forms.CheckBox cPDF;
        private System.Windows.Forms.Button btnRemote;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_work;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox cdong;
        private System.Windows.Forms.Label lDongName;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.GroupBox gb;
        private System.Windows.Forms.RadioButton rb4;
        private System.Windows.Forms.RadioButton rb3;
        private System.Windows.Forms.RadioButton rb2;
        private System.Windows.Forms.RadioButton rb1;
        private System.Windows.Forms.RadioButton rb0;
        private System.Windows.Forms.TextBox ImageTitle_;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnDownLoad;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.PictureBox pictureBoxm;
        private System.Windows.Forms.Panel panel_RI;
        private System.Windows.Forms.TextBox ImageTitle4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private DevExpress.XtraEditors.SeparatorControl separatorControl4;
        private System.Windows.Forms.TextBox ImageTitle3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraEditors.SeparatorControl separatorControl3;
        private System.Windows.Forms.TextBox ImageTitle2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private System.Windows.Forms.TextBox ImageTitle1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private System.Windows.Forms.TextBox ImageTitle0;
        private System.Windows.Forms.PictureBox pictureBox0;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnReportA;
        private System.Windows.Forms.ImageList imageListbutton;
        private System.Windows.Forms.Button btnPhotoSync;
        private System.Windows.Forms.RichTextBox work_desc;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox worksumDiv;
        private DevExpress.XtraEditors.CalcEdit calcEdit1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl_RI;
        private System.Windows.Forms.Button btnHelp;
    }
}
