namespace lormeza
{
    partial class FormReportA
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportA));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnExcel = new System.Windows.Forms.Button();
            this.imageListbutton = new System.Windows.Forms.ImageList(this.components);
            this.btnPDF = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.pn_dt2 = new System.Windows.Forms.Panel();
            this.cdt = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.pn_dt1 = new System.Windows.Forms.Panel();
            this.fdt2 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.fdt1 = new System.Windows.Forms.DateTimePicker();
            this.lb_filename4 = new System.Windows.Forms.Label();
            this.gb = new System.Windows.Forms.GroupBox();
            this.rb2 = new System.Windows.Forms.RadioButton();
            this.rb1 = new System.Windows.Forms.RadioButton();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnPost = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panelMes = new System.Windows.Forms.Panel();
            this.panelVid = new System.Windows.Forms.Panel();
            this.btnPause = new System.Windows.Forms.Button();
            this.ePath = new System.Windows.Forms.TextBox();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnChoose = new System.Windows.Forms.Button();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.btnt1 = new System.Windows.Forms.Button();
            this.btnt2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnView = new System.Windows.Forms.Button();
            this.rptfilem = new System.Windows.Forms.TextBox();
            this.rptfile = new System.Windows.Forms.TextBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.btnDownSub = new System.Windows.Forms.Button();
            this.btnUploadSub = new System.Windows.Forms.Button();
            this.btnDeleteSub = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnDownLoad = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView_rpt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel1.SuspendLayout();
            this.pn_dt2.SuspendLayout();
            this.pn_dt1.SuspendLayout();
            this.gb.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelMes.SuspendLayout();
            this.panelVid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_rpt)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnExcel);
            this.panel1.Controls.Add(this.btnPDF);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnDel);
            this.panel1.Controls.Add(this.pn_dt2);
            this.panel1.Controls.Add(this.pn_dt1);
            this.panel1.Controls.Add(this.gb);
            this.panel1.Controls.Add(this.btnNew);
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Controls.Add(this.btnPost);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1437, 73);
            this.panel1.TabIndex = 23;
            // 
            // btnExcel
            // 
            this.btnExcel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcel.ImageKey = "출력.png";
            this.btnExcel.ImageList = this.imageListbutton;
            this.btnExcel.Location = new System.Drawing.Point(1059, 0);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(126, 73);
            this.btnExcel.TabIndex = 42;
            this.btnExcel.Text = "Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // imageListbutton
            // 
            this.imageListbutton.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListbutton.ImageStream")));
            this.imageListbutton.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListbutton.Images.SetKeyName(0, "내정보가져오기.png");
            this.imageListbutton.Images.SetKeyName(1, "삭제.png");
            this.imageListbutton.Images.SetKeyName(2, "서버업로드.png");
            this.imageListbutton.Images.SetKeyName(3, "신규추가.png");
            this.imageListbutton.Images.SetKeyName(4, "저장.png");
            this.imageListbutton.Images.SetKeyName(5, "저장-2.png");
            this.imageListbutton.Images.SetKeyName(6, "전송.png");
            this.imageListbutton.Images.SetKeyName(7, "정보수정.png");
            this.imageListbutton.Images.SetKeyName(8, "조회.png");
            this.imageListbutton.Images.SetKeyName(9, "추가.png");
            this.imageListbutton.Images.SetKeyName(10, "출력.png");
            this.imageListbutton.Images.SetKeyName(11, "시스템종료.png");
            // 
            // btnPDF
            // 
            this.btnPDF.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPDF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPDF.ImageKey = "출력.png";
            this.btnPDF.ImageList = this.imageListbutton;
            this.btnPDF.Location = new System.Drawing.Point(1185, 0);
            this.btnPDF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(126, 73);
            this.btnPDF.TabIndex = 41;
            this.btnPDF.Text = "PDF";
            this.btnPDF.UseVisualStyleBackColor = true;
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImageKey = "시스템종료.png";
            this.btnClose.ImageList = this.imageListbutton;
            this.btnClose.Location = new System.Drawing.Point(1311, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(126, 73);
            this.btnClose.TabIndex = 40;
            this.btnClose.Text = "종료";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDel
            // 
            this.btnDel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDel.ImageKey = "삭제.png";
            this.btnDel.ImageList = this.imageListbutton;
            this.btnDel.Location = new System.Drawing.Point(363, 0);
            this.btnDel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(129, 73);
            this.btnDel.TabIndex = 38;
            this.btnDel.Text = "삭제";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // pn_dt2
            // 
            this.pn_dt2.Controls.Add(this.cdt);
            this.pn_dt2.Controls.Add(this.label2);
            this.pn_dt2.Location = new System.Drawing.Point(1040, 11);
            this.pn_dt2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_dt2.Name = "pn_dt2";
            this.pn_dt2.Size = new System.Drawing.Size(251, 51);
            this.pn_dt2.TabIndex = 37;
            this.pn_dt2.Visible = false;
            // 
            // cdt
            // 
            this.cdt.Location = new System.Drawing.Point(72, 16);
            this.cdt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cdt.Name = "cdt";
            this.cdt.Size = new System.Drawing.Size(168, 21);
            this.cdt.TabIndex = 8;
            this.cdt.ValueChanged += new System.EventHandler(this.cdt_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "해당일자";
            // 
            // pn_dt1
            // 
            this.pn_dt1.Controls.Add(this.fdt2);
            this.pn_dt1.Controls.Add(this.label1);
            this.pn_dt1.Controls.Add(this.fdt1);
            this.pn_dt1.Controls.Add(this.lb_filename4);
            this.pn_dt1.Location = new System.Drawing.Point(781, 11);
            this.pn_dt1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_dt1.Name = "pn_dt1";
            this.pn_dt1.Size = new System.Drawing.Size(251, 53);
            this.pn_dt1.TabIndex = 36;
            this.pn_dt1.Visible = false;
            // 
            // fdt2
            // 
            this.fdt2.Location = new System.Drawing.Point(72, 26);
            this.fdt2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fdt2.Name = "fdt2";
            this.fdt2.Size = new System.Drawing.Size(168, 21);
            this.fdt2.TabIndex = 8;
            this.fdt2.ValueChanged += new System.EventHandler(this.fdt1_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "종료일자";
            // 
            // fdt1
            // 
            this.fdt1.Location = new System.Drawing.Point(71, 6);
            this.fdt1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fdt1.Name = "fdt1";
            this.fdt1.Size = new System.Drawing.Size(168, 21);
            this.fdt1.TabIndex = 6;
            this.fdt1.ValueChanged += new System.EventHandler(this.fdt1_ValueChanged);
            // 
            // lb_filename4
            // 
            this.lb_filename4.AutoSize = true;
            this.lb_filename4.Location = new System.Drawing.Point(10, 10);
            this.lb_filename4.Name = "lb_filename4";
            this.lb_filename4.Size = new System.Drawing.Size(53, 12);
            this.lb_filename4.TabIndex = 5;
            this.lb_filename4.Text = "시작일자";
            // 
            // gb
            // 
            this.gb.Controls.Add(this.rb2);
            this.gb.Controls.Add(this.rb1);
            this.gb.Location = new System.Drawing.Point(632, 18);
            this.gb.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gb.Name = "gb";
            this.gb.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gb.Size = new System.Drawing.Size(137, 37);
            this.gb.TabIndex = 35;
            this.gb.TabStop = false;
            this.gb.Text = "모드";
            // 
            // rb2
            // 
            this.rb2.AutoSize = true;
            this.rb2.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rb2.Location = new System.Drawing.Point(60, 12);
            this.rb2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rb2.Name = "rb2";
            this.rb2.Size = new System.Drawing.Size(52, 21);
            this.rb2.TabIndex = 35;
            this.rb2.Text = "출력";
            this.rb2.UseVisualStyleBackColor = true;
            this.rb2.CheckedChanged += new System.EventHandler(this.rb2_CheckedChanged);
            // 
            // rb1
            // 
            this.rb1.AutoSize = true;
            this.rb1.Checked = true;
            this.rb1.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rb1.Location = new System.Drawing.Point(5, 12);
            this.rb1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rb1.Name = "rb1";
            this.rb1.Size = new System.Drawing.Size(52, 21);
            this.rb1.TabIndex = 34;
            this.rb1.TabStop = true;
            this.rb1.Text = "입력";
            this.rb1.UseVisualStyleBackColor = true;
            this.rb1.CheckedChanged += new System.EventHandler(this.rb1_CheckedChanged);
            // 
            // btnNew
            // 
            this.btnNew.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.ImageKey = "추가.png";
            this.btnNew.ImageList = this.imageListbutton;
            this.btnNew.Location = new System.Drawing.Point(250, 0);
            this.btnNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(113, 73);
            this.btnNew.TabIndex = 3;
            this.btnNew.Text = "추가";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnQuery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuery.ImageKey = "조회.png";
            this.btnQuery.ImageList = this.imageListbutton;
            this.btnQuery.Location = new System.Drawing.Point(127, 0);
            this.btnQuery.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(123, 73);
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
            this.btnPost.Location = new System.Drawing.Point(0, 0);
            this.btnPost.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(127, 73);
            this.btnPost.TabIndex = 0;
            this.btnPost.Text = "저장";
            this.btnPost.UseVisualStyleBackColor = true;
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel8);
            this.panel2.Controls.Add(this.panelMes);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(250, 73);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1187, 680);
            this.panel2.TabIndex = 204;
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(1830, 0);
            this.panel8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(428, 680);
            this.panel8.TabIndex = 207;
            // 
            // panelMes
            // 
            this.panelMes.Controls.Add(this.panelVid);
            this.panelMes.Controls.Add(this.btnt1);
            this.panelMes.Controls.Add(this.btnt2);
            this.panelMes.Controls.Add(this.button1);
            this.panelMes.Controls.Add(this.btnView);
            this.panelMes.Controls.Add(this.rptfilem);
            this.panelMes.Controls.Add(this.rptfile);
            this.panelMes.Controls.Add(this.listBox1);
            this.panelMes.Controls.Add(this.btnDownSub);
            this.panelMes.Controls.Add(this.btnUploadSub);
            this.panelMes.Controls.Add(this.btnDeleteSub);
            this.panelMes.Controls.Add(this.btnAdd);
            this.panelMes.Controls.Add(this.btnDelete);
            this.panelMes.Controls.Add(this.btnSelect);
            this.panelMes.Controls.Add(this.btnDownLoad);
            this.panelMes.Controls.Add(this.btnUpload);
            this.panelMes.Controls.Add(this.pictureBox1);
            this.panelMes.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelMes.Location = new System.Drawing.Point(782, 0);
            this.panelMes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelMes.Name = "panelMes";
            this.panelMes.Size = new System.Drawing.Size(1048, 680);
            this.panelMes.TabIndex = 206;
            // 
            // panelVid
            // 
            this.panelVid.Controls.Add(this.btnPause);
            this.panelVid.Controls.Add(this.ePath);
            this.panelVid.Controls.Add(this.btnStop);
            this.panelVid.Controls.Add(this.btnStart);
            this.panelVid.Controls.Add(this.btnChoose);
            this.panelVid.Controls.Add(this.axWindowsMediaPlayer1);
            this.panelVid.Location = new System.Drawing.Point(6, 99);
            this.panelVid.Name = "panelVid";
            this.panelVid.Size = new System.Drawing.Size(394, 516);
            this.panelVid.TabIndex = 205;
            // 
            // btnPause
            // 
            this.btnPause.Location = new System.Drawing.Point(307, 418);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(66, 23);
            this.btnPause.TabIndex = 5;
            this.btnPause.Text = "일시중지";
            this.btnPause.UseVisualStyleBackColor = true;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // ePath
            // 
            this.ePath.Location = new System.Drawing.Point(3, 391);
            this.ePath.Name = "ePath";
            this.ePath.Size = new System.Drawing.Size(379, 21);
            this.ePath.TabIndex = 4;
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(208, 418);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(66, 23);
            this.btnStop.TabIndex = 3;
            this.btnStop.Text = "중지";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(109, 418);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(66, 23);
            this.btnStart.TabIndex = 2;
            this.btnStart.Text = "시작";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnChoose
            // 
            this.btnChoose.Location = new System.Drawing.Point(10, 418);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(66, 23);
            this.btnChoose.TabIndex = 1;
            this.btnChoose.Text = "파일선택";
            this.btnChoose.UseVisualStyleBackColor = true;
            this.btnChoose.Click += new System.EventHandler(this.button2_Click);
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(0, 0);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(394, 368);
            this.axWindowsMediaPlayer1.TabIndex = 0;
            // 
            // btnt1
            // 
            this.btnt1.Enabled = false;
            this.btnt1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnt1.Location = new System.Drawing.Point(6, 3);
            this.btnt1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnt1.Name = "btnt1";
            this.btnt1.Size = new System.Drawing.Size(396, 22);
            this.btnt1.TabIndex = 157;
            this.btnt1.Text = "11111";
            this.btnt1.UseVisualStyleBackColor = true;
            // 
            // btnt2
            // 
            this.btnt2.Enabled = false;
            this.btnt2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnt2.Location = new System.Drawing.Point(3, 284);
            this.btnt2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnt2.Name = "btnt2";
            this.btnt2.Size = new System.Drawing.Size(396, 22);
            this.btnt2.TabIndex = 156;
            this.btnt2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(320, 551);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(70, 20);
            this.button1.TabIndex = 155;
            this.button1.Text = "파일보기";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(327, 55);
            this.btnView.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(70, 20);
            this.btnView.TabIndex = 154;
            this.btnView.Text = "보기";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // rptfilem
            // 
            this.rptfilem.Location = new System.Drawing.Point(8, 31);
            this.rptfilem.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rptfilem.Name = "rptfilem";
            this.rptfilem.ReadOnly = true;
            this.rptfilem.Size = new System.Drawing.Size(394, 21);
            this.rptfilem.TabIndex = 153;
            this.rptfilem.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.rptfilem_MouseDoubleClick);
            // 
            // rptfile
            // 
            this.rptfile.Location = new System.Drawing.Point(3, 314);
            this.rptfile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rptfile.Name = "rptfile";
            this.rptfile.ReadOnly = true;
            this.rptfile.Size = new System.Drawing.Size(397, 21);
            this.rptfile.TabIndex = 152;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(5, 339);
            this.listBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(395, 208);
            this.listBox1.TabIndex = 151;
            this.listBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseDoubleClick);
            // 
            // btnDownSub
            // 
            this.btnDownSub.Location = new System.Drawing.Point(233, 551);
            this.btnDownSub.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDownSub.Name = "btnDownSub";
            this.btnDownSub.Size = new System.Drawing.Size(86, 20);
            this.btnDownSub.TabIndex = 150;
            this.btnDownSub.Text = "파일다운로드";
            this.btnDownSub.UseVisualStyleBackColor = true;
            this.btnDownSub.Click += new System.EventHandler(this.btnDownSub_Click);
            // 
            // btnUploadSub
            // 
            this.btnUploadSub.Location = new System.Drawing.Point(79, 551);
            this.btnUploadSub.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUploadSub.Name = "btnUploadSub";
            this.btnUploadSub.Size = new System.Drawing.Size(76, 20);
            this.btnUploadSub.TabIndex = 149;
            this.btnUploadSub.Text = "파일업로드";
            this.btnUploadSub.UseVisualStyleBackColor = true;
            this.btnUploadSub.Click += new System.EventHandler(this.btnUploadSub_Click);
            // 
            // btnDeleteSub
            // 
            this.btnDeleteSub.Location = new System.Drawing.Point(157, 551);
            this.btnDeleteSub.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDeleteSub.Name = "btnDeleteSub";
            this.btnDeleteSub.Size = new System.Drawing.Size(70, 20);
            this.btnDeleteSub.TabIndex = 148;
            this.btnDeleteSub.Text = "파일삭제";
            this.btnDeleteSub.UseVisualStyleBackColor = true;
            this.btnDeleteSub.Click += new System.EventHandler(this.btnDeleteSub_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(5, 551);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(70, 20);
            this.btnAdd.TabIndex = 147;
            this.btnAdd.Text = "파일추가";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(220, 55);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(70, 20);
            this.btnDelete.TabIndex = 146;
            this.btnDelete.Text = "삭제";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(8, 55);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(70, 20);
            this.btnSelect.TabIndex = 145;
            this.btnSelect.Text = "PDF선택";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnDownLoad
            // 
            this.btnDownLoad.Location = new System.Drawing.Point(116, 55);
            this.btnDownLoad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDownLoad.Name = "btnDownLoad";
            this.btnDownLoad.Size = new System.Drawing.Size(70, 20);
            this.btnDownLoad.TabIndex = 144;
            this.btnDownLoad.Text = "다운로드";
            this.btnDownLoad.UseVisualStyleBackColor = true;
            this.btnDownLoad.Click += new System.EventHandler(this.btnDownLoad_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(169, 56);
            this.btnUpload.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(70, 20);
            this.btnUpload.TabIndex = 143;
            this.btnUpload.Text = "업로드";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Visible = false;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(442, 99);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 30);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 142;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.gridControl2);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(782, 680);
            this.panel6.TabIndex = 205;
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView;
            this.gridControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(782, 680);
            this.gridControl2.TabIndex = 26;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.DetailHeight = 280;
            this.gridView.GridControl = this.gridControl2;
            this.gridView.Name = "gridView";
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(250, 66);
            this.panel5.TabIndex = 24;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.gridControl1);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 73);
            this.panel4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(250, 680);
            this.panel4.TabIndex = 203;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Location = new System.Drawing.Point(0, 66);
            this.gridControl1.MainView = this.gridView_rpt;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(250, 614);
            this.gridControl1.TabIndex = 25;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_rpt});
            // 
            // gridView_rpt
            // 
            this.gridView_rpt.DetailHeight = 280;
            this.gridView_rpt.GridControl = this.gridControl1;
            this.gridView_rpt.Name = "gridView_rpt";
            this.gridView_rpt.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_rpt_FocusedRowChanged);
            // 
            // FormReportA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1437, 753);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FormReportA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormReportA";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormReportA_FormClosing);
            this.Load += new System.EventHandler(this.FormReportA_Load);
            this.panel1.ResumeLayout(false);
            this.pn_dt2.ResumeLayout(false);
            this.pn_dt2.PerformLayout();
            this.pn_dt1.ResumeLayout(false);
            this.pn_dt1.PerformLayout();
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panelMes.ResumeLayout(false);
            this.panelMes.PerformLayout();
            this.panelVid.ResumeLayout(false);
            this.panelVid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_rpt)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnPost;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panelMes;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.Button btnDownSub;
        private System.Windows.Forms.Button btnUploadSub;
        private System.Windows.Forms.Button btnDeleteSub;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnDownLoad;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.TextBox rptfile;
        private System.Windows.Forms.TextBox rptfilem;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_rpt;
        private System.Windows.Forms.GroupBox gb;
        private System.Windows.Forms.RadioButton rb2;
        private System.Windows.Forms.RadioButton rb1;
        private System.Windows.Forms.Panel pn_dt2;
        private System.Windows.Forms.Panel pn_dt1;
        private System.Windows.Forms.DateTimePicker fdt1;
        private System.Windows.Forms.Label lb_filename4;
        private System.Windows.Forms.DateTimePicker cdt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker fdt2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnt1;
        private System.Windows.Forms.Button btnt2;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.Button btnPDF;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ImageList imageListbutton;
        private System.Windows.Forms.Panel panelVid;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnChoose;
        private System.Windows.Forms.Button btnPause;
        private System.Windows.Forms.TextBox ePath;
    }
}
