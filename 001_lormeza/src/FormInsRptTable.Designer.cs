namespace lormeza
{
    partial class FormInsRptTable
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
            this.btnQuery = new System.Windows.Forms.Button();
            this.pn_filenameUri1 = new System.Windows.Forms.Panel();
            this.ComFieldNM = new System.Windows.Forms.TextBox();
            this.lb_filenameUri1 = new System.Windows.Forms.Label();
            this.btnCheck = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.pn_filename1 = new System.Windows.Forms.Panel();
            this.FieldNM = new System.Windows.Forms.TextBox();
            this.lb_filename1 = new System.Windows.Forms.Label();
            this.pn_stepwid = new System.Windows.Forms.Panel();
            this.ProgramID = new System.Windows.Forms.TextBox();
            this.lb_stepwid = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnCheck2 = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.cdiv2 = new System.Windows.Forms.ComboBox();
            this.btnPost = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.pn_kong = new System.Windows.Forms.Panel();
            this.FieldSize = new System.Windows.Forms.TextBox();
            this.lb_kong = new System.Windows.Forms.Label();
            this.pn_filename3 = new System.Windows.Forms.Panel();
            this.btnSelect = new System.Windows.Forms.Button();
            this.div2 = new System.Windows.Forms.TextBox();
            this.etc111 = new System.Windows.Forms.Label();
            this.pn_filenameUri2 = new System.Windows.Forms.Panel();
            this.ComFieldInd = new System.Windows.Forms.TextBox();
            this.lb_filenameUri2 = new System.Windows.Forms.Label();
            this.pn_filename2 = new System.Windows.Forms.Panel();
            this.div1 = new System.Windows.Forms.ComboBox();
            this.lb_filename2 = new System.Windows.Forms.Label();
            this.Title = new System.Windows.Forms.TextBox();
            this.lb_business_name = new System.Windows.Forms.Label();
            this.pn_business_name = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView_rpt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.div3 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.div4 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.div5 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnUpload = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.button4 = new System.Windows.Forms.Button();
            this.pn_filenameUri1.SuspendLayout();
            this.pn_filename1.SuspendLayout();
            this.pn_stepwid.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pn_kong.SuspendLayout();
            this.pn_filename3.SuspendLayout();
            this.pn_filenameUri2.SuspendLayout();
            this.pn_filename2.SuspendLayout();
            this.pn_business_name.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_rpt)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(105, 10);
            this.btnQuery.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(120, 34);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "조회";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // pn_filenameUri1
            // 
            this.pn_filenameUri1.Controls.Add(this.ComFieldNM);
            this.pn_filenameUri1.Controls.Add(this.lb_filenameUri1);
            this.pn_filenameUri1.Location = new System.Drawing.Point(888, 347);
            this.pn_filenameUri1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filenameUri1.Name = "pn_filenameUri1";
            this.pn_filenameUri1.Size = new System.Drawing.Size(438, 28);
            this.pn_filenameUri1.TabIndex = 237;
            // 
            // ComFieldNM
            // 
            this.ComFieldNM.Location = new System.Drawing.Point(166, 1);
            this.ComFieldNM.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ComFieldNM.Name = "ComFieldNM";
            this.ComFieldNM.Size = new System.Drawing.Size(263, 21);
            this.ComFieldNM.TabIndex = 4;
            this.ComFieldNM.TextChanged += new System.EventHandler(this.Title_TextChanged);
            // 
            // lb_filenameUri1
            // 
            this.lb_filenameUri1.AutoSize = true;
            this.lb_filenameUri1.Location = new System.Drawing.Point(10, 3);
            this.lb_filenameUri1.Name = "lb_filenameUri1";
            this.lb_filenameUri1.Size = new System.Drawing.Size(79, 12);
            this.lb_filenameUri1.TabIndex = 5;
            this.lb_filenameUri1.Text = "ComFieldNM";
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(1036, 0);
            this.btnCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(171, 20);
            this.btnCheck.TabIndex = 4;
            this.btnCheck.Text = "excel체크리스트비상주";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(320, 10);
            this.btnNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(120, 34);
            this.btnNew.TabIndex = 3;
            this.btnNew.Text = "기본생성";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // pn_filename1
            // 
            this.pn_filename1.Controls.Add(this.FieldNM);
            this.pn_filename1.Controls.Add(this.lb_filename1);
            this.pn_filename1.Location = new System.Drawing.Point(888, 251);
            this.pn_filename1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filename1.Name = "pn_filename1";
            this.pn_filename1.Size = new System.Drawing.Size(438, 28);
            this.pn_filename1.TabIndex = 235;
            // 
            // FieldNM
            // 
            this.FieldNM.Location = new System.Drawing.Point(166, 1);
            this.FieldNM.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.FieldNM.Name = "FieldNM";
            this.FieldNM.Size = new System.Drawing.Size(263, 21);
            this.FieldNM.TabIndex = 2;
            this.FieldNM.Text = "1동";
            this.FieldNM.TextChanged += new System.EventHandler(this.Title_TextChanged);
            // 
            // lb_filename1
            // 
            this.lb_filename1.AutoSize = true;
            this.lb_filename1.Location = new System.Drawing.Point(10, 3);
            this.lb_filename1.Name = "lb_filename1";
            this.lb_filename1.Size = new System.Drawing.Size(52, 12);
            this.lb_filename1.TabIndex = 3;
            this.lb_filename1.Text = "FieldNM";
            // 
            // pn_stepwid
            // 
            this.pn_stepwid.Controls.Add(this.ProgramID);
            this.pn_stepwid.Controls.Add(this.lb_stepwid);
            this.pn_stepwid.Location = new System.Drawing.Point(888, 170);
            this.pn_stepwid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_stepwid.Name = "pn_stepwid";
            this.pn_stepwid.Size = new System.Drawing.Size(438, 28);
            this.pn_stepwid.TabIndex = 234;
            // 
            // ProgramID
            // 
            this.ProgramID.Location = new System.Drawing.Point(166, 1);
            this.ProgramID.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ProgramID.Name = "ProgramID";
            this.ProgramID.Size = new System.Drawing.Size(263, 21);
            this.ProgramID.TabIndex = 1;
            this.ProgramID.Text = "A";
            this.ProgramID.TextChanged += new System.EventHandler(this.Title_TextChanged);
            // 
            // lb_stepwid
            // 
            this.lb_stepwid.AutoSize = true;
            this.lb_stepwid.Location = new System.Drawing.Point(10, 3);
            this.lb_stepwid.Name = "lb_stepwid";
            this.lb_stepwid.Size = new System.Drawing.Size(64, 12);
            this.lb_stepwid.TabIndex = 2;
            this.lb_stepwid.Text = "ProgramID";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.btnCopy);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.btnCheck2);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.cdiv2);
            this.panel1.Controls.Add(this.btnCheck);
            this.panel1.Controls.Add(this.btnNew);
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Controls.Add(this.btnPost);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1445, 70);
            this.panel1.TabIndex = 233;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(1212, 46);
            this.button3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(171, 20);
            this.button3.TabIndex = 14;
            this.button3.Text = "excel세부사항(비상주단계)";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(830, 11);
            this.btnCopy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(120, 34);
            this.btnCopy.TabIndex = 13;
            this.btnCopy.Text = "복사";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(1212, 2);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(171, 20);
            this.button2.TabIndex = 12;
            this.button2.Text = "excel착안사항";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnCheck2
            // 
            this.btnCheck2.Location = new System.Drawing.Point(1036, 45);
            this.btnCheck2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCheck2.Name = "btnCheck2";
            this.btnCheck2.Size = new System.Drawing.Size(171, 23);
            this.btnCheck2.TabIndex = 11;
            this.btnCheck2.Text = "excel체크리스트상주";
            this.btnCheck2.UseVisualStyleBackColor = true;
            this.btnCheck2.Click += new System.EventHandler(this.btnCheck2_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Orange;
            this.btnDelete.Location = new System.Drawing.Point(698, 11);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 34);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "삭제";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // cdiv2
            // 
            this.cdiv2.FormattingEnabled = true;
            this.cdiv2.Items.AddRange(new object[] {
            "list",
            "list2",
            "list3",
            "form",
            "form2",
            "form3"});
            this.cdiv2.Location = new System.Drawing.Point(10, 23);
            this.cdiv2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cdiv2.Name = "cdiv2";
            this.cdiv2.Size = new System.Drawing.Size(90, 20);
            this.cdiv2.TabIndex = 9;
            this.cdiv2.Text = "list1";
            // 
            // btnPost
            // 
            this.btnPost.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btnPost.Location = new System.Drawing.Point(508, 10);
            this.btnPost.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(120, 34);
            this.btnPost.TabIndex = 0;
            this.btnPost.Text = "저장";
            this.btnPost.UseVisualStyleBackColor = false;
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.PaleTurquoise;
            this.button1.Location = new System.Drawing.Point(1288, 74);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 34);
            this.button1.TabIndex = 14;
            this.button1.Text = "a저장";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // pn_kong
            // 
            this.pn_kong.Controls.Add(this.FieldSize);
            this.pn_kong.Controls.Add(this.lb_kong);
            this.pn_kong.Location = new System.Drawing.Point(888, 299);
            this.pn_kong.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_kong.Name = "pn_kong";
            this.pn_kong.Size = new System.Drawing.Size(438, 28);
            this.pn_kong.TabIndex = 236;
            // 
            // FieldSize
            // 
            this.FieldSize.Location = new System.Drawing.Point(166, 1);
            this.FieldSize.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.FieldSize.Name = "FieldSize";
            this.FieldSize.Size = new System.Drawing.Size(263, 21);
            this.FieldSize.TabIndex = 3;
            this.FieldSize.Text = "1공사전단계";
            this.FieldSize.TextChanged += new System.EventHandler(this.Title_TextChanged);
            // 
            // lb_kong
            // 
            this.lb_kong.AutoSize = true;
            this.lb_kong.Location = new System.Drawing.Point(10, 3);
            this.lb_kong.Name = "lb_kong";
            this.lb_kong.Size = new System.Drawing.Size(57, 12);
            this.lb_kong.TabIndex = 4;
            this.lb_kong.Text = "FieldSize";
            // 
            // pn_filename3
            // 
            this.pn_filename3.Controls.Add(this.btnSelect);
            this.pn_filename3.Controls.Add(this.div2);
            this.pn_filename3.Controls.Add(this.etc111);
            this.pn_filename3.Location = new System.Drawing.Point(888, 491);
            this.pn_filename3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filename3.Name = "pn_filename3";
            this.pn_filename3.Size = new System.Drawing.Size(438, 28);
            this.pn_filename3.TabIndex = 240;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(46, 1);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(108, 20);
            this.btnSelect.TabIndex = 261;
            this.btnSelect.Text = "양식파일선택";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // div2
            // 
            this.div2.Location = new System.Drawing.Point(166, 1);
            this.div2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.div2.Name = "div2";
            this.div2.Size = new System.Drawing.Size(263, 21);
            this.div2.TabIndex = 7;
            this.div2.TextChanged += new System.EventHandler(this.Title_TextChanged);
            // 
            // etc111
            // 
            this.etc111.AutoSize = true;
            this.etc111.Location = new System.Drawing.Point(10, 3);
            this.etc111.Name = "etc111";
            this.etc111.Size = new System.Drawing.Size(27, 12);
            this.etc111.TabIndex = 8;
            this.etc111.Text = "div2";
            // 
            // pn_filenameUri2
            // 
            this.pn_filenameUri2.Controls.Add(this.ComFieldInd);
            this.pn_filenameUri2.Controls.Add(this.lb_filenameUri2);
            this.pn_filenameUri2.Location = new System.Drawing.Point(888, 395);
            this.pn_filenameUri2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filenameUri2.Name = "pn_filenameUri2";
            this.pn_filenameUri2.Size = new System.Drawing.Size(438, 28);
            this.pn_filenameUri2.TabIndex = 238;
            // 
            // ComFieldInd
            // 
            this.ComFieldInd.Location = new System.Drawing.Point(166, 1);
            this.ComFieldInd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ComFieldInd.Name = "ComFieldInd";
            this.ComFieldInd.Size = new System.Drawing.Size(263, 21);
            this.ComFieldInd.TabIndex = 5;
            this.ComFieldInd.TextChanged += new System.EventHandler(this.Title_TextChanged);
            // 
            // lb_filenameUri2
            // 
            this.lb_filenameUri2.AutoSize = true;
            this.lb_filenameUri2.Location = new System.Drawing.Point(10, 3);
            this.lb_filenameUri2.Name = "lb_filenameUri2";
            this.lb_filenameUri2.Size = new System.Drawing.Size(76, 12);
            this.lb_filenameUri2.TabIndex = 6;
            this.lb_filenameUri2.Text = "ComFieldInd";
            // 
            // pn_filename2
            // 
            this.pn_filename2.Controls.Add(this.div1);
            this.pn_filename2.Controls.Add(this.lb_filename2);
            this.pn_filename2.Location = new System.Drawing.Point(888, 443);
            this.pn_filename2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_filename2.Name = "pn_filename2";
            this.pn_filename2.Size = new System.Drawing.Size(438, 28);
            this.pn_filename2.TabIndex = 239;
            // 
            // div1
            // 
            this.div1.FormattingEnabled = true;
            this.div1.Items.AddRange(new object[] {
            "list",
            "form",
            "list0"});
            this.div1.Location = new System.Drawing.Point(166, 10);
            this.div1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.div1.Name = "div1";
            this.div1.Size = new System.Drawing.Size(263, 20);
            this.div1.TabIndex = 8;
            this.div1.SelectedIndexChanged += new System.EventHandler(this.Title_TextChanged);
            this.div1.TabIndexChanged += new System.EventHandler(this.Title_TextChanged);
            // 
            // lb_filename2
            // 
            this.lb_filename2.AutoSize = true;
            this.lb_filename2.Location = new System.Drawing.Point(10, 3);
            this.lb_filename2.Name = "lb_filename2";
            this.lb_filename2.Size = new System.Drawing.Size(27, 12);
            this.lb_filename2.TabIndex = 7;
            this.lb_filename2.Text = "div1";
            // 
            // Title
            // 
            this.Title.Location = new System.Drawing.Point(166, 1);
            this.Title.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Title.Name = "Title";
            this.Title.Size = new System.Drawing.Size(263, 21);
            this.Title.TabIndex = 8;
            this.Title.TextChanged += new System.EventHandler(this.Title_TextChanged);
            // 
            // lb_business_name
            // 
            this.lb_business_name.AutoSize = true;
            this.lb_business_name.Location = new System.Drawing.Point(10, 3);
            this.lb_business_name.Name = "lb_business_name";
            this.lb_business_name.Size = new System.Drawing.Size(29, 12);
            this.lb_business_name.TabIndex = 9;
            this.lb_business_name.Text = "Title";
            // 
            // pn_business_name
            // 
            this.pn_business_name.Controls.Add(this.Title);
            this.pn_business_name.Controls.Add(this.lb_business_name);
            this.pn_business_name.Location = new System.Drawing.Point(888, 207);
            this.pn_business_name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_business_name.Name = "pn_business_name";
            this.pn_business_name.Size = new System.Drawing.Size(438, 28);
            this.pn_business_name.TabIndex = 241;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.gridControl1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(0, 70);
            this.panel6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(788, 644);
            this.panel6.TabIndex = 256;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView_rpt;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(788, 644);
            this.gridControl1.TabIndex = 26;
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
            // panel2
            // 
            this.panel2.Controls.Add(this.div3);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(888, 526);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(438, 28);
            this.panel2.TabIndex = 257;
            // 
            // div3
            // 
            this.div3.Location = new System.Drawing.Point(166, 3);
            this.div3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.div3.Name = "div3";
            this.div3.Size = new System.Drawing.Size(263, 21);
            this.div3.TabIndex = 4;
            this.div3.TextChanged += new System.EventHandler(this.Title_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "div3";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.div4);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Location = new System.Drawing.Point(888, 574);
            this.panel4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(438, 28);
            this.panel4.TabIndex = 258;
            // 
            // div4
            // 
            this.div4.Location = new System.Drawing.Point(166, 1);
            this.div4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.div4.Name = "div4";
            this.div4.Size = new System.Drawing.Size(263, 21);
            this.div4.TabIndex = 5;
            this.div4.TextChanged += new System.EventHandler(this.Title_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(116, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "div4(print visivle1,0)";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.div5);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Location = new System.Drawing.Point(888, 622);
            this.panel5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(438, 28);
            this.panel5.TabIndex = 259;
            // 
            // div5
            // 
            this.div5.Location = new System.Drawing.Point(166, 1);
            this.div5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.div5.Name = "div5";
            this.div5.Size = new System.Drawing.Size(263, 21);
            this.div5.TabIndex = 6;
            this.div5.TextChanged += new System.EventHandler(this.Title_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "div5";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(979, 647);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(88, 40);
            this.pictureBox1.TabIndex = 262;
            this.pictureBox1.TabStop = false;
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(1331, 494);
            this.btnUpload.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(77, 20);
            this.btnUpload.TabIndex = 263;
            this.btnUpload.Text = "Upload";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(1213, 23);
            this.button4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(171, 23);
            this.button4.TabIndex = 15;
            this.button4.Text = "excel auth create";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // FormInsRptTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1445, 714);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.pn_filenameUri1);
            this.Controls.Add(this.pn_filename1);
            this.Controls.Add(this.pn_stepwid);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pn_kong);
            this.Controls.Add(this.pn_filename3);
            this.Controls.Add(this.pn_filenameUri2);
            this.Controls.Add(this.pn_filename2);
            this.Controls.Add(this.pn_business_name);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FormInsRptTable";
            this.Text = "FormInsRptTable";
            this.Load += new System.EventHandler(this.FormInsRptTable_Load);
            this.pn_filenameUri1.ResumeLayout(false);
            this.pn_filenameUri1.PerformLayout();
            this.pn_filename1.ResumeLayout(false);
            this.pn_filename1.PerformLayout();
            this.pn_stepwid.ResumeLayout(false);
            this.pn_stepwid.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pn_kong.ResumeLayout(false);
            this.pn_kong.PerformLayout();
            this.pn_filename3.ResumeLayout(false);
            this.pn_filename3.PerformLayout();
            this.pn_filenameUri2.ResumeLayout(false);
            this.pn_filenameUri2.PerformLayout();
            this.pn_filename2.ResumeLayout(false);
            this.pn_filename2.PerformLayout();
            this.pn_business_name.ResumeLayout(false);
            this.pn_business_name.PerformLayout();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_rpt)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Panel pn_filenameUri1;
        private System.Windows.Forms.TextBox ComFieldNM;
        private System.Windows.Forms.Label lb_filenameUri1;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Panel pn_filename1;
        private System.Windows.Forms.TextBox FieldNM;
        private System.Windows.Forms.Label lb_filename1;
        private System.Windows.Forms.Panel pn_stepwid;
        private System.Windows.Forms.TextBox ProgramID;
        private System.Windows.Forms.Label lb_stepwid;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnPost;
        private System.Windows.Forms.Panel pn_kong;
        private System.Windows.Forms.TextBox FieldSize;
        private System.Windows.Forms.Label lb_kong;
        private System.Windows.Forms.Panel pn_filename3;
        private System.Windows.Forms.TextBox div2;
        private System.Windows.Forms.Label etc111;
        private System.Windows.Forms.Panel pn_filenameUri2;
        private System.Windows.Forms.TextBox ComFieldInd;
        private System.Windows.Forms.Label lb_filenameUri2;
        private System.Windows.Forms.Panel pn_filename2;
        private System.Windows.Forms.Label lb_filename2;
        private System.Windows.Forms.TextBox Title;
        private System.Windows.Forms.Label lb_business_name;
        private System.Windows.Forms.Panel pn_business_name;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_rpt;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox div3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox div4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox div5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.ComboBox div1;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.ComboBox cdiv2;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnCheck2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
    }
}
