namespace lormeza
{
    partial class FormInsGoods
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInsGoods));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnHelp = new System.Windows.Forms.Button();
            this.imageListbutton = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.worksumDiv = new System.Windows.Forms.ComboBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.btnExcel = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnPost = new System.Windows.Forms.Button();
            this.pn_a_goods_id = new System.Windows.Forms.Panel();
            this.a_goods_id = new System.Windows.Forms.TextBox();
            this.lb_a_goods_id = new System.Windows.Forms.Label();
            this.pn_goods_no = new System.Windows.Forms.Panel();
            this.btn1 = new System.Windows.Forms.Button();
            this.goods_no = new System.Windows.Forms.ComboBox();
            this.lb_goods_no = new System.Windows.Forms.Label();
            this.pn_goods_nm = new System.Windows.Forms.Panel();
            this.btn2 = new System.Windows.Forms.Button();
            this.goods_nm = new System.Windows.Forms.ComboBox();
            this.lb_goods_nm = new System.Windows.Forms.Label();
            this.pn_goods_kyu = new System.Windows.Forms.Panel();
            this.btn3 = new System.Windows.Forms.Button();
            this.goods_kyu = new System.Windows.Forms.ComboBox();
            this.lb_goods_kyu = new System.Windows.Forms.Label();
            this.pn_goods_qty = new System.Windows.Forms.Panel();
            this.goods_qty = new System.Windows.Forms.TextBox();
            this.lb_goods_qty = new System.Windows.Forms.Label();
            this.pn_goods_kyu_ks = new System.Windows.Forms.Panel();
            this.btn4 = new System.Windows.Forms.Button();
            this.goods_kyu_ks = new System.Windows.Forms.ComboBox();
            this.lb_goods_kyu_ks = new System.Windows.Forms.Label();
            this.pn_goods_company = new System.Windows.Forms.Panel();
            this.btn5 = new System.Windows.Forms.Button();
            this.goods_company = new System.Windows.Forms.ComboBox();
            this.lb_goods_company = new System.Windows.Forms.Label();
            this.pn_goods_addr = new System.Windows.Forms.Panel();
            this.btn6 = new System.Windows.Forms.Button();
            this.goods_addr = new System.Windows.Forms.ComboBox();
            this.lb_goods_addr = new System.Windows.Forms.Label();
            this.pn_goods_etc = new System.Windows.Forms.Panel();
            this.goods_etc = new System.Windows.Forms.TextBox();
            this.lb_goods_etc = new System.Windows.Forms.Label();
            this.pn_gr_cd = new System.Windows.Forms.Panel();
            this.gr_cd = new System.Windows.Forms.TextBox();
            this.lb_gr_cd = new System.Windows.Forms.Label();
            this.pn_business_name = new System.Windows.Forms.Panel();
            this.business_name = new System.Windows.Forms.TextBox();
            this.lb_business_name = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView_goods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pn_a_goods_id.SuspendLayout();
            this.pn_goods_no.SuspendLayout();
            this.pn_goods_nm.SuspendLayout();
            this.pn_goods_kyu.SuspendLayout();
            this.pn_goods_qty.SuspendLayout();
            this.pn_goods_kyu_ks.SuspendLayout();
            this.pn_goods_company.SuspendLayout();
            this.pn_goods_addr.SuspendLayout();
            this.pn_goods_etc.SuspendLayout();
            this.pn_gr_cd.SuspendLayout();
            this.pn_business_name.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnHelp);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnUpload);
            this.panel1.Controls.Add(this.btnExcel);
            this.panel1.Controls.Add(this.btnNew);
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Controls.Add(this.btnPost);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1361, 35);
            this.panel1.TabIndex = 21;
            // 
            // btnHelp
            // 
            this.btnHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHelp.ImageKey = "도움말.png";
            this.btnHelp.ImageList = this.imageListbutton;
            this.btnHelp.Location = new System.Drawing.Point(1235, 0);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(100, 35);
            this.btnHelp.TabIndex = 227;
            this.btnHelp.TabStop = false;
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
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(230, 33);
            this.groupBox1.TabIndex = 226;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "사업개요";
            // 
            // worksumDiv
            // 
            this.worksumDiv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.worksumDiv.Location = new System.Drawing.Point(3, 12);
            this.worksumDiv.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.worksumDiv.Name = "worksumDiv";
            this.worksumDiv.Size = new System.Drawing.Size(224, 20);
            this.worksumDiv.TabIndex = 1;
            this.worksumDiv.SelectedIndexChanged += new System.EventHandler(this.worksumDiv_SelectedIndexChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.OrangeRed;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.ImageKey = "삭제.png";
            this.btnDelete.ImageList = this.imageListbutton;
            this.btnDelete.Location = new System.Drawing.Point(1080, 0);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 35);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "삭제";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.BackColor = System.Drawing.Color.Transparent;
            this.btnUpload.ForeColor = System.Drawing.Color.Brown;
            this.btnUpload.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpload.ImageKey = "서버업로드.png";
            this.btnUpload.ImageList = this.imageListbutton;
            this.btnUpload.Location = new System.Drawing.Point(877, 0);
            this.btnUpload.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(148, 35);
            this.btnUpload.TabIndex = 9;
            this.btnUpload.TabStop = false;
            this.btnUpload.Text = "Server Upload";
            this.btnUpload.UseVisualStyleBackColor = false;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(278, 0);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(79, 34);
            this.btnExcel.TabIndex = 4;
            this.btnExcel.TabStop = false;
            this.btnExcel.Text = "K.S자재총괄표 생성";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Visible = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnNew
            // 
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.ImageKey = "추가.png";
            this.btnNew.ImageList = this.imageListbutton;
            this.btnNew.Location = new System.Drawing.Point(567, 0);
            this.btnNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(100, 35);
            this.btnNew.TabIndex = 3;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "추가";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuery.ImageKey = "조회.png";
            this.btnQuery.ImageList = this.imageListbutton;
            this.btnQuery.Location = new System.Drawing.Point(412, 0);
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
            this.btnPost.Location = new System.Drawing.Point(722, 0);
            this.btnPost.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(100, 35);
            this.btnPost.TabIndex = 0;
            this.btnPost.TabStop = false;
            this.btnPost.Text = "저장";
            this.btnPost.UseVisualStyleBackColor = true;
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // pn_a_goods_id
            // 
            this.pn_a_goods_id.Controls.Add(this.a_goods_id);
            this.pn_a_goods_id.Controls.Add(this.lb_a_goods_id);
            this.pn_a_goods_id.Location = new System.Drawing.Point(879, 85);
            this.pn_a_goods_id.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_a_goods_id.Name = "pn_a_goods_id";
            this.pn_a_goods_id.Size = new System.Drawing.Size(438, 28);
            this.pn_a_goods_id.TabIndex = 0;
            // 
            // a_goods_id
            // 
            this.a_goods_id.Location = new System.Drawing.Point(166, 3);
            this.a_goods_id.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.a_goods_id.Name = "a_goods_id";
            this.a_goods_id.Size = new System.Drawing.Size(263, 21);
            this.a_goods_id.TabIndex = 1;
            this.a_goods_id.TextChanged += new System.EventHandler(this.goods_nm_TextChanged);
            // 
            // lb_a_goods_id
            // 
            this.lb_a_goods_id.AutoSize = true;
            this.lb_a_goods_id.Location = new System.Drawing.Point(10, 7);
            this.lb_a_goods_id.Name = "lb_a_goods_id";
            this.lb_a_goods_id.Size = new System.Drawing.Size(45, 12);
            this.lb_a_goods_id.TabIndex = 2;
            this.lb_a_goods_id.Text = "품    번";
            this.lb_a_goods_id.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_a_goods_id_MouseClick);
            // 
            // pn_goods_no
            // 
            this.pn_goods_no.Controls.Add(this.btn1);
            this.pn_goods_no.Controls.Add(this.goods_no);
            this.pn_goods_no.Controls.Add(this.lb_goods_no);
            this.pn_goods_no.Location = new System.Drawing.Point(879, 133);
            this.pn_goods_no.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_goods_no.Name = "pn_goods_no";
            this.pn_goods_no.Size = new System.Drawing.Size(438, 28);
            this.pn_goods_no.TabIndex = 1;
            // 
            // btn1
            // 
            this.btn1.Location = new System.Drawing.Point(125, 5);
            this.btn1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(36, 18);
            this.btn1.TabIndex = 4;
            this.btn1.TabStop = false;
            this.btn1.Text = "?";
            this.btn1.UseVisualStyleBackColor = true;
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            // 
            // goods_no
            // 
            this.goods_no.Location = new System.Drawing.Point(166, 5);
            this.goods_no.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.goods_no.Name = "goods_no";
            this.goods_no.Size = new System.Drawing.Size(263, 20);
            this.goods_no.TabIndex = 2;
            this.goods_no.SelectedIndexChanged += new System.EventHandler(this.goods_no_SelectedIndexChanged);
            this.goods_no.TextChanged += new System.EventHandler(this.goods_nm_TextChanged);
            // 
            // lb_goods_no
            // 
            this.lb_goods_no.AutoSize = true;
            this.lb_goods_no.Location = new System.Drawing.Point(10, 9);
            this.lb_goods_no.Name = "lb_goods_no";
            this.lb_goods_no.Size = new System.Drawing.Size(41, 12);
            this.lb_goods_no.TabIndex = 3;
            this.lb_goods_no.Text = "대분류";
            this.lb_goods_no.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_a_goods_id_MouseClick);
            // 
            // pn_goods_nm
            // 
            this.pn_goods_nm.Controls.Add(this.btn2);
            this.pn_goods_nm.Controls.Add(this.goods_nm);
            this.pn_goods_nm.Controls.Add(this.lb_goods_nm);
            this.pn_goods_nm.Location = new System.Drawing.Point(879, 181);
            this.pn_goods_nm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_goods_nm.Name = "pn_goods_nm";
            this.pn_goods_nm.Size = new System.Drawing.Size(438, 28);
            this.pn_goods_nm.TabIndex = 2;
            // 
            // btn2
            // 
            this.btn2.Location = new System.Drawing.Point(125, 4);
            this.btn2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(36, 18);
            this.btn2.TabIndex = 5;
            this.btn2.TabStop = false;
            this.btn2.Text = "?";
            this.btn2.UseVisualStyleBackColor = true;
            this.btn2.Visible = false;
            this.btn2.Click += new System.EventHandler(this.btn1_Click);
            // 
            // goods_nm
            // 
            this.goods_nm.Location = new System.Drawing.Point(166, 5);
            this.goods_nm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.goods_nm.Name = "goods_nm";
            this.goods_nm.Size = new System.Drawing.Size(263, 20);
            this.goods_nm.TabIndex = 3;
            this.goods_nm.SelectedIndexChanged += new System.EventHandler(this.goods_nm_SelectedIndexChanged);
            this.goods_nm.TextChanged += new System.EventHandler(this.goods_nm_TextChanged);
            // 
            // lb_goods_nm
            // 
            this.lb_goods_nm.AutoSize = true;
            this.lb_goods_nm.Location = new System.Drawing.Point(10, 7);
            this.lb_goods_nm.Name = "lb_goods_nm";
            this.lb_goods_nm.Size = new System.Drawing.Size(41, 12);
            this.lb_goods_nm.TabIndex = 4;
            this.lb_goods_nm.Text = "품   명";
            this.lb_goods_nm.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_a_goods_id_MouseClick);
            // 
            // pn_goods_kyu
            // 
            this.pn_goods_kyu.Controls.Add(this.btn3);
            this.pn_goods_kyu.Controls.Add(this.goods_kyu);
            this.pn_goods_kyu.Controls.Add(this.lb_goods_kyu);
            this.pn_goods_kyu.Location = new System.Drawing.Point(879, 229);
            this.pn_goods_kyu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_goods_kyu.Name = "pn_goods_kyu";
            this.pn_goods_kyu.Size = new System.Drawing.Size(438, 28);
            this.pn_goods_kyu.TabIndex = 3;
            // 
            // btn3
            // 
            this.btn3.Location = new System.Drawing.Point(125, 4);
            this.btn3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(36, 18);
            this.btn3.TabIndex = 6;
            this.btn3.TabStop = false;
            this.btn3.Text = "?";
            this.btn3.UseVisualStyleBackColor = true;
            this.btn3.Visible = false;
            this.btn3.Click += new System.EventHandler(this.btn1_Click);
            // 
            // goods_kyu
            // 
            this.goods_kyu.Location = new System.Drawing.Point(166, 5);
            this.goods_kyu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.goods_kyu.Name = "goods_kyu";
            this.goods_kyu.Size = new System.Drawing.Size(263, 20);
            this.goods_kyu.TabIndex = 4;
            this.goods_kyu.SelectedIndexChanged += new System.EventHandler(this.goods_kyu_SelectedIndexChanged);
            this.goods_kyu.TextChanged += new System.EventHandler(this.goods_nm_TextChanged);
            // 
            // lb_goods_kyu
            // 
            this.lb_goods_kyu.AutoSize = true;
            this.lb_goods_kyu.Location = new System.Drawing.Point(10, 9);
            this.lb_goods_kyu.Name = "lb_goods_kyu";
            this.lb_goods_kyu.Size = new System.Drawing.Size(41, 12);
            this.lb_goods_kyu.TabIndex = 5;
            this.lb_goods_kyu.Text = "규   격";
            this.lb_goods_kyu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_a_goods_id_MouseClick);
            // 
            // pn_goods_qty
            // 
            this.pn_goods_qty.Controls.Add(this.goods_qty);
            this.pn_goods_qty.Controls.Add(this.lb_goods_qty);
            this.pn_goods_qty.Location = new System.Drawing.Point(879, 277);
            this.pn_goods_qty.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_goods_qty.Name = "pn_goods_qty";
            this.pn_goods_qty.Size = new System.Drawing.Size(438, 28);
            this.pn_goods_qty.TabIndex = 4;
            // 
            // goods_qty
            // 
            this.goods_qty.Location = new System.Drawing.Point(166, 4);
            this.goods_qty.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.goods_qty.Name = "goods_qty";
            this.goods_qty.Size = new System.Drawing.Size(263, 21);
            this.goods_qty.TabIndex = 5;
            this.goods_qty.TextChanged += new System.EventHandler(this.goods_nm_TextChanged);
            // 
            // lb_goods_qty
            // 
            this.lb_goods_qty.AutoSize = true;
            this.lb_goods_qty.Location = new System.Drawing.Point(10, 8);
            this.lb_goods_qty.Name = "lb_goods_qty";
            this.lb_goods_qty.Size = new System.Drawing.Size(41, 12);
            this.lb_goods_qty.TabIndex = 6;
            this.lb_goods_qty.Text = "수   량";
            this.lb_goods_qty.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_a_goods_id_MouseClick);
            // 
            // pn_goods_kyu_ks
            // 
            this.pn_goods_kyu_ks.Controls.Add(this.btn4);
            this.pn_goods_kyu_ks.Controls.Add(this.goods_kyu_ks);
            this.pn_goods_kyu_ks.Controls.Add(this.lb_goods_kyu_ks);
            this.pn_goods_kyu_ks.Location = new System.Drawing.Point(879, 325);
            this.pn_goods_kyu_ks.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_goods_kyu_ks.Name = "pn_goods_kyu_ks";
            this.pn_goods_kyu_ks.Size = new System.Drawing.Size(438, 28);
            this.pn_goods_kyu_ks.TabIndex = 5;
            // 
            // btn4
            // 
            this.btn4.Location = new System.Drawing.Point(125, 3);
            this.btn4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(36, 18);
            this.btn4.TabIndex = 8;
            this.btn4.TabStop = false;
            this.btn4.Text = "?";
            this.btn4.UseVisualStyleBackColor = true;
            this.btn4.Visible = false;
            this.btn4.Click += new System.EventHandler(this.btn1_Click);
            // 
            // goods_kyu_ks
            // 
            this.goods_kyu_ks.Location = new System.Drawing.Point(166, 4);
            this.goods_kyu_ks.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.goods_kyu_ks.Name = "goods_kyu_ks";
            this.goods_kyu_ks.Size = new System.Drawing.Size(263, 20);
            this.goods_kyu_ks.TabIndex = 6;
            this.goods_kyu_ks.SelectedIndexChanged += new System.EventHandler(this.goods_kyu_ks_SelectedIndexChanged);
            this.goods_kyu_ks.TextChanged += new System.EventHandler(this.goods_nm_TextChanged);
            // 
            // lb_goods_kyu_ks
            // 
            this.lb_goods_kyu_ks.AutoSize = true;
            this.lb_goods_kyu_ks.Location = new System.Drawing.Point(10, 7);
            this.lb_goods_kyu_ks.Name = "lb_goods_kyu_ks";
            this.lb_goods_kyu_ks.Size = new System.Drawing.Size(77, 12);
            this.lb_goods_kyu_ks.TabIndex = 7;
            this.lb_goods_kyu_ks.Text = "K S 규격번호";
            this.lb_goods_kyu_ks.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_a_goods_id_MouseClick);
            // 
            // pn_goods_company
            // 
            this.pn_goods_company.Controls.Add(this.btn5);
            this.pn_goods_company.Controls.Add(this.goods_company);
            this.pn_goods_company.Controls.Add(this.lb_goods_company);
            this.pn_goods_company.Location = new System.Drawing.Point(879, 373);
            this.pn_goods_company.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_goods_company.Name = "pn_goods_company";
            this.pn_goods_company.Size = new System.Drawing.Size(438, 28);
            this.pn_goods_company.TabIndex = 6;
            // 
            // btn5
            // 
            this.btn5.Location = new System.Drawing.Point(125, 3);
            this.btn5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(36, 18);
            this.btn5.TabIndex = 9;
            this.btn5.TabStop = false;
            this.btn5.Text = "?";
            this.btn5.UseVisualStyleBackColor = true;
            this.btn5.Visible = false;
            this.btn5.Click += new System.EventHandler(this.btn1_Click);
            // 
            // goods_company
            // 
            this.goods_company.Location = new System.Drawing.Point(166, 3);
            this.goods_company.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.goods_company.Name = "goods_company";
            this.goods_company.Size = new System.Drawing.Size(263, 20);
            this.goods_company.TabIndex = 7;
            this.goods_company.SelectedIndexChanged += new System.EventHandler(this.goods_company_SelectedIndexChanged);
            this.goods_company.TextChanged += new System.EventHandler(this.goods_nm_TextChanged);
            // 
            // lb_goods_company
            // 
            this.lb_goods_company.AutoSize = true;
            this.lb_goods_company.Location = new System.Drawing.Point(10, 6);
            this.lb_goods_company.Name = "lb_goods_company";
            this.lb_goods_company.Size = new System.Drawing.Size(53, 12);
            this.lb_goods_company.TabIndex = 8;
            this.lb_goods_company.Text = "제조회사";
            this.lb_goods_company.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_a_goods_id_MouseClick);
            // 
            // pn_goods_addr
            // 
            this.pn_goods_addr.Controls.Add(this.btn6);
            this.pn_goods_addr.Controls.Add(this.goods_addr);
            this.pn_goods_addr.Controls.Add(this.lb_goods_addr);
            this.pn_goods_addr.Location = new System.Drawing.Point(879, 421);
            this.pn_goods_addr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_goods_addr.Name = "pn_goods_addr";
            this.pn_goods_addr.Size = new System.Drawing.Size(438, 28);
            this.pn_goods_addr.TabIndex = 7;
            // 
            // btn6
            // 
            this.btn6.Location = new System.Drawing.Point(125, 7);
            this.btn6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(36, 18);
            this.btn6.TabIndex = 10;
            this.btn6.TabStop = false;
            this.btn6.Text = "?";
            this.btn6.UseVisualStyleBackColor = true;
            this.btn6.Visible = false;
            this.btn6.Click += new System.EventHandler(this.btn1_Click);
            // 
            // goods_addr
            // 
            this.goods_addr.Location = new System.Drawing.Point(166, 5);
            this.goods_addr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.goods_addr.Name = "goods_addr";
            this.goods_addr.Size = new System.Drawing.Size(263, 20);
            this.goods_addr.TabIndex = 8;
            this.goods_addr.TextChanged += new System.EventHandler(this.goods_nm_TextChanged);
            // 
            // lb_goods_addr
            // 
            this.lb_goods_addr.AutoSize = true;
            this.lb_goods_addr.Location = new System.Drawing.Point(10, 7);
            this.lb_goods_addr.Name = "lb_goods_addr";
            this.lb_goods_addr.Size = new System.Drawing.Size(77, 12);
            this.lb_goods_addr.TabIndex = 9;
            this.lb_goods_addr.Text = "제조회사주소";
            this.lb_goods_addr.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_a_goods_id_MouseClick);
            // 
            // pn_goods_etc
            // 
            this.pn_goods_etc.Controls.Add(this.goods_etc);
            this.pn_goods_etc.Controls.Add(this.lb_goods_etc);
            this.pn_goods_etc.Location = new System.Drawing.Point(879, 469);
            this.pn_goods_etc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_goods_etc.Name = "pn_goods_etc";
            this.pn_goods_etc.Size = new System.Drawing.Size(438, 28);
            this.pn_goods_etc.TabIndex = 8;
            // 
            // goods_etc
            // 
            this.goods_etc.Location = new System.Drawing.Point(166, 3);
            this.goods_etc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.goods_etc.Name = "goods_etc";
            this.goods_etc.Size = new System.Drawing.Size(263, 21);
            this.goods_etc.TabIndex = 9;
            this.goods_etc.TextChanged += new System.EventHandler(this.goods_nm_TextChanged);
            // 
            // lb_goods_etc
            // 
            this.lb_goods_etc.AutoSize = true;
            this.lb_goods_etc.Location = new System.Drawing.Point(10, 7);
            this.lb_goods_etc.Name = "lb_goods_etc";
            this.lb_goods_etc.Size = new System.Drawing.Size(41, 12);
            this.lb_goods_etc.TabIndex = 10;
            this.lb_goods_etc.Text = "비   고";
            this.lb_goods_etc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_a_goods_id_MouseClick);
            // 
            // pn_gr_cd
            // 
            this.pn_gr_cd.Controls.Add(this.gr_cd);
            this.pn_gr_cd.Controls.Add(this.lb_gr_cd);
            this.pn_gr_cd.Location = new System.Drawing.Point(870, 501);
            this.pn_gr_cd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_gr_cd.Name = "pn_gr_cd";
            this.pn_gr_cd.Size = new System.Drawing.Size(438, 28);
            this.pn_gr_cd.TabIndex = 31;
            this.pn_gr_cd.Visible = false;
            // 
            // gr_cd
            // 
            this.gr_cd.Location = new System.Drawing.Point(166, 1);
            this.gr_cd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gr_cd.Name = "gr_cd";
            this.gr_cd.Size = new System.Drawing.Size(263, 21);
            this.gr_cd.TabIndex = 10;
            this.gr_cd.TabStop = false;
            // 
            // lb_gr_cd
            // 
            this.lb_gr_cd.AutoSize = true;
            this.lb_gr_cd.Location = new System.Drawing.Point(10, 3);
            this.lb_gr_cd.Name = "lb_gr_cd";
            this.lb_gr_cd.Size = new System.Drawing.Size(53, 12);
            this.lb_gr_cd.TabIndex = 11;
            this.lb_gr_cd.Text = "그룹코드";
            // 
            // pn_business_name
            // 
            this.pn_business_name.Controls.Add(this.business_name);
            this.pn_business_name.Controls.Add(this.lb_business_name);
            this.pn_business_name.Location = new System.Drawing.Point(870, 549);
            this.pn_business_name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_business_name.Name = "pn_business_name";
            this.pn_business_name.Size = new System.Drawing.Size(438, 28);
            this.pn_business_name.TabIndex = 32;
            this.pn_business_name.Visible = false;
            // 
            // business_name
            // 
            this.business_name.Location = new System.Drawing.Point(166, 1);
            this.business_name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.business_name.Name = "business_name";
            this.business_name.Size = new System.Drawing.Size(263, 21);
            this.business_name.TabIndex = 11;
            this.business_name.TabStop = false;
            // 
            // lb_business_name
            // 
            this.lb_business_name.AutoSize = true;
            this.lb_business_name.Location = new System.Drawing.Point(10, 3);
            this.lb_business_name.Name = "lb_business_name";
            this.lb_business_name.Size = new System.Drawing.Size(65, 12);
            this.lb_business_name.TabIndex = 12;
            this.lb_business_name.Text = "사업폴더명";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.gridControl2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 35);
            this.panel4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(856, 666);
            this.panel4.TabIndex = 208;
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.gridControl2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView_goods;
            this.gridControl2.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(856, 666);
            this.gridControl2.TabIndex = 207;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_goods,
            this.gridView4});
            // 
            // gridView_goods
            // 
            this.gridView_goods.DetailHeight = 327;
            this.gridView_goods.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView_goods.GridControl = this.gridControl2;
            this.gridView_goods.Name = "gridView_goods";
            this.gridView_goods.OptionsBehavior.Editable = false;
            this.gridView_goods.OptionsBehavior.ReadOnly = true;
            this.gridView_goods.OptionsCustomization.AllowFilter = false;
            this.gridView_goods.OptionsFind.ShowSearchNavButtons = false;
            this.gridView_goods.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_goods.OptionsView.ShowGroupPanel = false;
            this.gridView_goods.RowHeight = 31;
            this.gridView_goods.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_goods_FocusedRowChanged);
            // 
            // gridView4
            // 
            this.gridView4.DetailHeight = 327;
            this.gridView4.GridControl = this.gridControl2;
            this.gridView4.Name = "gridView4";
            // 
            // FormInsGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(136, 76);
            this.ClientSize = new System.Drawing.Size(1361, 701);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pn_a_goods_id);
            this.Controls.Add(this.pn_goods_no);
            this.Controls.Add(this.pn_goods_nm);
            this.Controls.Add(this.pn_goods_kyu);
            this.Controls.Add(this.pn_goods_qty);
            this.Controls.Add(this.pn_goods_kyu_ks);
            this.Controls.Add(this.pn_goods_company);
            this.Controls.Add(this.pn_goods_addr);
            this.Controls.Add(this.pn_goods_etc);
            this.Controls.Add(this.pn_gr_cd);
            this.Controls.Add(this.pn_business_name);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FormInsGoods";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KS자재";
            this.Load += new System.EventHandler(this.FormInsGoods_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.pn_a_goods_id.ResumeLayout(false);
            this.pn_a_goods_id.PerformLayout();
            this.pn_goods_no.ResumeLayout(false);
            this.pn_goods_no.PerformLayout();
            this.pn_goods_nm.ResumeLayout(false);
            this.pn_goods_nm.PerformLayout();
            this.pn_goods_kyu.ResumeLayout(false);
            this.pn_goods_kyu.PerformLayout();
            this.pn_goods_qty.ResumeLayout(false);
            this.pn_goods_qty.PerformLayout();
            this.pn_goods_kyu_ks.ResumeLayout(false);
            this.pn_goods_kyu_ks.PerformLayout();
            this.pn_goods_company.ResumeLayout(false);
            this.pn_goods_company.PerformLayout();
            this.pn_goods_addr.ResumeLayout(false);
            this.pn_goods_addr.PerformLayout();
            this.pn_goods_etc.ResumeLayout(false);
            this.pn_goods_etc.PerformLayout();
            this.pn_gr_cd.ResumeLayout(false);
            this.pn_gr_cd.PerformLayout();
            this.pn_business_name.ResumeLayout(false);
            this.pn_business_name.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnPost;
        private System.Windows.Forms.Panel pn_a_goods_id;
        private System.Windows.Forms.Label lb_a_goods_id;
        private System.Windows.Forms.TextBox a_goods_id;
        private System.Windows.Forms.Panel pn_goods_no;
        private System.Windows.Forms.Label lb_goods_no;
        private System.Windows.Forms.ComboBox goods_no;
        private System.Windows.Forms.Panel pn_goods_nm;
        private System.Windows.Forms.Label lb_goods_nm;
        private System.Windows.Forms.ComboBox goods_nm;
        private System.Windows.Forms.Panel pn_goods_kyu;
        private System.Windows.Forms.Label lb_goods_kyu;
        private System.Windows.Forms.ComboBox goods_kyu;
        private System.Windows.Forms.Panel pn_goods_qty;
        private System.Windows.Forms.Label lb_goods_qty;
        private System.Windows.Forms.TextBox goods_qty;
        private System.Windows.Forms.Panel pn_goods_kyu_ks;
        private System.Windows.Forms.Label lb_goods_kyu_ks;
        private System.Windows.Forms.ComboBox goods_kyu_ks;
        private System.Windows.Forms.Panel pn_goods_company;
        private System.Windows.Forms.Label lb_goods_company;
        private System.Windows.Forms.ComboBox goods_company;
        private System.Windows.Forms.Panel pn_goods_addr;
        private System.Windows.Forms.Label lb_goods_addr;
        private System.Windows.Forms.ComboBox goods_addr;
        private System.Windows.Forms.Panel pn_goods_etc;
        private System.Windows.Forms.Label lb_goods_etc;
        private System.Windows.Forms.TextBox goods_etc;
        private System.Windows.Forms.Panel pn_gr_cd;
        private System.Windows.Forms.Label lb_gr_cd;
        private System.Windows.Forms.TextBox gr_cd;
        private System.Windows.Forms.Panel pn_business_name;
        private System.Windows.Forms.Label lb_business_name;
        private System.Windows.Forms.TextBox business_name;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.Button btn1;
        private System.Windows.Forms.Button btn2;
        private System.Windows.Forms.Button btn3;
        private System.Windows.Forms.Button btn4;
        private System.Windows.Forms.Button btn5;
        private System.Windows.Forms.Button btn6;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_goods;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        protected System.Windows.Forms.ImageList imageListbutton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox worksumDiv;
        private System.Windows.Forms.Button btnHelp;
    }
}
