using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
namespace lormeza
{
    partial class FormInsWork2_check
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
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(lormeza.FormInsWork2_check));
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView_work = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cdong = new System.Windows.Forms.ComboBox();
            this.lDongName = new System.Windows.Forms.Label();
            this.btnSelSuper = new System.Windows.Forms.Button();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.filename9 = new System.Windows.Forms.TextBox();
            this.filename8 = new System.Windows.Forms.TextBox();
            this.lb_filename8 = new System.Windows.Forms.Label();
            this.lb_filename9 = new System.Windows.Forms.Label();
            this.btnNew = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.imageListbutton = new System.Windows.Forms.ImageList(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnPhotoAsync = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnPost = new System.Windows.Forms.Button();
            this.btnRemote = new System.Windows.Forms.Button();
            this.pn_paper_name = new System.Windows.Forms.Panel();
            this.paper_name = new System.Windows.Forms.TextBox();
            this.lb_paper_name = new System.Windows.Forms.Label();
            this.kong_detail = new System.Windows.Forms.TextBox();
            this.pn_kong_detail = new System.Windows.Forms.Panel();
            this.lb_kong_detail = new System.Windows.Forms.Label();
            this.floor = new System.Windows.Forms.ComboBox();
            this.lb_floor = new System.Windows.Forms.Label();
            this.pn_floor = new System.Windows.Forms.Panel();
            this.lb_filename4 = new System.Windows.Forms.Label();
            this.pn_filename4 = new System.Windows.Forms.Panel();
            this.fullkey = new System.Windows.Forms.TextBox();
            this.kong = new System.Windows.Forms.ComboBox();
            this.lb_kong = new System.Windows.Forms.Label();
            this.pn_kong = new System.Windows.Forms.Panel();
            this.filename1 = new System.Windows.Forms.TextBox();
            this.lb_workid = new System.Windows.Forms.Label();
            this.lb_filename1 = new System.Windows.Forms.Label();
            this.workid = new System.Windows.Forms.TextBox();
            this.pn_workid = new System.Windows.Forms.Panel();
            this.pn_filename1 = new System.Windows.Forms.Panel();
            this.lb_gr_cd = new System.Windows.Forms.Label();
            this.pn_filename8 = new System.Windows.Forms.Panel();
            this.gr_cd = new System.Windows.Forms.TextBox();
            this.pn_gr_cd = new System.Windows.Forms.Panel();
            this.pn_filename9 = new System.Windows.Forms.Panel();
            this.business_name = new System.Windows.Forms.TextBox();
            this.lb_business_name = new System.Windows.Forms.Label();
            this.pn_business_name = new System.Windows.Forms.Panel();
            this.kong_key = new System.Windows.Forms.TextBox();
            this.lb_kong_key = new System.Windows.Forms.Label();
            this.filename2 = new System.Windows.Forms.RichTextBox();
            this.lb_filename2 = new System.Windows.Forms.Label();
            this.pn_filename2 = new System.Windows.Forms.Panel();
            this.filename3 = new System.Windows.Forms.TextBox();
            this.lb_filename3 = new System.Windows.Forms.Label();
            this.pn_filename3 = new System.Windows.Forms.Panel();
            this.filename = new System.Windows.Forms.ComboBox();
            this.lb_filename = new System.Windows.Forms.Label();
            this.pn_filename = new System.Windows.Forms.Panel();
            this.work_desc = new System.Windows.Forms.TextBox();
            this.lb_work_desc = new System.Windows.Forms.Label();
            this.pn_work_desc = new System.Windows.Forms.Panel();
            this.pn_kong_key = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cdt = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.filename4 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.filename5 = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.filename6 = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.btnDownSub = new System.Windows.Forms.Button();
            this.btnUploadSub = new System.Windows.Forms.Button();
            this.btnDeleteSub = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.filename7 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_work)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pn_paper_name.SuspendLayout();
            this.pn_kong_detail.SuspendLayout();
            this.pn_floor.SuspendLayout();
            this.pn_filename4.SuspendLayout();
            this.pn_kong.SuspendLayout();
            this.pn_workid.SuspendLayout();
            this.pn_filename1.SuspendLayout();
            this.pn_filename8.SuspendLayout();
            this.pn_gr_cd.SuspendLayout();
            this.pn_filename9.SuspendLayout();
            this.pn_business_name.SuspendLayout();
            this.pn_filename2.SuspendLayout();
            this.pn_filename3.SuspendLayout();
            this.pn_filename.SuspendLayout();
            this.pn_work_desc.SuspendLayout();
            this.pn_kong_key.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridControl2);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 78);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(286, 771);
            this.panel2.TabIndex = 203;
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.gridControl2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridControl2.Location = new System.Drawing.Point(0, 41);
            this.gridControl2.MainView = this.gridView_work;
            this.gridControl2.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(286, 730);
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
            this.panel3.Size = new System.Drawing.Size(286, 41);
            this.panel3.TabIndex = 24;
            // 
            // cdong
            // 
            this.cdong.Location = new System.Drawing.Point(22, 14);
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
            this.lDongName.Location = new System.Drawing.Point(138, 18);
            this.lDongName.Name = "lDongName";
            this.lDongName.Size = new System.Drawing.Size(23, 12);
            this.lDongName.TabIndex = 6;
            this.lDongName.Text = "1동";
            // 
            // btnSelSuper
            // 
            this.btnSelSuper.Location = new System.Drawing.Point(609, 443);
            this.btnSelSuper.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSelSuper.Name = "btnSelSuper";
            this.btnSelSuper.Size = new System.Drawing.Size(75, 20);
            this.btnSelSuper.TabIndex = 189;
            this.btnSelSuper.Text = "체크리스트";
            this.btnSelSuper.UseVisualStyleBackColor = true;
            this.btnSelSuper.Click += new System.EventHandler(this.btnSelSuper_Click);
            // 
            // pictureBox
            // 
            this.pictureBox.Location = new System.Drawing.Point(709, 161);
            this.pictureBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(185, 22);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox.TabIndex = 187;
            this.pictureBox.TabStop = false;
            // 
            // filename9
            // 
            this.filename9.Location = new System.Drawing.Point(166, 1);
            this.filename9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filename9.Name = "filename9";
            this.filename9.Size = new System.Drawing.Size(263, 21);
            this.filename9.TabIndex = 20;
            // 
            // filename8
            // 
            this.filename8.Location = new System.Drawing.Point(166, 1);
            this.filename8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filename8.Name = "filename8";
            this.filename8.Size = new System.Drawing.Size(263, 21);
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
            this.btnNew.BackColor = System.Drawing.Color.LightYellow;
            this.btnNew.Location = new System.Drawing.Point(379, 183);
            this.btnNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(220, 34);
            this.btnNew.TabIndex = 166;
            this.btnNew.Text = "공종추가";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnPhotoAsync);
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Controls.Add(this.btnPost);
            this.panel1.Controls.Add(this.btnRemote);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1290, 78);
            this.panel1.TabIndex = 145;
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Right;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.ImageKey = "시스템종료.png";
            this.button1.ImageList = this.imageListbutton;
            this.button1.Location = new System.Drawing.Point(1190, 0);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 78);
            this.button1.TabIndex = 136;
            this.button1.Text = "종료";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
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
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(617, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 50);
            this.pictureBox1.TabIndex = 216;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // btnPhotoAsync
            // 
            this.btnPhotoAsync.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPhotoAsync.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPhotoAsync.ImageKey = "전송.png";
            this.btnPhotoAsync.ImageList = this.imageListbutton;
            this.btnPhotoAsync.Location = new System.Drawing.Point(392, 0);
            this.btnPhotoAsync.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPhotoAsync.Name = "btnPhotoAsync";
            this.btnPhotoAsync.Size = new System.Drawing.Size(113, 78);
            this.btnPhotoAsync.TabIndex = 8;
            this.btnPhotoAsync.Text = "사진동기화";
            this.btnPhotoAsync.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPhotoAsync.UseVisualStyleBackColor = true;
            this.btnPhotoAsync.Visible = false;
            // 
            // btnQuery
            // 
            this.btnQuery.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnQuery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuery.ImageKey = "조회.png";
            this.btnQuery.ImageList = this.imageListbutton;
            this.btnQuery.Location = new System.Drawing.Point(257, 0);
            this.btnQuery.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(135, 78);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "조회";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnPost
            // 
            this.btnPost.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPost.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPost.ImageKey = "저장.png";
            this.btnPost.ImageList = this.imageListbutton;
            this.btnPost.Location = new System.Drawing.Point(131, 0);
            this.btnPost.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(126, 78);
            this.btnPost.TabIndex = 0;
            this.btnPost.Text = "저장";
            this.btnPost.UseVisualStyleBackColor = true;
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // btnRemote
            // 
            this.btnRemote.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnRemote.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemote.ImageKey = "삭제.png";
            this.btnRemote.ImageList = this.imageListbutton;
            this.btnRemote.Location = new System.Drawing.Point(0, 0);
            this.btnRemote.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRemote.Name = "btnRemote";
            this.btnRemote.Size = new System.Drawing.Size(131, 78);
            this.btnRemote.TabIndex = 135;
            this.btnRemote.Text = "공종삭제";
            this.btnRemote.UseVisualStyleBackColor = true;
            this.btnRemote.Click += new System.EventHandler(this.btnRemote_Click);
            // 
            // pn_paper_name
            // 
            this.pn_paper_name.Controls.Add(this.paper_name);
            this.pn_paper_name.Controls.Add(this.lb_paper_name);
            this.pn_paper_name.Location = new System.Drawing.Point(291, 398);
            this.pn_paper_name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_paper_name.Name = "pn_paper_name";
            this.pn_paper_name.Size = new System.Drawing.Size(318, 28);
            this.pn_paper_name.TabIndex = 6;
            // 
            // paper_name
            // 
            this.paper_name.Location = new System.Drawing.Point(88, 4);
            this.paper_name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.paper_name.Name = "paper_name";
            this.paper_name.Size = new System.Drawing.Size(220, 21);
            this.paper_name.TabIndex = 7;
            this.paper_name.TextChanged += new System.EventHandler(this.fullkey_TextChanged);
            // 
            // lb_paper_name
            // 
            this.lb_paper_name.AutoSize = true;
            this.lb_paper_name.Location = new System.Drawing.Point(10, 7);
            this.lb_paper_name.Name = "lb_paper_name";
            this.lb_paper_name.Size = new System.Drawing.Size(53, 12);
            this.lb_paper_name.TabIndex = 8;
            this.lb_paper_name.Text = "관련도면";
            // 
            // kong_detail
            // 
            this.kong_detail.Location = new System.Drawing.Point(88, 4);
            this.kong_detail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.kong_detail.Name = "kong_detail";
            this.kong_detail.Size = new System.Drawing.Size(220, 21);
            this.kong_detail.TabIndex = 6;
            this.kong_detail.TextChanged += new System.EventHandler(this.fullkey_TextChanged);
            // 
            // pn_kong_detail
            // 
            this.pn_kong_detail.Controls.Add(this.kong_detail);
            this.pn_kong_detail.Controls.Add(this.lb_kong_detail);
            this.pn_kong_detail.Location = new System.Drawing.Point(291, 356);
            this.pn_kong_detail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_kong_detail.Name = "pn_kong_detail";
            this.pn_kong_detail.Size = new System.Drawing.Size(318, 28);
            this.pn_kong_detail.TabIndex = 5;
            // 
            // lb_kong_detail
            // 
            this.lb_kong_detail.AutoSize = true;
            this.lb_kong_detail.Location = new System.Drawing.Point(10, 7);
            this.lb_kong_detail.Name = "lb_kong_detail";
            this.lb_kong_detail.Size = new System.Drawing.Size(53, 12);
            this.lb_kong_detail.TabIndex = 7;
            this.lb_kong_detail.Text = "세부공종";
            // 
            // floor
            // 
            this.floor.Location = new System.Drawing.Point(88, 3);
            this.floor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.floor.Name = "floor";
            this.floor.Size = new System.Drawing.Size(220, 20);
            this.floor.TabIndex = 5;
            this.floor.TextChanged += new System.EventHandler(this.fullkey_TextChanged);
            // 
            // lb_floor
            // 
            this.lb_floor.AutoSize = true;
            this.lb_floor.Location = new System.Drawing.Point(10, 7);
            this.lb_floor.Name = "lb_floor";
            this.lb_floor.Size = new System.Drawing.Size(66, 12);
            this.lb_floor.TabIndex = 6;
            this.lb_floor.Text = "부위(or 층)";
            // 
            // pn_floor
            // 
            this.pn_floor.Controls.Add(this.floor);
            this.pn_floor.Controls.Add(this.lb_floor);
            this.pn_floor.Location = new System.Drawing.Point(291, 314);
            this.pn_floor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_floor.Name = "pn_floor";
            this.pn_floor.Size = new System.Drawing.Size(318, 28);
            this.pn_floor.TabIndex = 4;
            // 
            // lb_filename4
            // 
            this.lb_filename4.AutoSize = true;
            this.lb_filename4.Location = new System.Drawing.Point(10, 8);
            this.lb_filename4.Name = "lb_filename4";
            this.lb_filename4.Size = new System.Drawing.Size(53, 12);
            this.lb_filename4.TabIndex = 5;
            this.lb_filename4.Text = "생성일자";
            // 
            // pn_filename4
            // 
            this.pn_filename4.Controls.Add(this.fullkey);
            this.pn_filename4.Controls.Add(this.lb_filename4);
            this.pn_filename4.Location = new System.Drawing.Point(291, 230);
            this.pn_filename4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filename4.Name = "pn_filename4";
            this.pn_filename4.Size = new System.Drawing.Size(318, 28);
            this.pn_filename4.TabIndex = 2;
            // 
            // fullkey
            // 
            this.fullkey.Location = new System.Drawing.Point(88, 3);
            this.fullkey.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fullkey.Name = "fullkey";
            this.fullkey.ReadOnly = true;
            this.fullkey.Size = new System.Drawing.Size(220, 21);
            this.fullkey.TabIndex = 16;
            // 
            // kong
            // 
            this.kong.Items.AddRange(new object[] {
            "가설공사",
            "방수공사"});
            this.kong.Location = new System.Drawing.Point(88, 5);
            this.kong.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.kong.Name = "kong";
            this.kong.Size = new System.Drawing.Size(220, 20);
            this.kong.TabIndex = 3;
            this.kong.Text = "가설공사";
            this.kong.TextChanged += new System.EventHandler(this.fullkey_TextChanged);
            // 
            // lb_kong
            // 
            this.lb_kong.AutoSize = true;
            this.lb_kong.Location = new System.Drawing.Point(10, 5);
            this.lb_kong.Name = "lb_kong";
            this.lb_kong.Size = new System.Drawing.Size(53, 12);
            this.lb_kong.TabIndex = 4;
            this.lb_kong.Text = "공종선택";
            // 
            // pn_kong
            // 
            this.pn_kong.Controls.Add(this.kong);
            this.pn_kong.Controls.Add(this.lb_kong);
            this.pn_kong.Location = new System.Drawing.Point(291, 114);
            this.pn_kong.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_kong.Name = "pn_kong";
            this.pn_kong.Size = new System.Drawing.Size(318, 28);
            this.pn_kong.TabIndex = 1;
            // 
            // filename1
            // 
            this.filename1.Location = new System.Drawing.Point(88, 2);
            this.filename1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filename1.Name = "filename1";
            this.filename1.Size = new System.Drawing.Size(220, 21);
            this.filename1.TabIndex = 2;
            this.filename1.TextChanged += new System.EventHandler(this.fullkey_TextChanged);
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
            // lb_filename1
            // 
            this.lb_filename1.AutoSize = true;
            this.lb_filename1.Location = new System.Drawing.Point(10, 6);
            this.lb_filename1.Name = "lb_filename1";
            this.lb_filename1.Size = new System.Drawing.Size(53, 12);
            this.lb_filename1.TabIndex = 3;
            this.lb_filename1.Text = "점검동명";
            // 
            // workid
            // 
            this.workid.Location = new System.Drawing.Point(150, 1);
            this.workid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.workid.Name = "workid";
            this.workid.Size = new System.Drawing.Size(47, 21);
            this.workid.TabIndex = 1;
            // 
            // pn_workid
            // 
            this.pn_workid.Controls.Add(this.workid);
            this.pn_workid.Controls.Add(this.lb_workid);
            this.pn_workid.Location = new System.Drawing.Point(1490, 64);
            this.pn_workid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_workid.Name = "pn_workid";
            this.pn_workid.Size = new System.Drawing.Size(56, 28);
            this.pn_workid.TabIndex = 146;
            this.pn_workid.Visible = false;
            // 
            // pn_filename1
            // 
            this.pn_filename1.Controls.Add(this.filename1);
            this.pn_filename1.Controls.Add(this.lb_filename1);
            this.pn_filename1.Location = new System.Drawing.Point(291, 272);
            this.pn_filename1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filename1.Name = "pn_filename1";
            this.pn_filename1.Size = new System.Drawing.Size(318, 28);
            this.pn_filename1.TabIndex = 3;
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
            // pn_filename8
            // 
            this.pn_filename8.Controls.Add(this.filename8);
            this.pn_filename8.Controls.Add(this.lb_filename8);
            this.pn_filename8.Location = new System.Drawing.Point(1496, 249);
            this.pn_filename8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filename8.Name = "pn_filename8";
            this.pn_filename8.Size = new System.Drawing.Size(34, 28);
            this.pn_filename8.TabIndex = 164;
            this.pn_filename8.Visible = false;
            // 
            // gr_cd
            // 
            this.gr_cd.Location = new System.Drawing.Point(68, 2);
            this.gr_cd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gr_cd.Name = "gr_cd";
            this.gr_cd.Size = new System.Drawing.Size(114, 21);
            this.gr_cd.TabIndex = 14;
            // 
            // pn_gr_cd
            // 
            this.pn_gr_cd.Controls.Add(this.gr_cd);
            this.pn_gr_cd.Controls.Add(this.lb_gr_cd);
            this.pn_gr_cd.Location = new System.Drawing.Point(709, 237);
            this.pn_gr_cd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_gr_cd.Name = "pn_gr_cd";
            this.pn_gr_cd.Size = new System.Drawing.Size(185, 28);
            this.pn_gr_cd.TabIndex = 159;
            this.pn_gr_cd.Visible = false;
            // 
            // pn_filename9
            // 
            this.pn_filename9.Controls.Add(this.filename9);
            this.pn_filename9.Controls.Add(this.lb_filename9);
            this.pn_filename9.Location = new System.Drawing.Point(1496, 297);
            this.pn_filename9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filename9.Name = "pn_filename9";
            this.pn_filename9.Size = new System.Drawing.Size(34, 28);
            this.pn_filename9.TabIndex = 165;
            this.pn_filename9.Visible = false;
            // 
            // business_name
            // 
            this.business_name.Location = new System.Drawing.Point(68, 5);
            this.business_name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.business_name.Name = "business_name";
            this.business_name.ReadOnly = true;
            this.business_name.Size = new System.Drawing.Size(114, 21);
            this.business_name.TabIndex = 13;
            // 
            // lb_business_name
            // 
            this.lb_business_name.AutoSize = true;
            this.lb_business_name.Location = new System.Drawing.Point(4, 9);
            this.lb_business_name.Name = "lb_business_name";
            this.lb_business_name.Size = new System.Drawing.Size(65, 12);
            this.lb_business_name.TabIndex = 14;
            this.lb_business_name.Text = "사업폴더명";
            // 
            // pn_business_name
            // 
            this.pn_business_name.Controls.Add(this.business_name);
            this.pn_business_name.Controls.Add(this.lb_business_name);
            this.pn_business_name.Location = new System.Drawing.Point(709, 196);
            this.pn_business_name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_business_name.Name = "pn_business_name";
            this.pn_business_name.Size = new System.Drawing.Size(185, 28);
            this.pn_business_name.TabIndex = 158;
            this.pn_business_name.Visible = false;
            // 
            // kong_key
            // 
            this.kong_key.Location = new System.Drawing.Point(80, 6);
            this.kong_key.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.kong_key.Name = "kong_key";
            this.kong_key.Size = new System.Drawing.Size(239, 21);
            this.kong_key.TabIndex = 12;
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
            // filename2
            // 
            this.filename2.Location = new System.Drawing.Point(88, 2);
            this.filename2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filename2.Name = "filename2";
            this.filename2.Size = new System.Drawing.Size(220, 97);
            this.filename2.TabIndex = 13;
            this.filename2.Text = "";
            this.filename2.TextChanged += new System.EventHandler(this.fullkey_TextChanged);
            // 
            // lb_filename2
            // 
            this.lb_filename2.AutoSize = true;
            this.lb_filename2.Location = new System.Drawing.Point(10, 5);
            this.lb_filename2.Name = "lb_filename2";
            this.lb_filename2.Size = new System.Drawing.Size(53, 12);
            this.lb_filename2.TabIndex = 12;
            this.lb_filename2.Text = "착안사항";
            // 
            // pn_filename2
            // 
            this.pn_filename2.Controls.Add(this.filename2);
            this.pn_filename2.Controls.Add(this.lb_filename2);
            this.pn_filename2.Location = new System.Drawing.Point(291, 484);
            this.pn_filename2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filename2.Name = "pn_filename2";
            this.pn_filename2.Size = new System.Drawing.Size(318, 104);
            this.pn_filename2.TabIndex = 8;
            // 
            // filename3
            // 
            this.filename3.Location = new System.Drawing.Point(88, 2);
            this.filename3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filename3.Name = "filename3";
            this.filename3.Size = new System.Drawing.Size(220, 21);
            this.filename3.TabIndex = 10;
            this.filename3.TextChanged += new System.EventHandler(this.fullkey_TextChanged);
            // 
            // lb_filename3
            // 
            this.lb_filename3.AutoSize = true;
            this.lb_filename3.Location = new System.Drawing.Point(10, 5);
            this.lb_filename3.Name = "lb_filename3";
            this.lb_filename3.Size = new System.Drawing.Size(53, 12);
            this.lb_filename3.TabIndex = 11;
            this.lb_filename3.Text = "검사항목";
            // 
            // pn_filename3
            // 
            this.pn_filename3.Controls.Add(this.filename3);
            this.pn_filename3.Controls.Add(this.lb_filename3);
            this.pn_filename3.Location = new System.Drawing.Point(291, 440);
            this.pn_filename3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filename3.Name = "pn_filename3";
            this.pn_filename3.Size = new System.Drawing.Size(318, 28);
            this.pn_filename3.TabIndex = 7;
            // 
            // filename
            // 
            this.filename.Items.AddRange(new object[] {
            "맑음",
            "흐림",
            "비",
            "눈"});
            this.filename.Location = new System.Drawing.Point(82, 7);
            this.filename.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filename.Name = "filename";
            this.filename.Size = new System.Drawing.Size(239, 20);
            this.filename.TabIndex = 9;
            this.filename.TextChanged += new System.EventHandler(this.fullkey_TextChanged);
            // 
            // lb_filename
            // 
            this.lb_filename.AutoSize = true;
            this.lb_filename.Location = new System.Drawing.Point(10, 3);
            this.lb_filename.Name = "lb_filename";
            this.lb_filename.Size = new System.Drawing.Size(29, 12);
            this.lb_filename.TabIndex = 10;
            this.lb_filename.Text = "날씨";
            // 
            // pn_filename
            // 
            this.pn_filename.Controls.Add(this.filename);
            this.pn_filename.Controls.Add(this.lb_filename);
            this.pn_filename.Location = new System.Drawing.Point(1457, 511);
            this.pn_filename.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filename.Name = "pn_filename";
            this.pn_filename.Size = new System.Drawing.Size(324, 28);
            this.pn_filename.TabIndex = 154;
            this.pn_filename.Visible = false;
            // 
            // work_desc
            // 
            this.work_desc.Location = new System.Drawing.Point(85, 3);
            this.work_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.work_desc.Name = "work_desc";
            this.work_desc.Size = new System.Drawing.Size(239, 21);
            this.work_desc.TabIndex = 8;
            this.work_desc.TextChanged += new System.EventHandler(this.fullkey_TextChanged);
            // 
            // lb_work_desc
            // 
            this.lb_work_desc.AutoSize = true;
            this.lb_work_desc.Location = new System.Drawing.Point(10, 3);
            this.lb_work_desc.Name = "lb_work_desc";
            this.lb_work_desc.Size = new System.Drawing.Size(53, 12);
            this.lb_work_desc.TabIndex = 9;
            this.lb_work_desc.Text = "지시사항";
            // 
            // pn_work_desc
            // 
            this.pn_work_desc.Controls.Add(this.work_desc);
            this.pn_work_desc.Controls.Add(this.lb_work_desc);
            this.pn_work_desc.Location = new System.Drawing.Point(1457, 464);
            this.pn_work_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_work_desc.Name = "pn_work_desc";
            this.pn_work_desc.Size = new System.Drawing.Size(328, 43);
            this.pn_work_desc.TabIndex = 153;
            this.pn_work_desc.Visible = false;
            // 
            // pn_kong_key
            // 
            this.pn_kong_key.Controls.Add(this.kong_key);
            this.pn_kong_key.Controls.Add(this.lb_kong_key);
            this.pn_kong_key.Location = new System.Drawing.Point(1496, 339);
            this.pn_kong_key.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_kong_key.Name = "pn_kong_key";
            this.pn_kong_key.Size = new System.Drawing.Size(321, 28);
            this.pn_kong_key.TabIndex = 157;
            this.pn_kong_key.Visible = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(609, 570);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 19);
            this.button2.TabIndex = 205;
            this.button2.Text = "착안사항";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cdt);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Location = new System.Drawing.Point(291, 79);
            this.panel4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(318, 28);
            this.panel4.TabIndex = 0;
            // 
            // cdt
            // 
            this.cdt.Location = new System.Drawing.Point(88, 6);
            this.cdt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cdt.Name = "cdt";
            this.cdt.Size = new System.Drawing.Size(220, 21);
            this.cdt.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "점검일자";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.filename4);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Location = new System.Drawing.Point(291, 604);
            this.panel5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(318, 28);
            this.panel5.TabIndex = 10;
            // 
            // filename4
            // 
            this.filename4.Location = new System.Drawing.Point(88, 2);
            this.filename4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filename4.Name = "filename4";
            this.filename4.Size = new System.Drawing.Size(220, 21);
            this.filename4.TabIndex = 10;
            this.filename4.TextChanged += new System.EventHandler(this.fullkey_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "첨부자료";
            // 
            // filename5
            // 
            this.filename5.Location = new System.Drawing.Point(755, 540);
            this.filename5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filename5.Name = "filename5";
            this.filename5.ReadOnly = true;
            this.filename5.Size = new System.Drawing.Size(92, 21);
            this.filename5.TabIndex = 10;
            this.filename5.Visible = false;
            this.filename5.TextChanged += new System.EventHandler(this.fullkey_TextChanged);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label3);
            this.panel6.Controls.Add(this.filename6);
            this.panel6.Location = new System.Drawing.Point(291, 640);
            this.panel6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(318, 28);
            this.panel6.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "첨부파일1";
            // 
            // filename6
            // 
            this.filename6.Location = new System.Drawing.Point(88, 3);
            this.filename6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filename6.Name = "filename6";
            this.filename6.ReadOnly = true;
            this.filename6.Size = new System.Drawing.Size(218, 21);
            this.filename6.TabIndex = 216;
            this.filename6.TextChanged += new System.EventHandler(this.fullkey_TextChanged);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(616, 756);
            this.button3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(67, 20);
            this.button3.TabIndex = 215;
            this.button3.Text = "파일보기";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(302, 676);
            this.listBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(382, 76);
            this.listBox1.TabIndex = 11;
            // 
            // btnDownSub
            // 
            this.btnDownSub.Location = new System.Drawing.Point(527, 756);
            this.btnDownSub.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDownSub.Name = "btnDownSub";
            this.btnDownSub.Size = new System.Drawing.Size(83, 20);
            this.btnDownSub.TabIndex = 213;
            this.btnDownSub.Text = "파일다운로드";
            this.btnDownSub.UseVisualStyleBackColor = true;
            this.btnDownSub.Click += new System.EventHandler(this.btnDownSub_Click);
            // 
            // btnUploadSub
            // 
            this.btnUploadSub.Location = new System.Drawing.Point(375, 756);
            this.btnUploadSub.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUploadSub.Name = "btnUploadSub";
            this.btnUploadSub.Size = new System.Drawing.Size(73, 20);
            this.btnUploadSub.TabIndex = 212;
            this.btnUploadSub.Text = "파일업로드";
            this.btnUploadSub.UseVisualStyleBackColor = true;
            this.btnUploadSub.Click += new System.EventHandler(this.btnUploadSub_Click);
            // 
            // btnDeleteSub
            // 
            this.btnDeleteSub.Location = new System.Drawing.Point(454, 756);
            this.btnDeleteSub.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDeleteSub.Name = "btnDeleteSub";
            this.btnDeleteSub.Size = new System.Drawing.Size(67, 20);
            this.btnDeleteSub.TabIndex = 211;
            this.btnDeleteSub.Text = "파일삭제";
            this.btnDeleteSub.UseVisualStyleBackColor = true;
            this.btnDeleteSub.Click += new System.EventHandler(this.btnDeleteSub_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(302, 756);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(67, 20);
            this.btnAdd.TabIndex = 210;
            this.btnAdd.Text = "파일추가";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.filename7);
            this.panel7.Controls.Add(this.label4);
            this.panel7.Location = new System.Drawing.Point(293, 148);
            this.panel7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(318, 28);
            this.panel7.TabIndex = 9;
            // 
            // filename7
            // 
            this.filename7.Items.AddRange(new object[] {
            "건축",
            "토목",
            "기계설비",
            "조경"});
            this.filename7.Location = new System.Drawing.Point(85, 5);
            this.filename7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filename7.Name = "filename7";
            this.filename7.Size = new System.Drawing.Size(220, 20);
            this.filename7.TabIndex = 12;
            this.filename7.TextChanged += new System.EventHandler(this.fullkey_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "구분";
            // 
            // FormInsWork2_check
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1290, 849);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.filename5);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.btnDownSub);
            this.Controls.Add(this.btnUploadSub);
            this.Controls.Add(this.btnDeleteSub);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnSelSuper);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pn_paper_name);
            this.Controls.Add(this.pn_kong_detail);
            this.Controls.Add(this.pn_floor);
            this.Controls.Add(this.pn_filename4);
            this.Controls.Add(this.pn_kong);
            this.Controls.Add(this.pn_workid);
            this.Controls.Add(this.pn_filename1);
            this.Controls.Add(this.pn_filename8);
            this.Controls.Add(this.pn_gr_cd);
            this.Controls.Add(this.pn_filename9);
            this.Controls.Add(this.pn_business_name);
            this.Controls.Add(this.pn_filename2);
            this.Controls.Add(this.pn_filename3);
            this.Controls.Add(this.pn_filename);
            this.Controls.Add(this.pn_work_desc);
            this.Controls.Add(this.pn_kong_key);
            this.Name = "FormInsWork2_check";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "공종별체크리스트";
            this.Load += new System.EventHandler(this.FormInsWork2_check_Load);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_work)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pn_paper_name.ResumeLayout(false);
            this.pn_paper_name.PerformLayout();
            this.pn_kong_detail.ResumeLayout(false);
            this.pn_kong_detail.PerformLayout();
            this.pn_floor.ResumeLayout(false);
            this.pn_floor.PerformLayout();
            this.pn_filename4.ResumeLayout(false);
            this.pn_filename4.PerformLayout();
            this.pn_kong.ResumeLayout(false);
            this.pn_kong.PerformLayout();
            this.pn_workid.ResumeLayout(false);
            this.pn_workid.PerformLayout();
            this.pn_filename1.ResumeLayout(false);
            this.pn_filename1.PerformLayout();
            this.pn_filename8.ResumeLayout(false);
            this.pn_filename8.PerformLayout();
            this.pn_gr_cd.ResumeLayout(false);
            this.pn_gr_cd.PerformLayout();
            this.pn_filename9.ResumeLayout(false);
            this.pn_filename9.PerformLayout();
            this.pn_business_name.ResumeLayout(false);
            this.pn_business_name.PerformLayout();
            this.pn_filename2.ResumeLayout(false);
            this.pn_filename2.PerformLayout();
            this.pn_filename3.ResumeLayout(false);
            this.pn_filename3.PerformLayout();
            this.pn_filename.ResumeLayout(false);
            this.pn_filename.PerformLayout();
            this.pn_work_desc.ResumeLayout(false);
            this.pn_work_desc.PerformLayout();
            this.pn_kong_key.ResumeLayout(false);
            this.pn_kong_key.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel panel2;
        private GridControl gridControl2;
        private GridView gridView_work;
        private GridView gridView4;
        private Panel panel3;
        private ComboBox cdong;
        private Label lDongName;
        private Button btnSelSuper;
        private PictureBox pictureBox;
        private TextBox filename9;
        private TextBox filename8;
        private Label lb_filename8;
        private Label lb_filename9;
        private Button btnNew;
        private Panel panel1;
        private Button btnPhotoAsync;
        private Button btnQuery;
        private Button btnPost;
        private Button btnRemote;
        private Panel pn_paper_name;
        private TextBox paper_name;
        private Label lb_paper_name;
        private TextBox kong_detail;
        private Panel pn_kong_detail;
        private Label lb_kong_detail;
        private ComboBox floor;
        private Label lb_floor;
        private Panel pn_floor;
        private Label lb_filename4;
        private Panel pn_filename4;
        private ComboBox kong;
        private Label lb_kong;
        private Panel pn_kong;
        private TextBox filename1;
        private Label lb_workid;
        private Label lb_filename1;
        private TextBox workid;
        private Panel pn_workid;
        private Panel pn_filename1;
       
        private Label lb_gr_cd;
        private Panel pn_filename8;
        private TextBox gr_cd;
        private Panel pn_gr_cd;
        private Panel pn_filename9;
        private TextBox business_name;
        private Label lb_business_name;
        private Panel pn_business_name;
        private TextBox kong_key;
        private Label lb_kong_key;
        private RichTextBox filename2;
        private Label lb_filename2;
        private Panel pn_filename2;
        private TextBox filename3;
        private Label lb_filename3;
        private Panel pn_filename3;
        private ComboBox filename;
        private Label lb_filename;
        private Panel pn_filename;
        private TextBox work_desc;
        private Label lb_work_desc;
        private Panel pn_work_desc;
        private Panel pn_kong_key;
        private Button button2;
        private Panel panel4;
        private DateTimePicker cdt;
        private Label label1;
        private Button button1;
        private Panel panel5;
        private TextBox filename5;
        private Label label2;
        private Panel panel6;
        private TextBox filename4;
        private Label label3;
        private TextBox fullkey;
        private Button button3;
        private ListBox listBox1;
        private Button btnDownSub;
        private Button btnUploadSub;
        private Button btnDeleteSub;
        private Button btnAdd;
        private TextBox filename6;
        private PictureBox pictureBox1;
        private Panel panel7;
        private ComboBox filename7;
        private Label label4;
        private ImageList imageListbutton;
    }
}
