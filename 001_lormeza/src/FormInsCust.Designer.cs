namespace lormeza
{
    partial class FormInsCust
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
        /// 디자이너 지원에 필요한 메서드입니다. 이 메서드의 내용을
        /// 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInsCust));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnGetMy = new System.Windows.Forms.Button();
            this.imageListbutton = new System.Windows.Forms.ImageList(this.components);
            this.btnDelete = new System.Windows.Forms.Button();
            this.cPDF = new System.Windows.Forms.CheckBox();
            this.btnExcel = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnPost = new System.Windows.Forms.Button();
            this.pn_cust_div = new System.Windows.Forms.Panel();
            this.cust_div = new System.Windows.Forms.ComboBox();
            this.lb_cust_div = new System.Windows.Forms.Label();
            this.pn_cust_div2 = new System.Windows.Forms.Panel();
            this.cust_div2 = new System.Windows.Forms.ComboBox();
            this.lb_cust_div2 = new System.Windows.Forms.Label();
            this.pn_cust_dae = new System.Windows.Forms.Panel();
            this.cust_dae = new System.Windows.Forms.TextBox();
            this.lb_cust_dae = new System.Windows.Forms.Label();
            this.pn_cust_nm = new System.Windows.Forms.Panel();
            this.cust_nm = new System.Windows.Forms.TextBox();
            this.lb_cust_nm = new System.Windows.Forms.Label();
            this.pn_cust_license = new System.Windows.Forms.Panel();
            this.cust_license = new System.Windows.Forms.TextBox();
            this.lb_cust_license = new System.Windows.Forms.Label();
            this.pn_cust_dng1 = new System.Windows.Forms.Panel();
            this.cust_dng1 = new System.Windows.Forms.TextBox();
            this.lb_cust_dng1 = new System.Windows.Forms.Label();
            this.pn_cust_sabun = new System.Windows.Forms.Panel();
            this.cust_sabun = new System.Windows.Forms.MaskedTextBox();
            this.lb_cust_sabun = new System.Windows.Forms.Label();
            this.pn_cust_lawno = new System.Windows.Forms.Panel();
            this.cust_lawno = new System.Windows.Forms.TextBox();
            this.lb_cust_lawno = new System.Windows.Forms.Label();
            this.pn_cust_tel = new System.Windows.Forms.Panel();
            this.cust_tel = new System.Windows.Forms.TextBox();
            this.lb_cust_tel = new System.Windows.Forms.Label();
            this.pn_cust_addr1 = new System.Windows.Forms.Panel();
            this.cust_addr1 = new System.Windows.Forms.TextBox();
            this.lb_cust_addr1 = new System.Windows.Forms.Label();
            this.pn_cust_gr_cd = new System.Windows.Forms.Panel();
            this.cust_gr_cd = new System.Windows.Forms.TextBox();
            this.lb_cust_gr_cd = new System.Windows.Forms.Label();
            this.pn_cust_cd = new System.Windows.Forms.Panel();
            this.cust_cd = new System.Windows.Forms.TextBox();
            this.lb_cust_cd = new System.Windows.Forms.Label();
            this.pn_cust_dng2 = new System.Windows.Forms.Panel();
            this.cust_dng2 = new System.Windows.Forms.TextBox();
            this.lb_cust_dng2 = new System.Windows.Forms.Label();
            this.pn_cust_dng3 = new System.Windows.Forms.Panel();
            this.cust_dng3 = new System.Windows.Forms.TextBox();
            this.lb_cust_dng3 = new System.Windows.Forms.Label();
            this.pn_cust_dng4 = new System.Windows.Forms.Panel();
            this.cust_dng4 = new System.Windows.Forms.TextBox();
            this.lb_cust_dng4 = new System.Windows.Forms.Label();
            this.pn_cust_dng5 = new System.Windows.Forms.Panel();
            this.cust_dng5 = new System.Windows.Forms.TextBox();
            this.lb_cust_dng5 = new System.Windows.Forms.Label();
            this.pn_cust_addr2 = new System.Windows.Forms.Panel();
            this.cust_addr5 = new System.Windows.Forms.TextBox();
            this.cust_addr4 = new System.Windows.Forms.TextBox();
            this.cust_addr3 = new System.Windows.Forms.TextBox();
            this.cust_addr2 = new System.Windows.Forms.TextBox();
            this.lb_cust_addr2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView_cust = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.pn_cust_div.SuspendLayout();
            this.pn_cust_div2.SuspendLayout();
            this.pn_cust_dae.SuspendLayout();
            this.pn_cust_nm.SuspendLayout();
            this.pn_cust_license.SuspendLayout();
            this.pn_cust_dng1.SuspendLayout();
            this.pn_cust_sabun.SuspendLayout();
            this.pn_cust_lawno.SuspendLayout();
            this.pn_cust_tel.SuspendLayout();
            this.pn_cust_addr1.SuspendLayout();
            this.pn_cust_gr_cd.SuspendLayout();
            this.pn_cust_cd.SuspendLayout();
            this.pn_cust_dng2.SuspendLayout();
            this.pn_cust_dng3.SuspendLayout();
            this.pn_cust_dng4.SuspendLayout();
            this.pn_cust_dng5.SuspendLayout();
            this.pn_cust_addr2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_cust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnGetMy);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.cPDF);
            this.panel1.Controls.Add(this.btnExcel);
            this.panel1.Controls.Add(this.btnNew);
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Controls.Add(this.btnPost);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1436, 35);
            this.panel1.TabIndex = 22;
            // 
            // btnGetMy
            // 
            this.btnGetMy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGetMy.ImageKey = "내정보가져오기.png";
            this.btnGetMy.ImageList = this.imageListbutton;
            this.btnGetMy.Location = new System.Drawing.Point(997, 0);
            this.btnGetMy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnGetMy.Name = "btnGetMy";
            this.btnGetMy.Size = new System.Drawing.Size(131, 35);
            this.btnGetMy.TabIndex = 12;
            this.btnGetMy.TabStop = false;
            this.btnGetMy.Text = "내정보가져오기";
            this.btnGetMy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGetMy.UseVisualStyleBackColor = true;
            this.btnGetMy.Click += new System.EventHandler(this.btnGetMy_Click);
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
            // btnDelete
            // 
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.ImageKey = "삭제.png";
            this.btnDelete.ImageList = this.imageListbutton;
            this.btnDelete.Location = new System.Drawing.Point(861, 0);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 35);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "삭제";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // cPDF
            // 
            this.cPDF.AutoSize = true;
            this.cPDF.Location = new System.Drawing.Point(1228, 7);
            this.cPDF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cPDF.Name = "cPDF";
            this.cPDF.Size = new System.Drawing.Size(59, 16);
            this.cPDF.TabIndex = 10;
            this.cPDF.Text = "PDF로";
            this.cPDF.UseVisualStyleBackColor = true;
            this.cPDF.Visible = false;
            // 
            // btnExcel
            // 
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcel.ImageKey = "PDF저장.png";
            this.btnExcel.ImageList = this.imageListbutton;
            this.btnExcel.Location = new System.Drawing.Point(347, -2);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(100, 35);
            this.btnExcel.TabIndex = 9;
            this.btnExcel.TabStop = false;
            this.btnExcel.Text = "Excel";
            this.btnExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Visible = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnNew
            // 
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.ImageKey = "추가.png";
            this.btnNew.ImageList = this.imageListbutton;
            this.btnNew.Location = new System.Drawing.Point(453, 0);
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
            this.btnQuery.Location = new System.Drawing.Point(589, 0);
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
            this.btnPost.ImageKey = "저장.png";
            this.btnPost.ImageList = this.imageListbutton;
            this.btnPost.Location = new System.Drawing.Point(725, 0);
            this.btnPost.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(100, 35);
            this.btnPost.TabIndex = 0;
            this.btnPost.TabStop = false;
            this.btnPost.Text = "저장";
            this.btnPost.UseVisualStyleBackColor = true;
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // pn_cust_div
            // 
            this.pn_cust_div.Controls.Add(this.cust_div);
            this.pn_cust_div.Controls.Add(this.lb_cust_div);
            this.pn_cust_div.Location = new System.Drawing.Point(697, 117);
            this.pn_cust_div.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_cust_div.Name = "pn_cust_div";
            this.pn_cust_div.Size = new System.Drawing.Size(351, 22);
            this.pn_cust_div.TabIndex = 1;
            // 
            // cust_div
            // 
            this.cust_div.Items.AddRange(new object[] {
            "설계자",
            "감리자",
            "시공자",
            "관계전문기술자"});
            this.cust_div.Location = new System.Drawing.Point(166, 1);
            this.cust_div.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cust_div.Name = "cust_div";
            this.cust_div.Size = new System.Drawing.Size(182, 20);
            this.cust_div.TabIndex = 1;
            this.cust_div.TextChanged += new System.EventHandler(this.cust_cd_TextChanged);
            // 
            // lb_cust_div
            // 
            this.lb_cust_div.AutoSize = true;
            this.lb_cust_div.Location = new System.Drawing.Point(10, 3);
            this.lb_cust_div.Name = "lb_cust_div";
            this.lb_cust_div.Size = new System.Drawing.Size(65, 12);
            this.lb_cust_div.TabIndex = 2;
            this.lb_cust_div.Text = "관계자분류";
            // 
            // pn_cust_div2
            // 
            this.pn_cust_div2.Controls.Add(this.cust_div2);
            this.pn_cust_div2.Controls.Add(this.lb_cust_div2);
            this.pn_cust_div2.Location = new System.Drawing.Point(697, 153);
            this.pn_cust_div2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_cust_div2.Name = "pn_cust_div2";
            this.pn_cust_div2.Size = new System.Drawing.Size(351, 22);
            this.pn_cust_div2.TabIndex = 2;
            // 
            // cust_div2
            // 
            this.cust_div2.Items.AddRange(new object[] {
            "설계자",
            "감리자",
            "시공자",
            "관계전문기술자"});
            this.cust_div2.Location = new System.Drawing.Point(166, 1);
            this.cust_div2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cust_div2.Name = "cust_div2";
            this.cust_div2.Size = new System.Drawing.Size(182, 20);
            this.cust_div2.TabIndex = 2;
            this.cust_div2.TabIndexChanged += new System.EventHandler(this.cust_cd_TextChanged);
            this.cust_div2.TextChanged += new System.EventHandler(this.cust_cd_TextChanged);
            // 
            // lb_cust_div2
            // 
            this.lb_cust_div2.AutoSize = true;
            this.lb_cust_div2.Location = new System.Drawing.Point(10, 3);
            this.lb_cust_div2.Name = "lb_cust_div2";
            this.lb_cust_div2.Size = new System.Drawing.Size(113, 12);
            this.lb_cust_div2.TabIndex = 3;
            this.lb_cust_div2.Text = "관계전문기술자분류";
            // 
            // pn_cust_dae
            // 
            this.pn_cust_dae.Controls.Add(this.cust_dae);
            this.pn_cust_dae.Controls.Add(this.lb_cust_dae);
            this.pn_cust_dae.Location = new System.Drawing.Point(697, 190);
            this.pn_cust_dae.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_cust_dae.Name = "pn_cust_dae";
            this.pn_cust_dae.Size = new System.Drawing.Size(351, 22);
            this.pn_cust_dae.TabIndex = 3;
            // 
            // cust_dae
            // 
            this.cust_dae.Location = new System.Drawing.Point(166, 1);
            this.cust_dae.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cust_dae.Name = "cust_dae";
            this.cust_dae.Size = new System.Drawing.Size(182, 21);
            this.cust_dae.TabIndex = 3;
            this.cust_dae.TextChanged += new System.EventHandler(this.cust_cd_TextChanged);
            // 
            // lb_cust_dae
            // 
            this.lb_cust_dae.AutoSize = true;
            this.lb_cust_dae.Location = new System.Drawing.Point(10, 3);
            this.lb_cust_dae.Name = "lb_cust_dae";
            this.lb_cust_dae.Size = new System.Drawing.Size(29, 12);
            this.lb_cust_dae.TabIndex = 4;
            this.lb_cust_dae.Text = "성명";
            // 
            // pn_cust_nm
            // 
            this.pn_cust_nm.Controls.Add(this.cust_nm);
            this.pn_cust_nm.Controls.Add(this.lb_cust_nm);
            this.pn_cust_nm.Location = new System.Drawing.Point(697, 226);
            this.pn_cust_nm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_cust_nm.Name = "pn_cust_nm";
            this.pn_cust_nm.Size = new System.Drawing.Size(351, 22);
            this.pn_cust_nm.TabIndex = 4;
            // 
            // cust_nm
            // 
            this.cust_nm.Location = new System.Drawing.Point(166, 1);
            this.cust_nm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cust_nm.Name = "cust_nm";
            this.cust_nm.Size = new System.Drawing.Size(182, 21);
            this.cust_nm.TabIndex = 4;
            this.cust_nm.TextChanged += new System.EventHandler(this.cust_nm_TextChanged);
            // 
            // lb_cust_nm
            // 
            this.lb_cust_nm.AutoSize = true;
            this.lb_cust_nm.Location = new System.Drawing.Point(10, 3);
            this.lb_cust_nm.Name = "lb_cust_nm";
            this.lb_cust_nm.Size = new System.Drawing.Size(53, 12);
            this.lb_cust_nm.TabIndex = 5;
            this.lb_cust_nm.Text = "사무소명";
            // 
            // pn_cust_license
            // 
            this.pn_cust_license.Controls.Add(this.cust_license);
            this.pn_cust_license.Controls.Add(this.lb_cust_license);
            this.pn_cust_license.Location = new System.Drawing.Point(697, 264);
            this.pn_cust_license.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_cust_license.Name = "pn_cust_license";
            this.pn_cust_license.Size = new System.Drawing.Size(351, 22);
            this.pn_cust_license.TabIndex = 5;
            // 
            // cust_license
            // 
            this.cust_license.Location = new System.Drawing.Point(166, 1);
            this.cust_license.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cust_license.Name = "cust_license";
            this.cust_license.Size = new System.Drawing.Size(182, 21);
            this.cust_license.TabIndex = 5;
            this.cust_license.TabIndexChanged += new System.EventHandler(this.cust_cd_TextChanged);
            this.cust_license.TextChanged += new System.EventHandler(this.cust_cd_TextChanged);
            // 
            // lb_cust_license
            // 
            this.lb_cust_license.AutoSize = true;
            this.lb_cust_license.Location = new System.Drawing.Point(10, 3);
            this.lb_cust_license.Name = "lb_cust_license";
            this.lb_cust_license.Size = new System.Drawing.Size(53, 12);
            this.lb_cust_license.TabIndex = 6;
            this.lb_cust_license.Text = "면허번호";
            // 
            // pn_cust_dng1
            // 
            this.pn_cust_dng1.Controls.Add(this.cust_dng1);
            this.pn_cust_dng1.Controls.Add(this.lb_cust_dng1);
            this.pn_cust_dng1.Location = new System.Drawing.Point(697, 300);
            this.pn_cust_dng1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_cust_dng1.Name = "pn_cust_dng1";
            this.pn_cust_dng1.Size = new System.Drawing.Size(351, 22);
            this.pn_cust_dng1.TabIndex = 6;
            // 
            // cust_dng1
            // 
            this.cust_dng1.Location = new System.Drawing.Point(166, 1);
            this.cust_dng1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cust_dng1.Name = "cust_dng1";
            this.cust_dng1.Size = new System.Drawing.Size(182, 21);
            this.cust_dng1.TabIndex = 6;
            this.cust_dng1.TabIndexChanged += new System.EventHandler(this.cust_cd_TextChanged);
            this.cust_dng1.TextChanged += new System.EventHandler(this.cust_cd_TextChanged);
            // 
            // lb_cust_dng1
            // 
            this.lb_cust_dng1.AutoSize = true;
            this.lb_cust_dng1.Location = new System.Drawing.Point(10, 3);
            this.lb_cust_dng1.Name = "lb_cust_dng1";
            this.lb_cust_dng1.Size = new System.Drawing.Size(53, 12);
            this.lb_cust_dng1.TabIndex = 7;
            this.lb_cust_dng1.Text = "등록번호";
            // 
            // pn_cust_sabun
            // 
            this.pn_cust_sabun.Controls.Add(this.cust_sabun);
            this.pn_cust_sabun.Controls.Add(this.lb_cust_sabun);
            this.pn_cust_sabun.Location = new System.Drawing.Point(697, 337);
            this.pn_cust_sabun.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_cust_sabun.Name = "pn_cust_sabun";
            this.pn_cust_sabun.Size = new System.Drawing.Size(351, 22);
            this.pn_cust_sabun.TabIndex = 7;
            // 
            // cust_sabun
            // 
            this.cust_sabun.Location = new System.Drawing.Point(166, 1);
            this.cust_sabun.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cust_sabun.Name = "cust_sabun";
            this.cust_sabun.Size = new System.Drawing.Size(182, 21);
            this.cust_sabun.TabIndex = 27;
            this.cust_sabun.TextChanged += new System.EventHandler(this.cust_cd_TextChanged);
            // 
            // lb_cust_sabun
            // 
            this.lb_cust_sabun.AutoSize = true;
            this.lb_cust_sabun.Location = new System.Drawing.Point(10, 3);
            this.lb_cust_sabun.Name = "lb_cust_sabun";
            this.lb_cust_sabun.Size = new System.Drawing.Size(65, 12);
            this.lb_cust_sabun.TabIndex = 8;
            this.lb_cust_sabun.Text = "사업자번호";
            // 
            // pn_cust_lawno
            // 
            this.pn_cust_lawno.Controls.Add(this.cust_lawno);
            this.pn_cust_lawno.Controls.Add(this.lb_cust_lawno);
            this.pn_cust_lawno.Location = new System.Drawing.Point(697, 373);
            this.pn_cust_lawno.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_cust_lawno.Name = "pn_cust_lawno";
            this.pn_cust_lawno.Size = new System.Drawing.Size(351, 22);
            this.pn_cust_lawno.TabIndex = 8;
            // 
            // cust_lawno
            // 
            this.cust_lawno.Location = new System.Drawing.Point(166, 1);
            this.cust_lawno.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cust_lawno.Name = "cust_lawno";
            this.cust_lawno.Size = new System.Drawing.Size(182, 21);
            this.cust_lawno.TabIndex = 8;
            this.cust_lawno.TabIndexChanged += new System.EventHandler(this.cust_cd_TextChanged);
            this.cust_lawno.TextChanged += new System.EventHandler(this.cust_cd_TextChanged);
            // 
            // lb_cust_lawno
            // 
            this.lb_cust_lawno.AutoSize = true;
            this.lb_cust_lawno.Location = new System.Drawing.Point(10, 3);
            this.lb_cust_lawno.Name = "lb_cust_lawno";
            this.lb_cust_lawno.Size = new System.Drawing.Size(53, 12);
            this.lb_cust_lawno.TabIndex = 9;
            this.lb_cust_lawno.Text = "법인번호";
            // 
            // pn_cust_tel
            // 
            this.pn_cust_tel.Controls.Add(this.cust_tel);
            this.pn_cust_tel.Controls.Add(this.lb_cust_tel);
            this.pn_cust_tel.Location = new System.Drawing.Point(697, 411);
            this.pn_cust_tel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_cust_tel.Name = "pn_cust_tel";
            this.pn_cust_tel.Size = new System.Drawing.Size(351, 22);
            this.pn_cust_tel.TabIndex = 9;
            // 
            // cust_tel
            // 
            this.cust_tel.Location = new System.Drawing.Point(166, 1);
            this.cust_tel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cust_tel.Name = "cust_tel";
            this.cust_tel.Size = new System.Drawing.Size(182, 21);
            this.cust_tel.TabIndex = 9;
            this.cust_tel.TextChanged += new System.EventHandler(this.cust_cd_TextChanged);
            // 
            // lb_cust_tel
            // 
            this.lb_cust_tel.AutoSize = true;
            this.lb_cust_tel.Location = new System.Drawing.Point(10, 3);
            this.lb_cust_tel.Name = "lb_cust_tel";
            this.lb_cust_tel.Size = new System.Drawing.Size(53, 12);
            this.lb_cust_tel.TabIndex = 10;
            this.lb_cust_tel.Text = "전화번호";
            // 
            // pn_cust_addr1
            // 
            this.pn_cust_addr1.Controls.Add(this.cust_addr1);
            this.pn_cust_addr1.Controls.Add(this.lb_cust_addr1);
            this.pn_cust_addr1.Location = new System.Drawing.Point(697, 447);
            this.pn_cust_addr1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_cust_addr1.Name = "pn_cust_addr1";
            this.pn_cust_addr1.Size = new System.Drawing.Size(659, 22);
            this.pn_cust_addr1.TabIndex = 10;
            // 
            // cust_addr1
            // 
            this.cust_addr1.Location = new System.Drawing.Point(166, 1);
            this.cust_addr1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cust_addr1.Name = "cust_addr1";
            this.cust_addr1.Size = new System.Drawing.Size(489, 21);
            this.cust_addr1.TabIndex = 12;
            this.cust_addr1.TextChanged += new System.EventHandler(this.cust_cd_TextChanged);
            // 
            // lb_cust_addr1
            // 
            this.lb_cust_addr1.AutoSize = true;
            this.lb_cust_addr1.Location = new System.Drawing.Point(10, 3);
            this.lb_cust_addr1.Name = "lb_cust_addr1";
            this.lb_cust_addr1.Size = new System.Drawing.Size(65, 12);
            this.lb_cust_addr1.TabIndex = 11;
            this.lb_cust_addr1.Text = "도로명주소";
            // 
            // pn_cust_gr_cd
            // 
            this.pn_cust_gr_cd.Controls.Add(this.cust_gr_cd);
            this.pn_cust_gr_cd.Controls.Add(this.lb_cust_gr_cd);
            this.pn_cust_gr_cd.Location = new System.Drawing.Point(1085, 86);
            this.pn_cust_gr_cd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_cust_gr_cd.Name = "pn_cust_gr_cd";
            this.pn_cust_gr_cd.Size = new System.Drawing.Size(351, 22);
            this.pn_cust_gr_cd.TabIndex = 33;
            this.pn_cust_gr_cd.Visible = false;
            // 
            // cust_gr_cd
            // 
            this.cust_gr_cd.Location = new System.Drawing.Point(166, 1);
            this.cust_gr_cd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cust_gr_cd.Name = "cust_gr_cd";
            this.cust_gr_cd.Size = new System.Drawing.Size(263, 21);
            this.cust_gr_cd.TabIndex = 11;
            this.cust_gr_cd.TabStop = false;
            // 
            // lb_cust_gr_cd
            // 
            this.lb_cust_gr_cd.AutoSize = true;
            this.lb_cust_gr_cd.Location = new System.Drawing.Point(10, 3);
            this.lb_cust_gr_cd.Name = "lb_cust_gr_cd";
            this.lb_cust_gr_cd.Size = new System.Drawing.Size(53, 12);
            this.lb_cust_gr_cd.TabIndex = 12;
            this.lb_cust_gr_cd.Text = "그룹코드";
            // 
            // pn_cust_cd
            // 
            this.pn_cust_cd.Controls.Add(this.cust_cd);
            this.pn_cust_cd.Controls.Add(this.lb_cust_cd);
            this.pn_cust_cd.Location = new System.Drawing.Point(697, 79);
            this.pn_cust_cd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_cust_cd.Name = "pn_cust_cd";
            this.pn_cust_cd.Size = new System.Drawing.Size(351, 22);
            this.pn_cust_cd.TabIndex = 0;
            // 
            // cust_cd
            // 
            this.cust_cd.Enabled = false;
            this.cust_cd.Location = new System.Drawing.Point(166, 1);
            this.cust_cd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cust_cd.Name = "cust_cd";
            this.cust_cd.Size = new System.Drawing.Size(182, 21);
            this.cust_cd.TabIndex = 12;
            this.cust_cd.TextChanged += new System.EventHandler(this.cust_cd_TextChanged);
            // 
            // lb_cust_cd
            // 
            this.lb_cust_cd.AutoSize = true;
            this.lb_cust_cd.Location = new System.Drawing.Point(10, 6);
            this.lb_cust_cd.Name = "lb_cust_cd";
            this.lb_cust_cd.Size = new System.Drawing.Size(65, 12);
            this.lb_cust_cd.TabIndex = 13;
            this.lb_cust_cd.Text = "관계자코드";
            // 
            // pn_cust_dng2
            // 
            this.pn_cust_dng2.Controls.Add(this.cust_dng2);
            this.pn_cust_dng2.Controls.Add(this.lb_cust_dng2);
            this.pn_cust_dng2.Location = new System.Drawing.Point(1085, 118);
            this.pn_cust_dng2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_cust_dng2.Name = "pn_cust_dng2";
            this.pn_cust_dng2.Size = new System.Drawing.Size(351, 22);
            this.pn_cust_dng2.TabIndex = 35;
            this.pn_cust_dng2.Visible = false;
            // 
            // cust_dng2
            // 
            this.cust_dng2.Location = new System.Drawing.Point(166, 1);
            this.cust_dng2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cust_dng2.Name = "cust_dng2";
            this.cust_dng2.Size = new System.Drawing.Size(263, 21);
            this.cust_dng2.TabIndex = 13;
            this.cust_dng2.TabStop = false;
            // 
            // lb_cust_dng2
            // 
            this.lb_cust_dng2.AutoSize = true;
            this.lb_cust_dng2.Location = new System.Drawing.Point(10, 3);
            this.lb_cust_dng2.Name = "lb_cust_dng2";
            this.lb_cust_dng2.Size = new System.Drawing.Size(59, 12);
            this.lb_cust_dng2.TabIndex = 14;
            this.lb_cust_dng2.Text = "등록번호1";
            // 
            // pn_cust_dng3
            // 
            this.pn_cust_dng3.Controls.Add(this.cust_dng3);
            this.pn_cust_dng3.Controls.Add(this.lb_cust_dng3);
            this.pn_cust_dng3.Location = new System.Drawing.Point(1085, 157);
            this.pn_cust_dng3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_cust_dng3.Name = "pn_cust_dng3";
            this.pn_cust_dng3.Size = new System.Drawing.Size(351, 22);
            this.pn_cust_dng3.TabIndex = 36;
            this.pn_cust_dng3.Visible = false;
            // 
            // cust_dng3
            // 
            this.cust_dng3.Location = new System.Drawing.Point(166, 1);
            this.cust_dng3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cust_dng3.Name = "cust_dng3";
            this.cust_dng3.Size = new System.Drawing.Size(263, 21);
            this.cust_dng3.TabIndex = 14;
            this.cust_dng3.TabStop = false;
            // 
            // lb_cust_dng3
            // 
            this.lb_cust_dng3.AutoSize = true;
            this.lb_cust_dng3.Location = new System.Drawing.Point(10, 3);
            this.lb_cust_dng3.Name = "lb_cust_dng3";
            this.lb_cust_dng3.Size = new System.Drawing.Size(59, 12);
            this.lb_cust_dng3.TabIndex = 15;
            this.lb_cust_dng3.Text = "등록번호2";
            // 
            // pn_cust_dng4
            // 
            this.pn_cust_dng4.Controls.Add(this.cust_dng4);
            this.pn_cust_dng4.Controls.Add(this.lb_cust_dng4);
            this.pn_cust_dng4.Location = new System.Drawing.Point(1085, 195);
            this.pn_cust_dng4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_cust_dng4.Name = "pn_cust_dng4";
            this.pn_cust_dng4.Size = new System.Drawing.Size(351, 22);
            this.pn_cust_dng4.TabIndex = 37;
            this.pn_cust_dng4.Visible = false;
            // 
            // cust_dng4
            // 
            this.cust_dng4.Location = new System.Drawing.Point(166, 1);
            this.cust_dng4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cust_dng4.Name = "cust_dng4";
            this.cust_dng4.Size = new System.Drawing.Size(263, 21);
            this.cust_dng4.TabIndex = 15;
            this.cust_dng4.TabStop = false;
            // 
            // lb_cust_dng4
            // 
            this.lb_cust_dng4.AutoSize = true;
            this.lb_cust_dng4.Location = new System.Drawing.Point(10, 3);
            this.lb_cust_dng4.Name = "lb_cust_dng4";
            this.lb_cust_dng4.Size = new System.Drawing.Size(59, 12);
            this.lb_cust_dng4.TabIndex = 16;
            this.lb_cust_dng4.Text = "등록번호3";
            // 
            // pn_cust_dng5
            // 
            this.pn_cust_dng5.Controls.Add(this.cust_dng5);
            this.pn_cust_dng5.Controls.Add(this.lb_cust_dng5);
            this.pn_cust_dng5.Location = new System.Drawing.Point(1085, 234);
            this.pn_cust_dng5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_cust_dng5.Name = "pn_cust_dng5";
            this.pn_cust_dng5.Size = new System.Drawing.Size(351, 22);
            this.pn_cust_dng5.TabIndex = 38;
            this.pn_cust_dng5.Visible = false;
            // 
            // cust_dng5
            // 
            this.cust_dng5.Location = new System.Drawing.Point(166, 1);
            this.cust_dng5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cust_dng5.Name = "cust_dng5";
            this.cust_dng5.Size = new System.Drawing.Size(263, 21);
            this.cust_dng5.TabIndex = 16;
            this.cust_dng5.TabStop = false;
            // 
            // lb_cust_dng5
            // 
            this.lb_cust_dng5.AutoSize = true;
            this.lb_cust_dng5.Location = new System.Drawing.Point(10, 3);
            this.lb_cust_dng5.Name = "lb_cust_dng5";
            this.lb_cust_dng5.Size = new System.Drawing.Size(59, 12);
            this.lb_cust_dng5.TabIndex = 17;
            this.lb_cust_dng5.Text = "등록번호4";
            // 
            // pn_cust_addr2
            // 
            this.pn_cust_addr2.Controls.Add(this.cust_addr5);
            this.pn_cust_addr2.Controls.Add(this.cust_addr4);
            this.pn_cust_addr2.Controls.Add(this.cust_addr3);
            this.pn_cust_addr2.Controls.Add(this.cust_addr2);
            this.pn_cust_addr2.Controls.Add(this.lb_cust_addr2);
            this.pn_cust_addr2.Location = new System.Drawing.Point(697, 485);
            this.pn_cust_addr2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_cust_addr2.Name = "pn_cust_addr2";
            this.pn_cust_addr2.Size = new System.Drawing.Size(662, 25);
            this.pn_cust_addr2.TabIndex = 11;
            // 
            // cust_addr5
            // 
            this.cust_addr5.Location = new System.Drawing.Point(528, 3);
            this.cust_addr5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cust_addr5.Name = "cust_addr5";
            this.cust_addr5.Size = new System.Drawing.Size(128, 21);
            this.cust_addr5.TabIndex = 20;
            this.cust_addr5.TextChanged += new System.EventHandler(this.cust_cd_TextChanged);
            // 
            // cust_addr4
            // 
            this.cust_addr4.Location = new System.Drawing.Point(415, 2);
            this.cust_addr4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cust_addr4.Name = "cust_addr4";
            this.cust_addr4.Size = new System.Drawing.Size(108, 21);
            this.cust_addr4.TabIndex = 19;
            this.cust_addr4.TextChanged += new System.EventHandler(this.cust_cd_TextChanged);
            // 
            // cust_addr3
            // 
            this.cust_addr3.Location = new System.Drawing.Point(296, 2);
            this.cust_addr3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cust_addr3.Name = "cust_addr3";
            this.cust_addr3.Size = new System.Drawing.Size(108, 21);
            this.cust_addr3.TabIndex = 18;
            this.cust_addr3.TextChanged += new System.EventHandler(this.cust_cd_TextChanged);
            // 
            // cust_addr2
            // 
            this.cust_addr2.Location = new System.Drawing.Point(166, 1);
            this.cust_addr2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cust_addr2.Name = "cust_addr2";
            this.cust_addr2.Size = new System.Drawing.Size(108, 21);
            this.cust_addr2.TabIndex = 17;
            this.cust_addr2.TextChanged += new System.EventHandler(this.cust_cd_TextChanged);
            // 
            // lb_cust_addr2
            // 
            this.lb_cust_addr2.AutoSize = true;
            this.lb_cust_addr2.Location = new System.Drawing.Point(10, 3);
            this.lb_cust_addr2.Name = "lb_cust_addr2";
            this.lb_cust_addr2.Size = new System.Drawing.Size(71, 12);
            this.lb_cust_addr2.TabIndex = 18;
            this.lb_cust_addr2.Text = "도로명주소1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridControl1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 35);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(689, 649);
            this.panel2.TabIndex = 129;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridControl1.EmbeddedNavigator
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.gridControl1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridControl1.Location = new System.Drawing.Point(0, 20);
            this.gridControl1.MainView = this.gridView_cust;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(689, 629);
            this.gridControl1.TabIndex = 207;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_cust,
            this.gridView3});
            // 
            // gridView_cust
            // 
            this.gridView_cust.DetailHeight = 327;
            this.gridView_cust.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView_cust.GridControl = this.gridControl1;
            this.gridView_cust.Name = "gridView_cust";
            this.gridView_cust.OptionsBehavior.Editable = false;
            this.gridView_cust.OptionsBehavior.ReadOnly = true;
            this.gridView_cust.OptionsCustomization.AllowFilter = false;
            this.gridView_cust.OptionsFind.ShowSearchNavButtons = false;
            this.gridView_cust.OptionsSelection.MultiSelect = true;
            this.gridView_cust.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_cust.OptionsView.ShowGroupPanel = false;
            this.gridView_cust.RowHeight = 31;
            this.gridView_cust.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_cust_FocusedRowChanged);
            // 
            // gridView3
            // 
            this.gridView3.DetailHeight = 327;
            this.gridView3.GridControl = this.gridControl1;
            this.gridView3.Name = "gridView3";
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(689, 20);
            this.panel3.TabIndex = 24;
            // 
            // FormInsCust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(136, 76);
            this.ClientSize = new System.Drawing.Size(1361, 701);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pn_cust_div);
            this.Controls.Add(this.pn_cust_div2);
            this.Controls.Add(this.pn_cust_dae);
            this.Controls.Add(this.pn_cust_nm);
            this.Controls.Add(this.pn_cust_license);
            this.Controls.Add(this.pn_cust_dng1);
            this.Controls.Add(this.pn_cust_sabun);
            this.Controls.Add(this.pn_cust_lawno);
            this.Controls.Add(this.pn_cust_tel);
            this.Controls.Add(this.pn_cust_addr1);
            this.Controls.Add(this.pn_cust_gr_cd);
            this.Controls.Add(this.pn_cust_cd);
            this.Controls.Add(this.pn_cust_dng2);
            this.Controls.Add(this.pn_cust_dng3);
            this.Controls.Add(this.pn_cust_dng4);
            this.Controls.Add(this.pn_cust_dng5);
            this.Controls.Add(this.pn_cust_addr2);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FormInsCust";
            this.Text = "FormInsCust";
            this.Load += new System.EventHandler(this.FormInsCust_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pn_cust_div.ResumeLayout(false);
            this.pn_cust_div.PerformLayout();
            this.pn_cust_div2.ResumeLayout(false);
            this.pn_cust_div2.PerformLayout();
            this.pn_cust_dae.ResumeLayout(false);
            this.pn_cust_dae.PerformLayout();
            this.pn_cust_nm.ResumeLayout(false);
            this.pn_cust_nm.PerformLayout();
            this.pn_cust_license.ResumeLayout(false);
            this.pn_cust_license.PerformLayout();
            this.pn_cust_dng1.ResumeLayout(false);
            this.pn_cust_dng1.PerformLayout();
            this.pn_cust_sabun.ResumeLayout(false);
            this.pn_cust_sabun.PerformLayout();
            this.pn_cust_lawno.ResumeLayout(false);
            this.pn_cust_lawno.PerformLayout();
            this.pn_cust_tel.ResumeLayout(false);
            this.pn_cust_tel.PerformLayout();
            this.pn_cust_addr1.ResumeLayout(false);
            this.pn_cust_addr1.PerformLayout();
            this.pn_cust_gr_cd.ResumeLayout(false);
            this.pn_cust_gr_cd.PerformLayout();
            this.pn_cust_cd.ResumeLayout(false);
            this.pn_cust_cd.PerformLayout();
            this.pn_cust_dng2.ResumeLayout(false);
            this.pn_cust_dng2.PerformLayout();
            this.pn_cust_dng3.ResumeLayout(false);
            this.pn_cust_dng3.PerformLayout();
            this.pn_cust_dng4.ResumeLayout(false);
            this.pn_cust_dng4.PerformLayout();
            this.pn_cust_dng5.ResumeLayout(false);
            this.pn_cust_dng5.PerformLayout();
            this.pn_cust_addr2.ResumeLayout(false);
            this.pn_cust_addr2.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_cust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnPost;
        private System.Windows.Forms.Panel pn_cust_div;
        private System.Windows.Forms.Label lb_cust_div;
        private System.Windows.Forms.ComboBox cust_div;
        private System.Windows.Forms.Panel pn_cust_div2;
        private System.Windows.Forms.Label lb_cust_div2;
        private System.Windows.Forms.ComboBox cust_div2;
        private System.Windows.Forms.Panel pn_cust_dae;
        private System.Windows.Forms.Label lb_cust_dae;
        private System.Windows.Forms.TextBox cust_dae;
        private System.Windows.Forms.Panel pn_cust_nm;
        private System.Windows.Forms.Label lb_cust_nm;
        private System.Windows.Forms.TextBox cust_nm;
        private System.Windows.Forms.Panel pn_cust_license;
        private System.Windows.Forms.Label lb_cust_license;
        private System.Windows.Forms.TextBox cust_license;
        private System.Windows.Forms.Panel pn_cust_dng1;
        private System.Windows.Forms.Label lb_cust_dng1;
        private System.Windows.Forms.TextBox cust_dng1;
        private System.Windows.Forms.Panel pn_cust_sabun;
        private System.Windows.Forms.Label lb_cust_sabun;
        private System.Windows.Forms.Panel pn_cust_lawno;
        private System.Windows.Forms.Label lb_cust_lawno;
        private System.Windows.Forms.TextBox cust_lawno;
        private System.Windows.Forms.Panel pn_cust_tel;
        private System.Windows.Forms.Label lb_cust_tel;
        private System.Windows.Forms.TextBox cust_tel;
        private System.Windows.Forms.Panel pn_cust_addr1;
        private System.Windows.Forms.Label lb_cust_addr1;
        private System.Windows.Forms.Panel pn_cust_gr_cd;
        private System.Windows.Forms.Label lb_cust_gr_cd;
        private System.Windows.Forms.TextBox cust_gr_cd;
        private System.Windows.Forms.Panel pn_cust_cd;
        private System.Windows.Forms.Label lb_cust_cd;
        private System.Windows.Forms.TextBox cust_cd;
        private System.Windows.Forms.Panel pn_cust_dng2;
        private System.Windows.Forms.Label lb_cust_dng2;
        private System.Windows.Forms.TextBox cust_dng2;
        private System.Windows.Forms.Panel pn_cust_dng3;
        private System.Windows.Forms.Label lb_cust_dng3;
        private System.Windows.Forms.TextBox cust_dng3;
        private System.Windows.Forms.Panel pn_cust_dng4;
        private System.Windows.Forms.Label lb_cust_dng4;
        private System.Windows.Forms.TextBox cust_dng4;
        private System.Windows.Forms.Panel pn_cust_dng5;
        private System.Windows.Forms.Label lb_cust_dng5;
        private System.Windows.Forms.TextBox cust_dng5;
        private System.Windows.Forms.Panel pn_cust_addr2;
        private System.Windows.Forms.Label lb_cust_addr2;
        private System.Windows.Forms.TextBox cust_addr2;
        private System.Windows.Forms.TextBox cust_addr3;
        private System.Windows.Forms.TextBox cust_addr4;
        private System.Windows.Forms.TextBox cust_addr5;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.CheckBox cPDF;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_cust;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.MaskedTextBox cust_sabun;
        private System.Windows.Forms.Button btnGetMy;
        private System.Windows.Forms.ImageList imageListbutton;
        private System.Windows.Forms.TextBox cust_addr1;
    }
}
