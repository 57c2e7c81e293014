namespace lormeza
{
    public partial class FormWorkSummary2 : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(lormeza.FormWorkSummary2));
            pn_w16_ok_number = new System.Windows.Forms.Panel();
            w16_ok_number = new System.Windows.Forms.TextBox();
            lb_w16_ok_number = new System.Windows.Forms.Label();
            pn_w15_ok_day = new System.Windows.Forms.Panel();
            dw15_ok_day = new System.Windows.Forms.DateTimePicker();
            w15_ok_day = new System.Windows.Forms.TextBox();
            lb_w15_ok_day = new System.Windows.Forms.Label();
            pn_w17_start_day = new System.Windows.Forms.Panel();
            dw17_start_day = new System.Windows.Forms.DateTimePicker();
            w17_start_day = new System.Windows.Forms.TextBox();
            lb_w17_start_day = new System.Windows.Forms.Label();
            pn_w18_tobe_completed_day = new System.Windows.Forms.Panel();
            dw18_tobe_completed_day = new System.Windows.Forms.DateTimePicker();
            w18_tobe_completed_day = new System.Windows.Forms.TextBox();
            lb_w18_tobe_completed_day = new System.Windows.Forms.Label();
            pn_w25_desc = new System.Windows.Forms.Panel();
            w25_desc = new System.Windows.Forms.TextBox();
            lb_w25_desc = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            panel20 = new System.Windows.Forms.Panel();
            pn_w20_supervision_work = new System.Windows.Forms.Panel();
            w20_supervision_work = new System.Windows.Forms.ComboBox();
            lb_w20_supervision_work = new System.Windows.Forms.Label();
            pn_gr_cd = new System.Windows.Forms.Panel();
            gr_cd = new System.Windows.Forms.TextBox();
            lb_gr_cd = new System.Windows.Forms.Label();
            pn_userid = new System.Windows.Forms.Panel();
            userid = new System.Windows.Forms.TextBox();
            lb_userid = new System.Windows.Forms.Label();
            pn_w37_desc = new System.Windows.Forms.Panel();
            w37_desc = new System.Windows.Forms.TextBox();
            lb_w37_desc = new System.Windows.Forms.Label();
            pn_w36_desc = new System.Windows.Forms.Panel();
            w36_desc = new System.Windows.Forms.TextBox();
            lb_w36_desc = new System.Windows.Forms.Label();
            pn_w39_desc = new System.Windows.Forms.Panel();
            w39_desc = new System.Windows.Forms.TextBox();
            lb_w39_desc = new System.Windows.Forms.Label();
            pn_w38_desc = new System.Windows.Forms.Panel();
            w38_desc = new System.Windows.Forms.TextBox();
            lb_w38_desc = new System.Windows.Forms.Label();
            pn_w26_desc = new System.Windows.Forms.Panel();
            w26_desc = new System.Windows.Forms.TextBox();
            lb_w26_desc = new System.Windows.Forms.Label();
            btn_w26_desc = new System.Windows.Forms.Button();
            pn_w28_desc = new System.Windows.Forms.Panel();
            w28_desc = new System.Windows.Forms.TextBox();
            lb_w28_desc = new System.Windows.Forms.Label();
            btn_w28_desc = new System.Windows.Forms.Button();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView_worksum = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            panel3 = new System.Windows.Forms.Panel();
            panel30 = new System.Windows.Forms.Panel();
            panel14 = new System.Windows.Forms.Panel();
            w53_dam_gam = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            panel10 = new System.Windows.Forms.Panel();
            w58_jok_gami = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            panel7 = new System.Windows.Forms.Panel();
            w60_an_kwan = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            panel6 = new System.Windows.Forms.Panel();
            w61_pum_kwan = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            pn_w32_desc = new System.Windows.Forms.Panel();
            w32_desc = new System.Windows.Forms.TextBox();
            lb_w32_desc = new System.Windows.Forms.Label();
            pn_w31_desc = new System.Windows.Forms.Panel();
            w31_desc = new System.Windows.Forms.TextBox();
            lb_w31_desc = new System.Windows.Forms.Label();
            panel16 = new System.Windows.Forms.Panel();
            w55_super_gam = new System.Windows.Forms.TextBox();
            label13 = new System.Windows.Forms.Label();
            panel23 = new System.Windows.Forms.Panel();
            w84_amt = new System.Windows.Forms.TextBox();
            label18 = new System.Windows.Forms.Label();
            panel15 = new System.Windows.Forms.Panel();
            w57_kike_gamri = new System.Windows.Forms.TextBox();
            label12 = new System.Windows.Forms.Label();
            panel24 = new System.Windows.Forms.Panel();
            w83_amt = new System.Windows.Forms.TextBox();
            label19 = new System.Windows.Forms.Label();
            panel12 = new System.Windows.Forms.Panel();
            w56_tomok_gamri = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            panel22 = new System.Windows.Forms.Panel();
            w82_amt = new System.Windows.Forms.TextBox();
            label17 = new System.Windows.Forms.Label();
            pn_w23_supervision_sub = new System.Windows.Forms.Panel();
            w23_supervision_sub = new System.Windows.Forms.TextBox();
            lb_w23_supervision_sub = new System.Windows.Forms.Label();
            panel21 = new System.Windows.Forms.Panel();
            w81_amt = new System.Windows.Forms.TextBox();
            label16 = new System.Windows.Forms.Label();
            pn_w21_construction_company = new System.Windows.Forms.Panel();
            w21_construction_company = new System.Windows.Forms.TextBox();
            lb_w21_construction_company = new System.Windows.Forms.Label();
            pn_w22_manager = new System.Windows.Forms.Panel();
            w22_manager = new System.Windows.Forms.TextBox();
            lb_w22_manager = new System.Windows.Forms.Label();
            w86_amt = new System.Windows.Forms.TextBox();
            w85_amt = new System.Windows.Forms.TextBox();
            btn_w06_architectural_drawing = new System.Windows.Forms.Button();
            btn_w11_yeon_area = new System.Windows.Forms.Button();
            btn_w09_building_structure = new System.Windows.Forms.Button();
            btn_w27_desc = new System.Windows.Forms.Button();
            btn_w07_building_scale = new System.Windows.Forms.Button();
            btn_w08_building_scale = new System.Windows.Forms.Button();
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            btn_w34_desc = new System.Windows.Forms.Button();
            w35_desc = new System.Windows.Forms.TextBox();
            lb_w35_desc = new System.Windows.Forms.Label();
            pictureBox = new System.Windows.Forms.PictureBox();
            pn_w35_desc = new System.Windows.Forms.Panel();
            w03_land_area = new System.Windows.Forms.TextBox();
            w24_scale = new System.Windows.Forms.ComboBox();
            lb_w24_scale = new System.Windows.Forms.Label();
            pn_w33_desc = new System.Windows.Forms.Panel();
            w33_desc = new System.Windows.Forms.ComboBox();
            lb_w33_desc = new System.Windows.Forms.Label();
            pn_w34_desc = new System.Windows.Forms.Panel();
            w34_desc = new System.Windows.Forms.TextBox();
            lb_w34_desc = new System.Windows.Forms.Label();
            pn_w24_scale = new System.Windows.Forms.Panel();
            pn_w06_architectural_drawing = new System.Windows.Forms.Panel();
            w06_architectural_drawing = new System.Windows.Forms.TextBox();
            lb_w06_architectural_drawing = new System.Windows.Forms.Label();
            pn_w08_building_scale = new System.Windows.Forms.Panel();
            w08_building_scale = new System.Windows.Forms.TextBox();
            lb_w08_building_scale = new System.Windows.Forms.Label();
            pn_w07_building_scale = new System.Windows.Forms.Panel();
            w07_building_scale = new System.Windows.Forms.TextBox();
            lb_w07_building_scale = new System.Windows.Forms.Label();
            lb_w03_land_area = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            btnCopy = new System.Windows.Forms.Button();
            imageListbutton = new System.Windows.Forms.ImageList(this.components);
            btnPost = new System.Windows.Forms.Button();
            btnAppend = new System.Windows.Forms.Button();
            cPDF = new System.Windows.Forms.CheckBox();
            btnAllCreate = new System.Windows.Forms.Button();
            btnZip = new System.Windows.Forms.Button();
            btnRemote = new System.Windows.Forms.Button();
            btnPostCur = new System.Windows.Forms.Button();
            btnQuery = new System.Windows.Forms.Button();
            pn_w03_land_area = new System.Windows.Forms.Panel();
            w13_capacity_rate = new System.Windows.Forms.TextBox();
            w14_highest_height = new System.Windows.Forms.TextBox();
            lb_w14_highest_height = new System.Windows.Forms.Label();
            pn_w14_highest_height = new System.Windows.Forms.Panel();
            lb_w13_capacity_rate = new System.Windows.Forms.Label();
            pn_w27_desc = new System.Windows.Forms.Panel();
            w27_desc = new System.Windows.Forms.TextBox();
            lb_w27_desc = new System.Windows.Forms.Label();
            pn_w09_building_structure = new System.Windows.Forms.Panel();
            w09_building_structure = new System.Windows.Forms.TextBox();
            lb_w09_building_structure = new System.Windows.Forms.Label();
            pn_w10_building_area = new System.Windows.Forms.Panel();
            w10_building_area = new System.Windows.Forms.TextBox();
            lb_w10_building_area = new System.Windows.Forms.Label();
            pn_w12_gunpe_yul = new System.Windows.Forms.Panel();
            w12_gunpe_yul = new System.Windows.Forms.TextBox();
            lb_w12_gunpe_yul = new System.Windows.Forms.Label();
            pn_w11_yeon_area = new System.Windows.Forms.Panel();
            w11_yeon_area = new System.Windows.Forms.TextBox();
            lb_w11_yeon_area = new System.Windows.Forms.Label();
            pn_w13_capacity_rate = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            w59_sikong_dae = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            panel5 = new System.Windows.Forms.Panel();
            w72_sasac_end = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            panel8 = new System.Windows.Forms.Panel();
            w73_sasac_usemon = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            panel9 = new System.Windows.Forms.Panel();
            w71_sasac_begin = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            panel11 = new System.Windows.Forms.Panel();
            w52_dong_heigt = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            panel13 = new System.Windows.Forms.Panel();
            w54_seol_gun = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            panel17 = new System.Windows.Forms.Panel();
            w51_yong_area = new System.Windows.Forms.TextBox();
            label14 = new System.Windows.Forms.Label();
            lb_w04_construction_owner = new System.Windows.Forms.Label();
            w04_construction_owner = new System.Windows.Forms.TextBox();
            pn_w04_construction_owner = new System.Windows.Forms.Panel();
            lb_w30_desc = new System.Windows.Forms.Label();
            w30_desc = new System.Windows.Forms.TextBox();
            pn_w30_desc = new System.Windows.Forms.Panel();
            lb_w01_business_name_full = new System.Windows.Forms.Label();
            w01_business_name_full = new System.Windows.Forms.TextBox();
            pn_w01_business_name_full = new System.Windows.Forms.Panel();
            lb_w02_site_location = new System.Windows.Forms.Label();
            w02_site_location = new System.Windows.Forms.TextBox();
            pn_w02_site_location = new System.Windows.Forms.Panel();
            lb_w01_business_name = new System.Windows.Forms.Label();
            w01_business_name = new System.Windows.Forms.TextBox();
            pn_w01_business_name = new System.Windows.Forms.Panel();
            lb_worksummaryid = new System.Windows.Forms.Label();
            worksummaryid = new System.Windows.Forms.TextBox();
            pn_worksummaryid = new System.Windows.Forms.Panel();
            btn_w05_architect = new System.Windows.Forms.Button();
            pn_w05_architect = new System.Windows.Forms.Panel();
            w05_architect = new System.Windows.Forms.TextBox();
            lb_w05_architect = new System.Windows.Forms.Label();
            btn_w19_supervisor = new System.Windows.Forms.Button();
            pn_w19_supervisor = new System.Windows.Forms.Panel();
            w19_supervisor = new System.Windows.Forms.TextBox();
            lb_w19_supervisor = new System.Windows.Forms.Label();
            pn_w29_desc = new System.Windows.Forms.Panel();
            w29_desc = new System.Windows.Forms.TextBox();
            lb_w29_desc = new System.Windows.Forms.Label();
            panel18 = new System.Windows.Forms.Panel();
            w74_area = new System.Windows.Forms.TextBox();
            label15 = new System.Windows.Forms.Label();
            panel19 = new System.Windows.Forms.Panel();
            gb = new System.Windows.Forms.GroupBox();
            rb2 = new System.Windows.Forms.RadioButton();
            rb1 = new System.Windows.Forms.RadioButton();
            rb0 = new System.Windows.Forms.RadioButton();
            btnDelete = new System.Windows.Forms.Button();
            btnSelect = new System.Windows.Forms.Button();
            btnDownLoad = new System.Windows.Forms.Button();
            btnUpload = new System.Windows.Forms.Button();
            pictureBoxm = new System.Windows.Forms.PictureBox();
            panel25 = new System.Windows.Forms.Panel();
            dw88_amt = new System.Windows.Forms.DateTimePicker();
            w88_amt = new System.Windows.Forms.TextBox();
            label20 = new System.Windows.Forms.Label();
            panel26 = new System.Windows.Forms.Panel();
            dw87_amt = new System.Windows.Forms.DateTimePicker();
            w87_amt = new System.Windows.Forms.TextBox();
            label21 = new System.Windows.Forms.Label();
            panel29 = new System.Windows.Forms.Panel();
            w89_bang = new System.Windows.Forms.TextBox();
            label24 = new System.Windows.Forms.Label();
            panel31 = new System.Windows.Forms.Panel();
            panel27 = new System.Windows.Forms.Panel();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            gridViewt = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            panel32 = new System.Windows.Forms.Panel();
            label25 = new System.Windows.Forms.Label();
            pn_w16_ok_number.SuspendLayout();
            pn_w15_ok_day.SuspendLayout();
            pn_w17_start_day.SuspendLayout();
            pn_w18_tobe_completed_day.SuspendLayout();
            pn_w25_desc.SuspendLayout();
            panel2.SuspendLayout();
            panel20.SuspendLayout();
            pn_w20_supervision_work.SuspendLayout();
            pn_gr_cd.SuspendLayout();
            pn_userid.SuspendLayout();
            pn_w37_desc.SuspendLayout();
            pn_w36_desc.SuspendLayout();
            pn_w39_desc.SuspendLayout();
            pn_w38_desc.SuspendLayout();
            pn_w26_desc.SuspendLayout();
            pn_w28_desc.SuspendLayout();
            (gridControl1 as System.ComponentModel.ISupportInitialize).BeginInit();
            (gridView_worksum as System.ComponentModel.ISupportInitialize).BeginInit();
            (gridView3 as System.ComponentModel.ISupportInitialize).BeginInit();
            panel3.SuspendLayout();
            panel30.SuspendLayout();
            panel14.SuspendLayout();
            panel10.SuspendLayout();
            panel7.SuspendLayout();
            panel6.SuspendLayout();
            pn_w32_desc.SuspendLayout();
            pn_w31_desc.SuspendLayout();
            panel16.SuspendLayout();
            panel23.SuspendLayout();
            panel15.SuspendLayout();
            panel24.SuspendLayout();
            panel12.SuspendLayout();
            panel22.SuspendLayout();
            pn_w23_supervision_sub.SuspendLayout();
            panel21.SuspendLayout();
            pn_w21_construction_company.SuspendLayout();
            pn_w22_manager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox).BeginInit();
            pn_w35_desc.SuspendLayout();
            pn_w33_desc.SuspendLayout();
            pn_w34_desc.SuspendLayout();
            pn_w24_scale.SuspendLayout();
            pn_w06_architectural_drawing.SuspendLayout();
            pn_w08_building_scale.SuspendLayout();
            pn_w07_building_scale.SuspendLayout();
            panel1.SuspendLayout();
            pn_w03_land_area.SuspendLayout();
            pn_w14_highest_height.SuspendLayout();
            pn_w27_desc.SuspendLayout();
            pn_w09_building_structure.SuspendLayout();
            pn_w10_building_area.SuspendLayout();
            pn_w12_gunpe_yul.SuspendLayout();
            pn_w11_yeon_area.SuspendLayout();
            pn_w13_capacity_rate.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            panel8.SuspendLayout();
            panel9.SuspendLayout();
            panel11.SuspendLayout();
            panel13.SuspendLayout();
            panel17.SuspendLayout();
            pn_w04_construction_owner.SuspendLayout();
            pn_w30_desc.SuspendLayout();
            pn_w01_business_name_full.SuspendLayout();
            pn_w02_site_location.SuspendLayout();
            pn_w01_business_name.SuspendLayout();
            pn_worksummaryid.SuspendLayout();
            pn_w05_architect.SuspendLayout();
            pn_w19_supervisor.SuspendLayout();
            pn_w29_desc.SuspendLayout();
            panel18.SuspendLayout();
            panel19.SuspendLayout();
            gb.SuspendLayout();
            (pictureBoxm as System.ComponentModel.ISupportInitialize).BeginInit();
            panel25.SuspendLayout();
            panel26.SuspendLayout();
            panel29.SuspendLayout();
            panel31.SuspendLayout();
            panel27.SuspendLayout();
            (gridControl2 as System.ComponentModel.ISupportInitialize).BeginInit();
            (gridViewt as System.ComponentModel.ISupportInitialize).BeginInit();
            (gridView2 as System.ComponentModel.ISupportInitialize).BeginInit();
            panel32.SuspendLayout();
            SuspendLayout();
            // 
            // pn_w16_ok_number
            // 
            pn_w16_ok_number.Controls.Add(w16_ok_number);
            pn_w16_ok_number.Controls.Add(lb_w16_ok_number);
            pn_w16_ok_number.Location = new System.Drawing.Point(290, 577);
            pn_w16_ok_number.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w16_ok_number.Name = "pn_w16_ok_number";
            pn_w16_ok_number.Size = new System.Drawing.Size(398, 24);
            pn_w16_ok_number.TabIndex = 20;
            // 
            // w16_ok_number
            // 
            w16_ok_number.Location = new System.Drawing.Point(135, 1);
            w16_ok_number.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w16_ok_number.Name = "w16_ok_number";
            w16_ok_number.Size = new System.Drawing.Size(263, 21);
            w16_ok_number.TabIndex = 21;
            this.w16_ok_number.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_w16_ok_number
            // 
            lb_w16_ok_number.AutoSize = true;
            lb_w16_ok_number.Location = new System.Drawing.Point(10, 3);
            lb_w16_ok_number.Name = "lb_w16_ok_number";
            lb_w16_ok_number.Size = new System.Drawing.Size(53, 12);
            lb_w16_ok_number.TabIndex = 28;
            lb_w16_ok_number.Text = "허가번호";
            // 
            // pn_w15_ok_day
            // 
            pn_w15_ok_day.Controls.Add(dw15_ok_day);
            pn_w15_ok_day.Controls.Add(w15_ok_day);
            pn_w15_ok_day.Controls.Add(lb_w15_ok_day);
            pn_w15_ok_day.Location = new System.Drawing.Point(290, 604);
            pn_w15_ok_day.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w15_ok_day.Name = "pn_w15_ok_day";
            pn_w15_ok_day.Size = new System.Drawing.Size(398, 24);
            pn_w15_ok_day.TabIndex = 21;
            // 
            // dw15_ok_day
            // 
            dw15_ok_day.Location = new System.Drawing.Point(135, 2);
            dw15_ok_day.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dw15_ok_day.Name = "dw15_ok_day";
            dw15_ok_day.Size = new System.Drawing.Size(263, 21);
            dw15_ok_day.TabIndex = 22;
            this.dw15_ok_day.ValueChanged += new System.EventHandler(dw15_ok_day_ValueChanged);
            // 
            // w15_ok_day
            // 
            w15_ok_day.Location = new System.Drawing.Point(368, 4);
            w15_ok_day.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w15_ok_day.Name = "w15_ok_day";
            w15_ok_day.Size = new System.Drawing.Size(63, 21);
            w15_ok_day.TabIndex = 28;
            w15_ok_day.Visible = false;
            this.w15_ok_day.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_w15_ok_day
            // 
            lb_w15_ok_day.AutoSize = true;
            lb_w15_ok_day.Font = new System.Drawing.Font("굴림", 9F);
            lb_w15_ok_day.ForeColor = System.Drawing.SystemColors.ControlText;
            lb_w15_ok_day.Location = new System.Drawing.Point(10, 3);
            lb_w15_ok_day.Name = "lb_w15_ok_day";
            lb_w15_ok_day.Size = new System.Drawing.Size(53, 12);
            lb_w15_ok_day.TabIndex = 29;
            lb_w15_ok_day.Text = "허가일자";
            // 
            // pn_w17_start_day
            // 
            pn_w17_start_day.Controls.Add(dw17_start_day);
            pn_w17_start_day.Controls.Add(w17_start_day);
            pn_w17_start_day.Controls.Add(lb_w17_start_day);
            pn_w17_start_day.Location = new System.Drawing.Point(290, 631);
            pn_w17_start_day.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w17_start_day.Name = "pn_w17_start_day";
            pn_w17_start_day.Size = new System.Drawing.Size(398, 24);
            pn_w17_start_day.TabIndex = 22;
            // 
            // dw17_start_day
            // 
            dw17_start_day.Location = new System.Drawing.Point(135, 2);
            dw17_start_day.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dw17_start_day.Name = "dw17_start_day";
            dw17_start_day.Size = new System.Drawing.Size(263, 21);
            dw17_start_day.TabIndex = 23;
            this.dw17_start_day.ValueChanged += new System.EventHandler(dw17_start_day_ValueChanged);
            // 
            // w17_start_day
            // 
            w17_start_day.Location = new System.Drawing.Point(368, 3);
            w17_start_day.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w17_start_day.Name = "w17_start_day";
            w17_start_day.Size = new System.Drawing.Size(63, 21);
            w17_start_day.TabIndex = 29;
            w17_start_day.Visible = false;
            this.w17_start_day.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_w17_start_day
            // 
            lb_w17_start_day.AutoSize = true;
            lb_w17_start_day.Font = new System.Drawing.Font("굴림", 9F);
            lb_w17_start_day.ForeColor = System.Drawing.SystemColors.ControlText;
            lb_w17_start_day.Location = new System.Drawing.Point(10, 3);
            lb_w17_start_day.Name = "lb_w17_start_day";
            lb_w17_start_day.Size = new System.Drawing.Size(53, 12);
            lb_w17_start_day.TabIndex = 30;
            lb_w17_start_day.Text = "착공일자";
            // 
            // pn_w18_tobe_completed_day
            // 
            pn_w18_tobe_completed_day.Controls.Add(dw18_tobe_completed_day);
            pn_w18_tobe_completed_day.Controls.Add(w18_tobe_completed_day);
            pn_w18_tobe_completed_day.Controls.Add(lb_w18_tobe_completed_day);
            pn_w18_tobe_completed_day.Location = new System.Drawing.Point(290, 659);
            pn_w18_tobe_completed_day.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w18_tobe_completed_day.Name = "pn_w18_tobe_completed_day";
            pn_w18_tobe_completed_day.Size = new System.Drawing.Size(398, 24);
            pn_w18_tobe_completed_day.TabIndex = 23;
            // 
            // dw18_tobe_completed_day
            // 
            dw18_tobe_completed_day.Location = new System.Drawing.Point(135, 2);
            dw18_tobe_completed_day.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dw18_tobe_completed_day.Name = "dw18_tobe_completed_day";
            dw18_tobe_completed_day.Size = new System.Drawing.Size(263, 21);
            dw18_tobe_completed_day.TabIndex = 24;
            this.dw18_tobe_completed_day.ValueChanged += new System.EventHandler(dw18_tobe_completed_day_ValueChanged);
            // 
            // w18_tobe_completed_day
            // 
            w18_tobe_completed_day.Location = new System.Drawing.Point(368, 4);
            w18_tobe_completed_day.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w18_tobe_completed_day.Name = "w18_tobe_completed_day";
            w18_tobe_completed_day.Size = new System.Drawing.Size(63, 21);
            w18_tobe_completed_day.TabIndex = 30;
            w18_tobe_completed_day.Visible = false;
            this.w18_tobe_completed_day.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_w18_tobe_completed_day
            // 
            lb_w18_tobe_completed_day.AutoSize = true;
            lb_w18_tobe_completed_day.Font = new System.Drawing.Font("굴림", 9F);
            lb_w18_tobe_completed_day.ForeColor = System.Drawing.SystemColors.ControlText;
            lb_w18_tobe_completed_day.Location = new System.Drawing.Point(10, 3);
            lb_w18_tobe_completed_day.Name = "lb_w18_tobe_completed_day";
            lb_w18_tobe_completed_day.Size = new System.Drawing.Size(65, 12);
            lb_w18_tobe_completed_day.TabIndex = 31;
            lb_w18_tobe_completed_day.Text = "준공예정일";
            // 
            // pn_w25_desc
            // 
            pn_w25_desc.Controls.Add(w25_desc);
            pn_w25_desc.Controls.Add(lb_w25_desc);
            pn_w25_desc.Location = new System.Drawing.Point(31, 30);
            pn_w25_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w25_desc.Name = "pn_w25_desc";
            pn_w25_desc.Size = new System.Drawing.Size(92, 24);
            pn_w25_desc.TabIndex = 172;
            pn_w25_desc.Visible = false;
            // 
            // w25_desc
            // 
            w25_desc.Location = new System.Drawing.Point(66, 4);
            w25_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w25_desc.Name = "w25_desc";
            w25_desc.Size = new System.Drawing.Size(50, 21);
            w25_desc.TabIndex = 38;
            // 
            // lb_w25_desc
            // 
            lb_w25_desc.AutoSize = true;
            lb_w25_desc.Location = new System.Drawing.Point(10, 3);
            lb_w25_desc.Name = "lb_w25_desc";
            lb_w25_desc.Size = new System.Drawing.Size(35, 12);
            lb_w25_desc.TabIndex = 39;
            lb_w25_desc.Text = "빈거1";
            // 
            // panel2
            // 
            panel2.Controls.Add(panel20);
            panel2.Controls.Add(gridControl1);
            panel2.Controls.Add(panel3);
            panel2.Dock = System.Windows.Forms.DockStyle.Left;
            panel2.Location = new System.Drawing.Point(0, 35);
            panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(277, 666);
            panel2.TabIndex = 193;
            // 
            // panel20
            // 
            panel20.Controls.Add(pn_w20_supervision_work);
            panel20.Controls.Add(pn_gr_cd);
            panel20.Controls.Add(pn_userid);
            panel20.Controls.Add(pn_w25_desc);
            panel20.Controls.Add(pn_w37_desc);
            panel20.Controls.Add(pn_w36_desc);
            panel20.Controls.Add(pn_w39_desc);
            panel20.Controls.Add(pn_w38_desc);
            panel20.Controls.Add(pn_w26_desc);
            panel20.Controls.Add(pn_w28_desc);
            panel20.Location = new System.Drawing.Point(155, 100);
            panel20.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel20.Name = "panel20";
            panel20.Size = new System.Drawing.Size(75, 312);
            panel20.TabIndex = 225;
            panel20.Visible = false;
            // 
            // pn_w20_supervision_work
            // 
            pn_w20_supervision_work.Controls.Add(w20_supervision_work);
            pn_w20_supervision_work.Controls.Add(lb_w20_supervision_work);
            pn_w20_supervision_work.Location = new System.Drawing.Point(27, 246);
            pn_w20_supervision_work.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w20_supervision_work.Name = "pn_w20_supervision_work";
            pn_w20_supervision_work.Size = new System.Drawing.Size(114, 24);
            pn_w20_supervision_work.TabIndex = 223;
            pn_w20_supervision_work.Visible = false;
            // 
            // w20_supervision_work
            // 
            w20_supervision_work.Items.AddRange(new object[] { "상주", "비상주" });
            w20_supervision_work.Location = new System.Drawing.Point(60, 1);
            w20_supervision_work.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w20_supervision_work.Name = "w20_supervision_work";
            w20_supervision_work.Size = new System.Drawing.Size(42, 20);
            w20_supervision_work.TabIndex = 26;
            // 
            // lb_w20_supervision_work
            // 
            lb_w20_supervision_work.AutoSize = true;
            lb_w20_supervision_work.Location = new System.Drawing.Point(13, 9);
            lb_w20_supervision_work.Name = "lb_w20_supervision_work";
            lb_w20_supervision_work.Size = new System.Drawing.Size(53, 12);
            lb_w20_supervision_work.TabIndex = 27;
            lb_w20_supervision_work.Text = "감리업무";
            // 
            // pn_gr_cd
            // 
            pn_gr_cd.Controls.Add(gr_cd);
            pn_gr_cd.Controls.Add(lb_gr_cd);
            pn_gr_cd.Location = new System.Drawing.Point(28, 2);
            pn_gr_cd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_gr_cd.Name = "pn_gr_cd";
            pn_gr_cd.Size = new System.Drawing.Size(95, 24);
            pn_gr_cd.TabIndex = 48;
            pn_gr_cd.Visible = false;
            // 
            // gr_cd
            // 
            gr_cd.Location = new System.Drawing.Point(41, 0);
            gr_cd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gr_cd.Name = "gr_cd";
            gr_cd.Size = new System.Drawing.Size(40, 21);
            gr_cd.TabIndex = 48;
            this.gr_cd.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_gr_cd
            // 
            lb_gr_cd.AutoSize = true;
            lb_gr_cd.Location = new System.Drawing.Point(10, 3);
            lb_gr_cd.Name = "lb_gr_cd";
            lb_gr_cd.Size = new System.Drawing.Size(40, 12);
            lb_gr_cd.TabIndex = 37;
            lb_gr_cd.Text = "그룹ID";
            // 
            // pn_userid
            // 
            pn_userid.Controls.Add(userid);
            pn_userid.Controls.Add(lb_userid);
            pn_userid.Location = new System.Drawing.Point(28, 220);
            pn_userid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_userid.Name = "pn_userid";
            pn_userid.Size = new System.Drawing.Size(102, 24);
            pn_userid.TabIndex = 222;
            pn_userid.Visible = false;
            // 
            // userid
            // 
            userid.Location = new System.Drawing.Point(60, 3);
            userid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            userid.Name = "userid";
            userid.Size = new System.Drawing.Size(55, 21);
            userid.TabIndex = 37;
            // 
            // lb_userid
            // 
            lb_userid.AutoSize = true;
            lb_userid.Location = new System.Drawing.Point(10, 3);
            lb_userid.Name = "lb_userid";
            lb_userid.Size = new System.Drawing.Size(52, 12);
            lb_userid.TabIndex = 38;
            lb_userid.Text = "사용자ID";
            // 
            // pn_w37_desc
            // 
            pn_w37_desc.Controls.Add(w37_desc);
            pn_w37_desc.Controls.Add(lb_w37_desc);
            pn_w37_desc.Location = new System.Drawing.Point(28, 75);
            pn_w37_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w37_desc.Name = "pn_w37_desc";
            pn_w37_desc.Size = new System.Drawing.Size(94, 24);
            pn_w37_desc.TabIndex = 175;
            pn_w37_desc.Visible = false;
            // 
            // w37_desc
            // 
            w37_desc.Location = new System.Drawing.Point(58, 4);
            w37_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w37_desc.Name = "w37_desc";
            w37_desc.Size = new System.Drawing.Size(37, 21);
            w37_desc.TabIndex = 41;
            // 
            // lb_w37_desc
            // 
            lb_w37_desc.AutoSize = true;
            lb_w37_desc.Location = new System.Drawing.Point(10, 3);
            lb_w37_desc.Name = "lb_w37_desc";
            lb_w37_desc.Size = new System.Drawing.Size(35, 12);
            lb_w37_desc.TabIndex = 42;
            lb_w37_desc.Text = "빈거4";
            // 
            // pn_w36_desc
            // 
            pn_w36_desc.Controls.Add(w36_desc);
            pn_w36_desc.Controls.Add(lb_w36_desc);
            pn_w36_desc.Location = new System.Drawing.Point(28, 52);
            pn_w36_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w36_desc.Name = "pn_w36_desc";
            pn_w36_desc.Size = new System.Drawing.Size(94, 24);
            pn_w36_desc.TabIndex = 174;
            pn_w36_desc.Visible = false;
            // 
            // w36_desc
            // 
            w36_desc.Location = new System.Drawing.Point(69, 3);
            w36_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w36_desc.Name = "w36_desc";
            w36_desc.Size = new System.Drawing.Size(44, 21);
            w36_desc.TabIndex = 40;
            // 
            // lb_w36_desc
            // 
            lb_w36_desc.AutoSize = true;
            lb_w36_desc.Location = new System.Drawing.Point(10, 3);
            lb_w36_desc.Name = "lb_w36_desc";
            lb_w36_desc.Size = new System.Drawing.Size(35, 12);
            lb_w36_desc.TabIndex = 41;
            lb_w36_desc.Text = "빈거3";
            // 
            // pn_w39_desc
            // 
            pn_w39_desc.Controls.Add(w39_desc);
            pn_w39_desc.Controls.Add(lb_w39_desc);
            pn_w39_desc.Location = new System.Drawing.Point(28, 131);
            pn_w39_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w39_desc.Name = "pn_w39_desc";
            pn_w39_desc.Size = new System.Drawing.Size(113, 24);
            pn_w39_desc.TabIndex = 177;
            pn_w39_desc.Visible = false;
            // 
            // w39_desc
            // 
            w39_desc.Location = new System.Drawing.Point(62, 0);
            w39_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w39_desc.Name = "w39_desc";
            w39_desc.Size = new System.Drawing.Size(33, 21);
            w39_desc.TabIndex = 43;
            // 
            // lb_w39_desc
            // 
            lb_w39_desc.AutoSize = true;
            lb_w39_desc.Location = new System.Drawing.Point(10, 3);
            lb_w39_desc.Name = "lb_w39_desc";
            lb_w39_desc.Size = new System.Drawing.Size(35, 12);
            lb_w39_desc.TabIndex = 44;
            lb_w39_desc.Text = "빈거6";
            // 
            // pn_w38_desc
            // 
            pn_w38_desc.Controls.Add(w38_desc);
            pn_w38_desc.Controls.Add(lb_w38_desc);
            pn_w38_desc.Location = new System.Drawing.Point(28, 103);
            pn_w38_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w38_desc.Name = "pn_w38_desc";
            pn_w38_desc.Size = new System.Drawing.Size(94, 24);
            pn_w38_desc.TabIndex = 176;
            pn_w38_desc.Visible = false;
            // 
            // w38_desc
            // 
            w38_desc.Location = new System.Drawing.Point(53, 2);
            w38_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w38_desc.Name = "w38_desc";
            w38_desc.Size = new System.Drawing.Size(32, 21);
            w38_desc.TabIndex = 42;
            // 
            // lb_w38_desc
            // 
            lb_w38_desc.AutoSize = true;
            lb_w38_desc.Location = new System.Drawing.Point(10, 3);
            lb_w38_desc.Name = "lb_w38_desc";
            lb_w38_desc.Size = new System.Drawing.Size(35, 12);
            lb_w38_desc.TabIndex = 43;
            lb_w38_desc.Text = "빈거5";
            // 
            // pn_w26_desc
            // 
            pn_w26_desc.Controls.Add(w26_desc);
            pn_w26_desc.Controls.Add(lb_w26_desc);
            pn_w26_desc.Controls.Add(btn_w26_desc);
            pn_w26_desc.Location = new System.Drawing.Point(28, 160);
            pn_w26_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w26_desc.Name = "pn_w26_desc";
            pn_w26_desc.Size = new System.Drawing.Size(119, 24);
            pn_w26_desc.TabIndex = 145;
            pn_w26_desc.Visible = false;
            // 
            // w26_desc
            // 
            w26_desc.Location = new System.Drawing.Point(48, 2);
            w26_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w26_desc.Name = "w26_desc";
            w26_desc.Size = new System.Drawing.Size(36, 21);
            w26_desc.TabIndex = 11;
            // 
            // lb_w26_desc
            // 
            lb_w26_desc.AutoSize = true;
            lb_w26_desc.Location = new System.Drawing.Point(10, 3);
            lb_w26_desc.Name = "lb_w26_desc";
            lb_w26_desc.Size = new System.Drawing.Size(29, 12);
            lb_w26_desc.TabIndex = 12;
            lb_w26_desc.Text = "기초";
            // 
            // btn_w26_desc
            // 
            btn_w26_desc.Location = new System.Drawing.Point(82, 0);
            btn_w26_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btn_w26_desc.Name = "btn_w26_desc";
            btn_w26_desc.Size = new System.Drawing.Size(37, 18);
            btn_w26_desc.TabIndex = 182;
            btn_w26_desc.TabStop = false;
            btn_w26_desc.Text = "+";
            btn_w26_desc.UseVisualStyleBackColor = true;
            btn_w26_desc.Visible = false;
            // 
            // pn_w28_desc
            // 
            pn_w28_desc.Controls.Add(w28_desc);
            pn_w28_desc.Controls.Add(lb_w28_desc);
            pn_w28_desc.Controls.Add(btn_w28_desc);
            pn_w28_desc.Location = new System.Drawing.Point(11, 277);
            pn_w28_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w28_desc.Name = "pn_w28_desc";
            pn_w28_desc.Size = new System.Drawing.Size(43, 24);
            pn_w28_desc.TabIndex = 147;
            pn_w28_desc.Visible = false;
            // 
            // w28_desc
            // 
            w28_desc.Location = new System.Drawing.Point(47, 1);
            w28_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w28_desc.Name = "w28_desc";
            w28_desc.Size = new System.Drawing.Size(36, 21);
            w28_desc.TabIndex = 13;
            // 
            // lb_w28_desc
            // 
            lb_w28_desc.AutoSize = true;
            lb_w28_desc.Location = new System.Drawing.Point(10, 3);
            lb_w28_desc.Name = "lb_w28_desc";
            lb_w28_desc.Size = new System.Drawing.Size(29, 12);
            lb_w28_desc.TabIndex = 14;
            lb_w28_desc.Text = "지붕";
            // 
            // btn_w28_desc
            // 
            btn_w28_desc.Location = new System.Drawing.Point(88, 2);
            btn_w28_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btn_w28_desc.Name = "btn_w28_desc";
            btn_w28_desc.Size = new System.Drawing.Size(37, 18);
            btn_w28_desc.TabIndex = 184;
            btn_w28_desc.TabStop = false;
            btn_w28_desc.Text = "+";
            btn_w28_desc.UseVisualStyleBackColor = true;
            btn_w28_desc.Visible = false;
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            gridControl1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            gridControl1.Location = new System.Drawing.Point(0, 34);
            gridControl1.MainView = gridView_worksum;
            gridControl1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(277, 632);
            gridControl1.TabIndex = 207;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView_worksum, gridView3 });
            // 
            // gridView_worksum
            // 
            gridView_worksum.DetailHeight = 327;
            gridView_worksum.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridView_worksum.GridControl = gridControl1;
            gridView_worksum.Name = "gridView_worksum";
            gridView_worksum.OptionsBehavior.Editable = false;
            gridView_worksum.OptionsBehavior.ReadOnly = true;
            gridView_worksum.OptionsCustomization.AllowFilter = false;
            gridView_worksum.OptionsFind.ShowSearchNavButtons = false;
            gridView_worksum.OptionsSelection.MultiSelect = true;
            gridView_worksum.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridView_worksum.OptionsView.ShowGroupPanel = false;
            gridView_worksum.RowHeight = 31;
            gridView_worksum.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView_worksum_FocusedRowChanged);
            // 
            // gridView3
            // 
            gridView3.DetailHeight = 327;
            gridView3.GridControl = gridControl1;
            gridView3.Name = "gridView3";
            // 
            // panel3
            // 
            panel3.Controls.Add(panel30);
            panel3.Dock = System.Windows.Forms.DockStyle.Top;
            panel3.Location = new System.Drawing.Point(0, 0);
            panel3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(277, 34);
            panel3.TabIndex = 24;
            // 
            // panel30
            // 
            panel30.Controls.Add(panel14);
            panel30.Controls.Add(panel10);
            panel30.Controls.Add(panel7);
            panel30.Controls.Add(panel6);
            panel30.Controls.Add(pn_w32_desc);
            panel30.Controls.Add(pn_w31_desc);
            panel30.Controls.Add(panel16);
            panel30.Controls.Add(panel23);
            panel30.Controls.Add(panel15);
            panel30.Controls.Add(panel24);
            panel30.Controls.Add(panel12);
            panel30.Controls.Add(panel22);
            panel30.Controls.Add(pn_w23_supervision_sub);
            panel30.Controls.Add(panel21);
            panel30.Controls.Add(pn_w21_construction_company);
            panel30.Controls.Add(pn_w22_manager);
            panel30.Location = new System.Drawing.Point(116, 11);
            panel30.Name = "panel30";
            panel30.Size = new System.Drawing.Size(64, 474);
            panel30.TabIndex = 234;
            panel30.Visible = false;
            // 
            // panel14
            // 
            panel14.Controls.Add(w53_dam_gam);
            panel14.Controls.Add(label11);
            panel14.Location = new System.Drawing.Point(19, 8);
            panel14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel14.Name = "panel14";
            panel14.Size = new System.Drawing.Size(95, 24);
            panel14.TabIndex = 27;
            // 
            // w53_dam_gam
            // 
            w53_dam_gam.Location = new System.Drawing.Point(65, 1);
            w53_dam_gam.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w53_dam_gam.Name = "w53_dam_gam";
            w53_dam_gam.Size = new System.Drawing.Size(10, 21);
            w53_dam_gam.TabIndex = 28;
            this.w53_dam_gam.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(10, 3);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(65, 12);
            label11.TabIndex = 342;
            label11.Text = "담당감독관";
            // 
            // panel10
            // 
            panel10.Controls.Add(w58_jok_gami);
            panel10.Controls.Add(label7);
            panel10.Location = new System.Drawing.Point(19, 146);
            panel10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(162, 10);
            panel10.TabIndex = 35;
            // 
            // w58_jok_gami
            // 
            w58_jok_gami.Location = new System.Drawing.Point(166, 1);
            w58_jok_gami.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w58_jok_gami.Name = "w58_jok_gami";
            w58_jok_gami.Size = new System.Drawing.Size(10, 21);
            w58_jok_gami.TabIndex = 36;
            this.w58_jok_gami.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(10, 3);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(65, 12);
            label7.TabIndex = 322;
            label7.Text = "조경감리원";
            // 
            // panel7
            // 
            panel7.Controls.Add(w60_an_kwan);
            panel7.Controls.Add(label4);
            panel7.Location = new System.Drawing.Point(17, 217);
            panel7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(116, 21);
            panel7.TabIndex = 40;
            // 
            // w60_an_kwan
            // 
            w60_an_kwan.Location = new System.Drawing.Point(166, 1);
            w60_an_kwan.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w60_an_kwan.Name = "w60_an_kwan";
            w60_an_kwan.Size = new System.Drawing.Size(10, 21);
            w60_an_kwan.TabIndex = 41;
            this.w60_an_kwan.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(10, 3);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(65, 12);
            label4.TabIndex = 342;
            label4.Text = "안전관리자";
            // 
            // panel6
            // 
            panel6.Controls.Add(w61_pum_kwan);
            panel6.Controls.Add(label3);
            panel6.Location = new System.Drawing.Point(17, 244);
            panel6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(109, 10);
            panel6.TabIndex = 41;
            // 
            // w61_pum_kwan
            // 
            w61_pum_kwan.Location = new System.Drawing.Point(166, 1);
            w61_pum_kwan.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w61_pum_kwan.Name = "w61_pum_kwan";
            w61_pum_kwan.Size = new System.Drawing.Size(10, 21);
            w61_pum_kwan.TabIndex = 42;
            this.w61_pum_kwan.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(10, 3);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(65, 12);
            label3.TabIndex = 352;
            label3.Text = "품질관리자";
            // 
            // pn_w32_desc
            // 
            pn_w32_desc.Controls.Add(w32_desc);
            pn_w32_desc.Controls.Add(lb_w32_desc);
            pn_w32_desc.Location = new System.Drawing.Point(3, 409);
            pn_w32_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w32_desc.Name = "pn_w32_desc";
            pn_w32_desc.Size = new System.Drawing.Size(50, 24);
            pn_w32_desc.TabIndex = 42;
            // 
            // w32_desc
            // 
            w32_desc.Location = new System.Drawing.Point(166, 1);
            w32_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w32_desc.Name = "w32_desc";
            w32_desc.Size = new System.Drawing.Size(24, 21);
            w32_desc.TabIndex = 43;
            this.w32_desc.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_w32_desc
            // 
            lb_w32_desc.AutoSize = true;
            lb_w32_desc.Location = new System.Drawing.Point(10, 3);
            lb_w32_desc.Name = "lb_w32_desc";
            lb_w32_desc.Size = new System.Drawing.Size(101, 12);
            lb_w32_desc.TabIndex = 352;
            lb_w32_desc.Text = "건축감리원이메일";
            // 
            // pn_w31_desc
            // 
            pn_w31_desc.Controls.Add(w31_desc);
            pn_w31_desc.Controls.Add(lb_w31_desc);
            pn_w31_desc.Location = new System.Drawing.Point(3, 436);
            pn_w31_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w31_desc.Name = "pn_w31_desc";
            pn_w31_desc.Size = new System.Drawing.Size(50, 24);
            pn_w31_desc.TabIndex = 43;
            // 
            // w31_desc
            // 
            w31_desc.Location = new System.Drawing.Point(166, 1);
            w31_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w31_desc.Name = "w31_desc";
            w31_desc.Size = new System.Drawing.Size(24, 21);
            w31_desc.TabIndex = 44;
            this.w31_desc.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_w31_desc
            // 
            lb_w31_desc.AutoSize = true;
            lb_w31_desc.Location = new System.Drawing.Point(10, 3);
            lb_w31_desc.Name = "lb_w31_desc";
            lb_w31_desc.Size = new System.Drawing.Size(101, 12);
            lb_w31_desc.TabIndex = 362;
            lb_w31_desc.Text = "현장대리인이메일";
            // 
            // panel16
            // 
            panel16.Controls.Add(w55_super_gam);
            panel16.Controls.Add(label13);
            panel16.Location = new System.Drawing.Point(19, 36);
            panel16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel16.Name = "panel16";
            panel16.Size = new System.Drawing.Size(114, 24);
            panel16.TabIndex = 31;
            // 
            // w55_super_gam
            // 
            w55_super_gam.Location = new System.Drawing.Point(63, -2);
            w55_super_gam.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w55_super_gam.Name = "w55_super_gam";
            w55_super_gam.Size = new System.Drawing.Size(10, 21);
            w55_super_gam.TabIndex = 32;
            this.w55_super_gam.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(10, 3);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(65, 12);
            label13.TabIndex = 362;
            label13.Text = "총괄감리자";
            // 
            // panel23
            // 
            panel23.Controls.Add(w84_amt);
            panel23.Controls.Add(label18);
            panel23.Location = new System.Drawing.Point(18, 333);
            panel23.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel23.Name = "panel23";
            panel23.Size = new System.Drawing.Size(50, 24);
            panel23.TabIndex = 228;
            panel23.Visible = false;
            // 
            // w84_amt
            // 
            w84_amt.Location = new System.Drawing.Point(98, 1);
            w84_amt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w84_amt.Name = "w84_amt";
            w84_amt.Size = new System.Drawing.Size(10, 21);
            w84_amt.TabIndex = 45;
            this.w84_amt.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(10, 3);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(41, 12);
            label18.TabIndex = 362;
            label18.Text = "관급액";
            // 
            // panel15
            // 
            panel15.Controls.Add(w57_kike_gamri);
            panel15.Controls.Add(label12);
            panel15.Location = new System.Drawing.Point(19, 119);
            panel15.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(162, 10);
            panel15.TabIndex = 34;
            // 
            // w57_kike_gamri
            // 
            w57_kike_gamri.Location = new System.Drawing.Point(166, 1);
            w57_kike_gamri.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w57_kike_gamri.Name = "w57_kike_gamri";
            w57_kike_gamri.Size = new System.Drawing.Size(10, 21);
            w57_kike_gamri.TabIndex = 35;
            this.w57_kike_gamri.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(10, 3);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(65, 12);
            label12.TabIndex = 382;
            label12.Text = "기계감리원";
            // 
            // panel24
            // 
            panel24.Controls.Add(w83_amt);
            panel24.Controls.Add(label19);
            panel24.Location = new System.Drawing.Point(18, 306);
            panel24.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel24.Name = "panel24";
            panel24.Size = new System.Drawing.Size(50, 24);
            panel24.TabIndex = 227;
            panel24.Visible = false;
            // 
            // w83_amt
            // 
            w83_amt.Location = new System.Drawing.Point(98, 1);
            w83_amt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w83_amt.Name = "w83_amt";
            w83_amt.Size = new System.Drawing.Size(10, 21);
            w83_amt.TabIndex = 45;
            this.w83_amt.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(10, 3);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(41, 12);
            label19.TabIndex = 362;
            label19.Text = "도급액";
            // 
            // panel12
            // 
            panel12.Controls.Add(w56_tomok_gamri);
            panel12.Controls.Add(label9);
            panel12.Location = new System.Drawing.Point(19, 92);
            panel12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(129, 23);
            panel12.TabIndex = 33;
            // 
            // w56_tomok_gamri
            // 
            w56_tomok_gamri.Location = new System.Drawing.Point(74, -3);
            w56_tomok_gamri.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w56_tomok_gamri.Name = "w56_tomok_gamri";
            w56_tomok_gamri.Size = new System.Drawing.Size(10, 21);
            w56_tomok_gamri.TabIndex = 34;
            this.w56_tomok_gamri.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(10, 3);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(65, 12);
            label9.TabIndex = 372;
            label9.Text = "토목감리원";
            // 
            // panel22
            // 
            panel22.Controls.Add(w82_amt);
            panel22.Controls.Add(label17);
            panel22.Location = new System.Drawing.Point(17, 278);
            panel22.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel22.Name = "panel22";
            panel22.Size = new System.Drawing.Size(50, 24);
            panel22.TabIndex = 226;
            panel22.Visible = false;
            // 
            // w82_amt
            // 
            w82_amt.Location = new System.Drawing.Point(98, 1);
            w82_amt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w82_amt.Name = "w82_amt";
            w82_amt.Size = new System.Drawing.Size(10, 21);
            w82_amt.TabIndex = 45;
            this.w82_amt.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(10, 3);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 362;
            label17.Text = "총사업비";
            // 
            // pn_w23_supervision_sub
            // 
            pn_w23_supervision_sub.Controls.Add(w23_supervision_sub);
            pn_w23_supervision_sub.Controls.Add(lb_w23_supervision_sub);
            pn_w23_supervision_sub.Location = new System.Drawing.Point(19, 65);
            pn_w23_supervision_sub.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w23_supervision_sub.Name = "pn_w23_supervision_sub";
            pn_w23_supervision_sub.Size = new System.Drawing.Size(127, 21);
            pn_w23_supervision_sub.TabIndex = 32;
            // 
            // w23_supervision_sub
            // 
            w23_supervision_sub.Location = new System.Drawing.Point(73, 2);
            w23_supervision_sub.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w23_supervision_sub.Name = "w23_supervision_sub";
            w23_supervision_sub.Size = new System.Drawing.Size(10, 21);
            w23_supervision_sub.TabIndex = 33;
            this.w23_supervision_sub.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_w23_supervision_sub
            // 
            lb_w23_supervision_sub.AutoSize = true;
            lb_w23_supervision_sub.Location = new System.Drawing.Point(10, 3);
            lb_w23_supervision_sub.Name = "lb_w23_supervision_sub";
            lb_w23_supervision_sub.Size = new System.Drawing.Size(65, 12);
            lb_w23_supervision_sub.TabIndex = 262;
            lb_w23_supervision_sub.Text = "건축감리원";
            // 
            // panel21
            // 
            panel21.Controls.Add(w81_amt);
            panel21.Controls.Add(label16);
            panel21.Location = new System.Drawing.Point(17, 251);
            panel21.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel21.Name = "panel21";
            panel21.Size = new System.Drawing.Size(50, 24);
            panel21.TabIndex = 225;
            panel21.Visible = false;
            // 
            // w81_amt
            // 
            w81_amt.Location = new System.Drawing.Point(98, 1);
            w81_amt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w81_amt.Name = "w81_amt";
            w81_amt.Size = new System.Drawing.Size(10, 21);
            w81_amt.TabIndex = 45;
            this.w81_amt.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(10, 3);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(41, 12);
            label16.TabIndex = 362;
            label16.Text = "사업비";
            // 
            // pn_w21_construction_company
            // 
            pn_w21_construction_company.Controls.Add(w21_construction_company);
            pn_w21_construction_company.Controls.Add(lb_w21_construction_company);
            pn_w21_construction_company.Location = new System.Drawing.Point(19, 160);
            pn_w21_construction_company.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w21_construction_company.Name = "pn_w21_construction_company";
            pn_w21_construction_company.Size = new System.Drawing.Size(83, 23);
            pn_w21_construction_company.TabIndex = 36;
            // 
            // w21_construction_company
            // 
            w21_construction_company.Location = new System.Drawing.Point(63, 1);
            w21_construction_company.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w21_construction_company.Name = "w21_construction_company";
            w21_construction_company.Size = new System.Drawing.Size(10, 21);
            w21_construction_company.TabIndex = 37;
            this.w21_construction_company.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_w21_construction_company
            // 
            lb_w21_construction_company.AutoSize = true;
            lb_w21_construction_company.Location = new System.Drawing.Point(10, 3);
            lb_w21_construction_company.Name = "lb_w21_construction_company";
            lb_w21_construction_company.Size = new System.Drawing.Size(49, 12);
            lb_w21_construction_company.TabIndex = 322;
            lb_w21_construction_company.Text = "시 공 사";
            // 
            // pn_w22_manager
            // 
            pn_w22_manager.Controls.Add(w22_manager);
            pn_w22_manager.Controls.Add(lb_w22_manager);
            pn_w22_manager.Location = new System.Drawing.Point(17, 190);
            pn_w22_manager.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w22_manager.Name = "pn_w22_manager";
            pn_w22_manager.Size = new System.Drawing.Size(116, 24);
            pn_w22_manager.TabIndex = 39;
            // 
            // w22_manager
            // 
            w22_manager.Location = new System.Drawing.Point(76, 1);
            w22_manager.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w22_manager.Name = "w22_manager";
            w22_manager.Size = new System.Drawing.Size(10, 21);
            w22_manager.TabIndex = 40;
            this.w22_manager.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_w22_manager
            // 
            lb_w22_manager.AutoSize = true;
            lb_w22_manager.Location = new System.Drawing.Point(10, 3);
            lb_w22_manager.Name = "lb_w22_manager";
            lb_w22_manager.Size = new System.Drawing.Size(65, 12);
            lb_w22_manager.TabIndex = 342;
            lb_w22_manager.Text = "현장대리인";
            // 
            // w86_amt
            // 
            w86_amt.Location = new System.Drawing.Point(9, 213);
            w86_amt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w86_amt.Name = "w86_amt";
            w86_amt.Size = new System.Drawing.Size(300, 21);
            w86_amt.TabIndex = 45;
            w86_amt.Visible = false;
            this.w86_amt.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // w85_amt
            // 
            w85_amt.Location = new System.Drawing.Point(9, 213);
            w85_amt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w85_amt.Name = "w85_amt";
            w85_amt.Size = new System.Drawing.Size(300, 21);
            w85_amt.TabIndex = 45;
            w85_amt.Visible = false;
            this.w85_amt.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // btn_w06_architectural_drawing
            // 
            btn_w06_architectural_drawing.Location = new System.Drawing.Point(696, 228);
            btn_w06_architectural_drawing.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btn_w06_architectural_drawing.Name = "btn_w06_architectural_drawing";
            btn_w06_architectural_drawing.Size = new System.Drawing.Size(37, 18);
            btn_w06_architectural_drawing.TabIndex = 179;
            btn_w06_architectural_drawing.TabStop = false;
            btn_w06_architectural_drawing.Text = "+";
            btn_w06_architectural_drawing.UseVisualStyleBackColor = true;
            btn_w06_architectural_drawing.Click += new System.EventHandler(this.btn_w34_desc_Click);
            // 
            // btn_w11_yeon_area
            // 
            btn_w11_yeon_area.Location = new System.Drawing.Point(696, 419);
            btn_w11_yeon_area.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btn_w11_yeon_area.Name = "btn_w11_yeon_area";
            btn_w11_yeon_area.Size = new System.Drawing.Size(37, 18);
            btn_w11_yeon_area.TabIndex = 186;
            btn_w11_yeon_area.TabStop = false;
            btn_w11_yeon_area.Text = "+";
            btn_w11_yeon_area.UseVisualStyleBackColor = true;
            btn_w11_yeon_area.Click += new System.EventHandler(this.btn_w08_building_scale_Click);
            // 
            // btn_w09_building_structure
            // 
            btn_w09_building_structure.Location = new System.Drawing.Point(696, 336);
            btn_w09_building_structure.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btn_w09_building_structure.Name = "btn_w09_building_structure";
            btn_w09_building_structure.Size = new System.Drawing.Size(37, 18);
            btn_w09_building_structure.TabIndex = 185;
            btn_w09_building_structure.TabStop = false;
            btn_w09_building_structure.Text = "+";
            btn_w09_building_structure.UseVisualStyleBackColor = true;
            btn_w09_building_structure.Click += new System.EventHandler(this.btn_w34_desc_Click);
            // 
            // btn_w27_desc
            // 
            btn_w27_desc.Location = new System.Drawing.Point(696, 309);
            btn_w27_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btn_w27_desc.Name = "btn_w27_desc";
            btn_w27_desc.Size = new System.Drawing.Size(37, 18);
            btn_w27_desc.TabIndex = 183;
            btn_w27_desc.TabStop = false;
            btn_w27_desc.Text = "+";
            btn_w27_desc.UseVisualStyleBackColor = true;
            btn_w27_desc.Click += new System.EventHandler(this.btn_w27_desc_Click);
            // 
            // btn_w07_building_scale
            // 
            btn_w07_building_scale.Location = new System.Drawing.Point(696, 282);
            btn_w07_building_scale.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btn_w07_building_scale.Name = "btn_w07_building_scale";
            btn_w07_building_scale.Size = new System.Drawing.Size(37, 18);
            btn_w07_building_scale.TabIndex = 181;
            btn_w07_building_scale.TabStop = false;
            btn_w07_building_scale.Text = "+";
            btn_w07_building_scale.UseVisualStyleBackColor = true;
            btn_w07_building_scale.Click += new System.EventHandler(this.btn_w08_building_scale_Click);
            // 
            // btn_w08_building_scale
            // 
            btn_w08_building_scale.Location = new System.Drawing.Point(696, 254);
            btn_w08_building_scale.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btn_w08_building_scale.Name = "btn_w08_building_scale";
            btn_w08_building_scale.Size = new System.Drawing.Size(37, 18);
            btn_w08_building_scale.TabIndex = 180;
            btn_w08_building_scale.TabStop = false;
            btn_w08_building_scale.Text = "+";
            btn_w08_building_scale.UseVisualStyleBackColor = true;
            btn_w08_building_scale.Click += new System.EventHandler(this.btn_w08_building_scale_Click);
            // 
            // btn_w34_desc
            // 
            btn_w34_desc.Location = new System.Drawing.Point(696, 200);
            btn_w34_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btn_w34_desc.Name = "btn_w34_desc";
            btn_w34_desc.Size = new System.Drawing.Size(37, 18);
            btn_w34_desc.TabIndex = 178;
            btn_w34_desc.TabStop = false;
            btn_w34_desc.Text = "+";
            btn_w34_desc.UseVisualStyleBackColor = true;
            btn_w34_desc.Click += new System.EventHandler(this.btn_w34_desc_Click);
            // 
            // w35_desc
            // 
            w35_desc.Location = new System.Drawing.Point(135, 1);
            w35_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w35_desc.Name = "w35_desc";
            w35_desc.Size = new System.Drawing.Size(263, 21);
            w35_desc.TabIndex = 16;
            this.w35_desc.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_w35_desc
            // 
            lb_w35_desc.AutoSize = true;
            lb_w35_desc.Location = new System.Drawing.Point(10, 5);
            lb_w35_desc.Name = "lb_w35_desc";
            lb_w35_desc.Size = new System.Drawing.Size(65, 12);
            lb_w35_desc.TabIndex = 40;
            lb_w35_desc.Text = "연면적합계";
            // 
            // pictureBox
            // 
            pictureBox.Location = new System.Drawing.Point(1194, 121);
            pictureBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pictureBox.Name = "pictureBox";
            pictureBox.Size = new System.Drawing.Size(70, 18);
            pictureBox.TabIndex = 134;
            pictureBox.TabStop = false;
            // 
            // pn_w35_desc
            // 
            pn_w35_desc.Controls.Add(w35_desc);
            pn_w35_desc.Controls.Add(lb_w35_desc);
            pn_w35_desc.Location = new System.Drawing.Point(290, 443);
            pn_w35_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w35_desc.Name = "pn_w35_desc";
            pn_w35_desc.Size = new System.Drawing.Size(398, 24);
            pn_w35_desc.TabIndex = 15;
            // 
            // w03_land_area
            // 
            w03_land_area.Location = new System.Drawing.Point(135, 1);
            w03_land_area.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w03_land_area.Name = "w03_land_area";
            w03_land_area.Size = new System.Drawing.Size(263, 21);
            w03_land_area.TabIndex = 4;
            this.w03_land_area.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // w24_scale
            // 
            w24_scale.Items.AddRange(new object[] { "신축", "증축", "개축", "재축", "대수선", "용도변경" });
            w24_scale.Location = new System.Drawing.Point(135, 1);
            w24_scale.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w24_scale.Name = "w24_scale";
            w24_scale.Size = new System.Drawing.Size(263, 20);
            w24_scale.TabIndex = 5;
            this.w24_scale.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_w24_scale
            // 
            lb_w24_scale.AutoSize = true;
            lb_w24_scale.Location = new System.Drawing.Point(10, 3);
            lb_w24_scale.Name = "lb_w24_scale";
            lb_w24_scale.Size = new System.Drawing.Size(53, 12);
            lb_w24_scale.TabIndex = 6;
            lb_w24_scale.Text = "사업구분";
            // 
            // pn_w33_desc
            // 
            pn_w33_desc.Controls.Add(w33_desc);
            pn_w33_desc.Controls.Add(lb_w33_desc);
            pn_w33_desc.Location = new System.Drawing.Point(290, 172);
            pn_w33_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w33_desc.Name = "pn_w33_desc";
            pn_w33_desc.Size = new System.Drawing.Size(398, 24);
            pn_w33_desc.TabIndex = 5;
            // 
            // w33_desc
            // 
            w33_desc.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9" });
            w33_desc.Location = new System.Drawing.Point(135, 1);
            w33_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w33_desc.Name = "w33_desc";
            w33_desc.Size = new System.Drawing.Size(263, 20);
            w33_desc.TabIndex = 6;
            this.w33_desc.SelectedIndexChanged += new System.EventHandler(this.w33_desc_SelectedIndexChanged);
            this.w33_desc.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_w33_desc
            // 
            lb_w33_desc.AutoSize = true;
            lb_w33_desc.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            lb_w33_desc.ForeColor = System.Drawing.Color.Blue;
            lb_w33_desc.Location = new System.Drawing.Point(10, 3);
            lb_w33_desc.Name = "lb_w33_desc";
            lb_w33_desc.Size = new System.Drawing.Size(57, 12);
            lb_w33_desc.TabIndex = 7;
            lb_w33_desc.Text = "건축동수";
            // 
            // pn_w34_desc
            // 
            pn_w34_desc.Controls.Add(w34_desc);
            pn_w34_desc.Controls.Add(lb_w34_desc);
            pn_w34_desc.Location = new System.Drawing.Point(290, 199);
            pn_w34_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w34_desc.Name = "pn_w34_desc";
            pn_w34_desc.Size = new System.Drawing.Size(398, 24);
            pn_w34_desc.TabIndex = 6;
            // 
            // w34_desc
            // 
            w34_desc.Location = new System.Drawing.Point(135, 1);
            w34_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w34_desc.Name = "w34_desc";
            w34_desc.Size = new System.Drawing.Size(263, 21);
            w34_desc.TabIndex = 7;
            this.w34_desc.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_w34_desc
            // 
            lb_w34_desc.AutoSize = true;
            lb_w34_desc.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            lb_w34_desc.ForeColor = System.Drawing.SystemColors.MenuText;
            lb_w34_desc.Location = new System.Drawing.Point(10, 3);
            lb_w34_desc.Name = "lb_w34_desc";
            lb_w34_desc.Size = new System.Drawing.Size(49, 12);
            lb_w34_desc.TabIndex = 8;
            lb_w34_desc.Text = "동 명 칭";
            this.lb_w34_desc.Click += new System.EventHandler(this.lb_w34_desc_Click);
            // 
            // pn_w24_scale
            // 
            pn_w24_scale.Controls.Add(w24_scale);
            pn_w24_scale.Controls.Add(lb_w24_scale);
            pn_w24_scale.Location = new System.Drawing.Point(290, 145);
            pn_w24_scale.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w24_scale.Name = "pn_w24_scale";
            pn_w24_scale.Size = new System.Drawing.Size(398, 24);
            pn_w24_scale.TabIndex = 4;
            // 
            // pn_w06_architectural_drawing
            // 
            pn_w06_architectural_drawing.Controls.Add(w06_architectural_drawing);
            pn_w06_architectural_drawing.Controls.Add(lb_w06_architectural_drawing);
            pn_w06_architectural_drawing.Location = new System.Drawing.Point(290, 226);
            pn_w06_architectural_drawing.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w06_architectural_drawing.Name = "pn_w06_architectural_drawing";
            pn_w06_architectural_drawing.Size = new System.Drawing.Size(398, 24);
            pn_w06_architectural_drawing.TabIndex = 7;
            // 
            // w06_architectural_drawing
            // 
            w06_architectural_drawing.Location = new System.Drawing.Point(135, 1);
            w06_architectural_drawing.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w06_architectural_drawing.Name = "w06_architectural_drawing";
            w06_architectural_drawing.Size = new System.Drawing.Size(263, 21);
            w06_architectural_drawing.TabIndex = 8;
            this.w06_architectural_drawing.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_w06_architectural_drawing
            // 
            lb_w06_architectural_drawing.AutoSize = true;
            lb_w06_architectural_drawing.Location = new System.Drawing.Point(10, 3);
            lb_w06_architectural_drawing.Name = "lb_w06_architectural_drawing";
            lb_w06_architectural_drawing.Size = new System.Drawing.Size(53, 12);
            lb_w06_architectural_drawing.TabIndex = 9;
            lb_w06_architectural_drawing.Text = "동별용도";
            // 
            // pn_w08_building_scale
            // 
            pn_w08_building_scale.Controls.Add(w08_building_scale);
            pn_w08_building_scale.Controls.Add(lb_w08_building_scale);
            pn_w08_building_scale.Location = new System.Drawing.Point(290, 253);
            pn_w08_building_scale.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w08_building_scale.Name = "pn_w08_building_scale";
            pn_w08_building_scale.Size = new System.Drawing.Size(398, 24);
            pn_w08_building_scale.TabIndex = 8;
            // 
            // w08_building_scale
            // 
            w08_building_scale.Location = new System.Drawing.Point(135, 1);
            w08_building_scale.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w08_building_scale.Name = "w08_building_scale";
            w08_building_scale.Size = new System.Drawing.Size(263, 21);
            w08_building_scale.TabIndex = 9;
            this.w08_building_scale.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_w08_building_scale
            // 
            lb_w08_building_scale.AutoSize = true;
            lb_w08_building_scale.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            lb_w08_building_scale.ForeColor = System.Drawing.Color.Blue;
            lb_w08_building_scale.Location = new System.Drawing.Point(10, 3);
            lb_w08_building_scale.Name = "lb_w08_building_scale";
            lb_w08_building_scale.Size = new System.Drawing.Size(82, 12);
            lb_w08_building_scale.TabIndex = 10;
            lb_w08_building_scale.Text = "지하층(동별)";
            // 
            // pn_w07_building_scale
            // 
            pn_w07_building_scale.Controls.Add(w07_building_scale);
            pn_w07_building_scale.Controls.Add(lb_w07_building_scale);
            pn_w07_building_scale.Location = new System.Drawing.Point(290, 280);
            pn_w07_building_scale.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w07_building_scale.Name = "pn_w07_building_scale";
            pn_w07_building_scale.Size = new System.Drawing.Size(398, 24);
            pn_w07_building_scale.TabIndex = 9;
            // 
            // w07_building_scale
            // 
            w07_building_scale.Location = new System.Drawing.Point(135, 1);
            w07_building_scale.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w07_building_scale.Name = "w07_building_scale";
            w07_building_scale.Size = new System.Drawing.Size(263, 21);
            w07_building_scale.TabIndex = 10;
            this.w07_building_scale.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_w07_building_scale
            // 
            lb_w07_building_scale.AutoSize = true;
            lb_w07_building_scale.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            lb_w07_building_scale.ForeColor = System.Drawing.Color.Blue;
            lb_w07_building_scale.Location = new System.Drawing.Point(10, 3);
            lb_w07_building_scale.Name = "lb_w07_building_scale";
            lb_w07_building_scale.Size = new System.Drawing.Size(82, 12);
            lb_w07_building_scale.TabIndex = 11;
            lb_w07_building_scale.Text = "지상층(동별)";
            // 
            // lb_w03_land_area
            // 
            lb_w03_land_area.AutoSize = true;
            lb_w03_land_area.Location = new System.Drawing.Point(10, 3);
            lb_w03_land_area.Name = "lb_w03_land_area";
            lb_w03_land_area.Size = new System.Drawing.Size(53, 12);
            lb_w03_land_area.TabIndex = 5;
            lb_w03_land_area.Text = "대지면적";
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.LemonChiffon;
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(btnCopy);
            panel1.Controls.Add(btnPost);
            panel1.Controls.Add(btnAppend);
            panel1.Controls.Add(cPDF);
            panel1.Controls.Add(btnAllCreate);
            panel1.Controls.Add(btnZip);
            panel1.Controls.Add(btnRemote);
            panel1.Controls.Add(btnPostCur);
            panel1.Controls.Add(btnQuery);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1538, 35);
            panel1.TabIndex = 129;
            // 
            // btnCopy
            // 
            btnCopy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCopy.ImageKey = "신규추가.png";
            btnCopy.ImageList = imageListbutton;
            btnCopy.Location = new System.Drawing.Point(784, 1);
            btnCopy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnCopy.Name = "btnCopy";
            btnCopy.Size = new System.Drawing.Size(100, 35);
            btnCopy.TabIndex = 11;
            btnCopy.TabStop = false;
            btnCopy.Text = "복사";
            btnCopy.UseVisualStyleBackColor = true;
            btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // imageListbutton
            // 
            imageListbutton.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListbutton.ImageStream")));
            imageListbutton.TransparentColor = System.Drawing.Color.Transparent;
            imageListbutton.Images.SetKeyName(0, "내정보가져오기.png");
            imageListbutton.Images.SetKeyName(1, "분류등록.png");
            imageListbutton.Images.SetKeyName(2, "삭제.png");
            imageListbutton.Images.SetKeyName(3, "서버업로드.png");
            imageListbutton.Images.SetKeyName(4, "시스템종료.png");
            imageListbutton.Images.SetKeyName(5, "신규추가.png");
            imageListbutton.Images.SetKeyName(6, "저장.png");
            imageListbutton.Images.SetKeyName(7, "저장-2.png");
            imageListbutton.Images.SetKeyName(8, "전송.png");
            imageListbutton.Images.SetKeyName(9, "정보수정.png");
            imageListbutton.Images.SetKeyName(10, "조회.png");
            imageListbutton.Images.SetKeyName(11, "추가.png");
            imageListbutton.Images.SetKeyName(12, "출력.png");
            imageListbutton.Images.SetKeyName(13, "회원관리-2.png");
            imageListbutton.Images.SetKeyName(14, "회원명부.png");
            // 
            // btnPost
            // 
            btnPost.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnPost.ImageKey = "저장.png";
            btnPost.ImageList = imageListbutton;
            btnPost.Location = new System.Drawing.Point(618, 1);
            btnPost.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnPost.Name = "btnPost";
            btnPost.Size = new System.Drawing.Size(100, 35);
            btnPost.TabIndex = 10;
            btnPost.TabStop = false;
            btnPost.Text = "저장";
            btnPost.UseVisualStyleBackColor = true;
            btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // btnAppend
            // 
            btnAppend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAppend.ImageKey = "추가.png";
            btnAppend.ImageList = imageListbutton;
            btnAppend.Location = new System.Drawing.Point(452, 1);
            btnAppend.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnAppend.Name = "btnAppend";
            btnAppend.Size = new System.Drawing.Size(100, 35);
            btnAppend.TabIndex = 9;
            btnAppend.TabStop = false;
            btnAppend.Text = "신규추가";
            btnAppend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnAppend.UseVisualStyleBackColor = true;
            btnAppend.Click += new System.EventHandler(this.btnAppend_Click);
            // 
            // cPDF
            // 
            cPDF.AutoSize = true;
            cPDF.Location = new System.Drawing.Point(1378, 10);
            cPDF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            cPDF.Name = "cPDF";
            cPDF.Size = new System.Drawing.Size(59, 16);
            cPDF.TabIndex = 8;
            cPDF.Text = "PDF로";
            cPDF.UseVisualStyleBackColor = true;
            cPDF.Visible = false;
            // 
            // btnAllCreate
            // 
            btnAllCreate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAllCreate.ImageKey = "회원명부.png";
            btnAllCreate.ImageList = imageListbutton;
            btnAllCreate.Location = new System.Drawing.Point(950, 1);
            btnAllCreate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnAllCreate.Name = "btnAllCreate";
            btnAllCreate.Size = new System.Drawing.Size(130, 35);
            btnAllCreate.TabIndex = 7;
            btnAllCreate.TabStop = false;
            btnAllCreate.Text = "공사관계자입력";
            btnAllCreate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnAllCreate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnAllCreate.UseVisualStyleBackColor = true;
            btnAllCreate.Click += new System.EventHandler(this.btnAllCreate_Click);
            // 
            // btnZip
            // 
            btnZip.ImageKey = "폴더백업.png";
            btnZip.ImageList = imageListbutton;
            btnZip.Location = new System.Drawing.Point(1337, -2);
            btnZip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnZip.Name = "btnZip";
            btnZip.Size = new System.Drawing.Size(100, 35);
            btnZip.TabIndex = 6;
            btnZip.TabStop = false;
            btnZip.Text = "폴더백업";
            btnZip.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnZip.UseVisualStyleBackColor = true;
            btnZip.Visible = false;
            btnZip.Click += new System.EventHandler(this.btnZip_Click);
            // 
            // btnRemote
            // 
            btnRemote.BackColor = System.Drawing.Color.Red;
            btnRemote.ImageKey = "삭제.png";
            btnRemote.ImageList = imageListbutton;
            btnRemote.Location = new System.Drawing.Point(1179, 1);
            btnRemote.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnRemote.Name = "btnRemote";
            btnRemote.Size = new System.Drawing.Size(100, 35);
            btnRemote.TabIndex = 5;
            btnRemote.TabStop = false;
            btnRemote.Text = " 사업삭제";
            btnRemote.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnRemote.UseVisualStyleBackColor = false;
            btnRemote.Click += new System.EventHandler(this.btnRemote_Click);
            // 
            // btnPostCur
            // 
            btnPostCur.Location = new System.Drawing.Point(1618, 10);
            btnPostCur.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnPostCur.Name = "btnPostCur";
            btnPostCur.Size = new System.Drawing.Size(95, 34);
            btnPostCur.TabIndex = 3;
            btnPostCur.Text = "현재작업으로저장";
            btnPostCur.UseVisualStyleBackColor = true;
            btnPostCur.Visible = false;
            // 
            // btnQuery
            // 
            btnQuery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnQuery.ImageKey = "조회.png";
            btnQuery.ImageList = imageListbutton;
            btnQuery.Location = new System.Drawing.Point(286, 1);
            btnQuery.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnQuery.Name = "btnQuery";
            btnQuery.Size = new System.Drawing.Size(100, 35);
            btnQuery.TabIndex = 2;
            btnQuery.TabStop = false;
            btnQuery.Text = "조회";
            btnQuery.UseVisualStyleBackColor = true;
            btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // pn_w03_land_area
            // 
            pn_w03_land_area.Controls.Add(w03_land_area);
            pn_w03_land_area.Controls.Add(lb_w03_land_area);
            pn_w03_land_area.Location = new System.Drawing.Point(290, 118);
            pn_w03_land_area.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w03_land_area.Name = "pn_w03_land_area";
            pn_w03_land_area.Size = new System.Drawing.Size(398, 24);
            pn_w03_land_area.TabIndex = 3;
            // 
            // w13_capacity_rate
            // 
            w13_capacity_rate.Location = new System.Drawing.Point(135, 1);
            w13_capacity_rate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w13_capacity_rate.Name = "w13_capacity_rate";
            w13_capacity_rate.Size = new System.Drawing.Size(263, 21);
            w13_capacity_rate.TabIndex = 17;
            this.w13_capacity_rate.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // w14_highest_height
            // 
            w14_highest_height.Location = new System.Drawing.Point(135, 1);
            w14_highest_height.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w14_highest_height.Name = "w14_highest_height";
            w14_highest_height.Size = new System.Drawing.Size(263, 21);
            w14_highest_height.TabIndex = 18;
            this.w14_highest_height.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_w14_highest_height
            // 
            lb_w14_highest_height.AutoSize = true;
            lb_w14_highest_height.Location = new System.Drawing.Point(10, 3);
            lb_w14_highest_height.Name = "lb_w14_highest_height";
            lb_w14_highest_height.Size = new System.Drawing.Size(53, 12);
            lb_w14_highest_height.TabIndex = 20;
            lb_w14_highest_height.Text = "최고높이";
            // 
            // pn_w14_highest_height
            // 
            pn_w14_highest_height.Controls.Add(w14_highest_height);
            pn_w14_highest_height.Controls.Add(lb_w14_highest_height);
            pn_w14_highest_height.Location = new System.Drawing.Point(290, 523);
            pn_w14_highest_height.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w14_highest_height.Name = "pn_w14_highest_height";
            pn_w14_highest_height.Size = new System.Drawing.Size(398, 24);
            pn_w14_highest_height.TabIndex = 18;
            // 
            // lb_w13_capacity_rate
            // 
            lb_w13_capacity_rate.AutoSize = true;
            lb_w13_capacity_rate.Location = new System.Drawing.Point(10, 5);
            lb_w13_capacity_rate.Name = "lb_w13_capacity_rate";
            lb_w13_capacity_rate.Size = new System.Drawing.Size(49, 12);
            lb_w13_capacity_rate.TabIndex = 19;
            lb_w13_capacity_rate.Text = "용 적 률";
            // 
            // pn_w27_desc
            // 
            pn_w27_desc.Controls.Add(w27_desc);
            pn_w27_desc.Controls.Add(lb_w27_desc);
            pn_w27_desc.Location = new System.Drawing.Point(290, 307);
            pn_w27_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w27_desc.Name = "pn_w27_desc";
            pn_w27_desc.Size = new System.Drawing.Size(398, 24);
            pn_w27_desc.TabIndex = 10;
            // 
            // w27_desc
            // 
            w27_desc.Location = new System.Drawing.Point(135, 1);
            w27_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w27_desc.Name = "w27_desc";
            w27_desc.Size = new System.Drawing.Size(263, 21);
            w27_desc.TabIndex = 11;
            this.w27_desc.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_w27_desc
            // 
            lb_w27_desc.AutoSize = true;
            lb_w27_desc.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            lb_w27_desc.ForeColor = System.Drawing.Color.Blue;
            lb_w27_desc.Location = new System.Drawing.Point(10, 3);
            lb_w27_desc.Name = "lb_w27_desc";
            lb_w27_desc.Size = new System.Drawing.Size(57, 12);
            lb_w27_desc.TabIndex = 13;
            lb_w27_desc.Text = "옥탑유무";
            // 
            // pn_w09_building_structure
            // 
            pn_w09_building_structure.Controls.Add(w09_building_structure);
            pn_w09_building_structure.Controls.Add(lb_w09_building_structure);
            pn_w09_building_structure.Location = new System.Drawing.Point(290, 334);
            pn_w09_building_structure.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w09_building_structure.Name = "pn_w09_building_structure";
            pn_w09_building_structure.Size = new System.Drawing.Size(398, 24);
            pn_w09_building_structure.TabIndex = 11;
            // 
            // w09_building_structure
            // 
            w09_building_structure.Location = new System.Drawing.Point(135, 1);
            w09_building_structure.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w09_building_structure.Name = "w09_building_structure";
            w09_building_structure.Size = new System.Drawing.Size(263, 21);
            w09_building_structure.TabIndex = 12;
            this.w09_building_structure.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_w09_building_structure
            // 
            lb_w09_building_structure.AutoSize = true;
            lb_w09_building_structure.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            lb_w09_building_structure.ForeColor = System.Drawing.Color.Blue;
            lb_w09_building_structure.Location = new System.Drawing.Point(10, 3);
            lb_w09_building_structure.Name = "lb_w09_building_structure";
            lb_w09_building_structure.Size = new System.Drawing.Size(57, 12);
            lb_w09_building_structure.TabIndex = 15;
            lb_w09_building_structure.Text = "건물구조";
            // 
            // pn_w10_building_area
            // 
            pn_w10_building_area.Controls.Add(w10_building_area);
            pn_w10_building_area.Controls.Add(lb_w10_building_area);
            pn_w10_building_area.Location = new System.Drawing.Point(290, 361);
            pn_w10_building_area.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w10_building_area.Name = "pn_w10_building_area";
            pn_w10_building_area.Size = new System.Drawing.Size(398, 24);
            pn_w10_building_area.TabIndex = 12;
            // 
            // w10_building_area
            // 
            w10_building_area.Location = new System.Drawing.Point(135, 1);
            w10_building_area.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w10_building_area.Name = "w10_building_area";
            w10_building_area.Size = new System.Drawing.Size(263, 21);
            w10_building_area.TabIndex = 13;
            this.w10_building_area.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_w10_building_area
            // 
            lb_w10_building_area.AutoSize = true;
            lb_w10_building_area.Location = new System.Drawing.Point(10, 3);
            lb_w10_building_area.Name = "lb_w10_building_area";
            lb_w10_building_area.Size = new System.Drawing.Size(53, 12);
            lb_w10_building_area.TabIndex = 16;
            lb_w10_building_area.Text = "건축면적";
            // 
            // pn_w12_gunpe_yul
            // 
            pn_w12_gunpe_yul.Controls.Add(w12_gunpe_yul);
            pn_w12_gunpe_yul.Controls.Add(lb_w12_gunpe_yul);
            pn_w12_gunpe_yul.Location = new System.Drawing.Point(290, 388);
            pn_w12_gunpe_yul.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w12_gunpe_yul.Name = "pn_w12_gunpe_yul";
            pn_w12_gunpe_yul.Size = new System.Drawing.Size(398, 24);
            pn_w12_gunpe_yul.TabIndex = 13;
            // 
            // w12_gunpe_yul
            // 
            w12_gunpe_yul.Location = new System.Drawing.Point(135, 1);
            w12_gunpe_yul.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w12_gunpe_yul.Name = "w12_gunpe_yul";
            w12_gunpe_yul.Size = new System.Drawing.Size(263, 21);
            w12_gunpe_yul.TabIndex = 14;
            this.w12_gunpe_yul.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_w12_gunpe_yul
            // 
            lb_w12_gunpe_yul.AutoSize = true;
            lb_w12_gunpe_yul.Location = new System.Drawing.Point(10, 3);
            lb_w12_gunpe_yul.Name = "lb_w12_gunpe_yul";
            lb_w12_gunpe_yul.Size = new System.Drawing.Size(49, 12);
            lb_w12_gunpe_yul.TabIndex = 17;
            lb_w12_gunpe_yul.Text = "건 폐 율";
            // 
            // pn_w11_yeon_area
            // 
            pn_w11_yeon_area.Controls.Add(w11_yeon_area);
            pn_w11_yeon_area.Controls.Add(lb_w11_yeon_area);
            pn_w11_yeon_area.Location = new System.Drawing.Point(290, 415);
            pn_w11_yeon_area.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w11_yeon_area.Name = "pn_w11_yeon_area";
            pn_w11_yeon_area.Size = new System.Drawing.Size(398, 24);
            pn_w11_yeon_area.TabIndex = 14;
            // 
            // w11_yeon_area
            // 
            w11_yeon_area.Location = new System.Drawing.Point(135, 1);
            w11_yeon_area.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w11_yeon_area.Name = "w11_yeon_area";
            w11_yeon_area.Size = new System.Drawing.Size(263, 21);
            w11_yeon_area.TabIndex = 15;
            this.w11_yeon_area.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_w11_yeon_area
            // 
            lb_w11_yeon_area.AutoSize = true;
            lb_w11_yeon_area.Location = new System.Drawing.Point(10, 3);
            lb_w11_yeon_area.Name = "lb_w11_yeon_area";
            lb_w11_yeon_area.Size = new System.Drawing.Size(77, 12);
            lb_w11_yeon_area.TabIndex = 18;
            lb_w11_yeon_area.Text = "동별바닥면적";
            // 
            // pn_w13_capacity_rate
            // 
            pn_w13_capacity_rate.Controls.Add(w13_capacity_rate);
            pn_w13_capacity_rate.Controls.Add(lb_w13_capacity_rate);
            pn_w13_capacity_rate.Location = new System.Drawing.Point(290, 498);
            pn_w13_capacity_rate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w13_capacity_rate.Name = "pn_w13_capacity_rate";
            pn_w13_capacity_rate.Size = new System.Drawing.Size(398, 24);
            pn_w13_capacity_rate.TabIndex = 16;
            // 
            // panel4
            // 
            panel4.Controls.Add(w59_sikong_dae);
            panel4.Controls.Add(label1);
            panel4.Location = new System.Drawing.Point(750, 233);
            panel4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(438, 24);
            panel4.TabIndex = 37;
            // 
            // w59_sikong_dae
            // 
            w59_sikong_dae.Location = new System.Drawing.Point(166, 1);
            w59_sikong_dae.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w59_sikong_dae.Name = "w59_sikong_dae";
            w59_sikong_dae.Size = new System.Drawing.Size(263, 21);
            w59_sikong_dae.TabIndex = 38;
            this.w59_sikong_dae.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(10, 3);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(65, 12);
            label1.TabIndex = 332;
            label1.Text = "시공사대표";
            // 
            // panel5
            // 
            panel5.Controls.Add(w72_sasac_end);
            panel5.Controls.Add(label2);
            panel5.Location = new System.Drawing.Point(1236, 346);
            panel5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(276, 24);
            panel5.TabIndex = 46;
            // 
            // w72_sasac_end
            // 
            w72_sasac_end.Enabled = false;
            w72_sasac_end.Location = new System.Drawing.Point(98, 1);
            w72_sasac_end.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w72_sasac_end.Name = "w72_sasac_end";
            w72_sasac_end.Size = new System.Drawing.Size(176, 21);
            w72_sasac_end.TabIndex = 46;
            this.w72_sasac_end.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(10, 3);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(77, 12);
            label2.TabIndex = 372;
            label2.Text = "사삭종료일자";
            // 
            // panel8
            // 
            panel8.Controls.Add(w73_sasac_usemon);
            panel8.Controls.Add(label5);
            panel8.Location = new System.Drawing.Point(1236, 373);
            panel8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(276, 24);
            panel8.TabIndex = 47;
            // 
            // w73_sasac_usemon
            // 
            w73_sasac_usemon.Enabled = false;
            w73_sasac_usemon.Location = new System.Drawing.Point(98, 1);
            w73_sasac_usemon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w73_sasac_usemon.Name = "w73_sasac_usemon";
            w73_sasac_usemon.Size = new System.Drawing.Size(176, 21);
            w73_sasac_usemon.TabIndex = 47;
            this.w73_sasac_usemon.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(10, 3);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(77, 12);
            label5.TabIndex = 38;
            label5.Text = "누적사용기간";
            // 
            // panel9
            // 
            panel9.Controls.Add(w71_sasac_begin);
            panel9.Controls.Add(label6);
            panel9.Location = new System.Drawing.Point(1236, 317);
            panel9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(276, 24);
            panel9.TabIndex = 45;
            // 
            // w71_sasac_begin
            // 
            w71_sasac_begin.Enabled = false;
            w71_sasac_begin.Location = new System.Drawing.Point(98, 1);
            w71_sasac_begin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w71_sasac_begin.Name = "w71_sasac_begin";
            w71_sasac_begin.Size = new System.Drawing.Size(176, 21);
            w71_sasac_begin.TabIndex = 45;
            this.w71_sasac_begin.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(10, 3);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(77, 12);
            label6.TabIndex = 362;
            label6.Text = "사삭시작일자";
            // 
            // panel11
            // 
            panel11.Controls.Add(w52_dong_heigt);
            panel11.Controls.Add(label8);
            panel11.Location = new System.Drawing.Point(290, 550);
            panel11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(398, 24);
            panel11.TabIndex = 19;
            // 
            // w52_dong_heigt
            // 
            w52_dong_heigt.Location = new System.Drawing.Point(135, 1);
            w52_dong_heigt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w52_dong_heigt.Name = "w52_dong_heigt";
            w52_dong_heigt.Size = new System.Drawing.Size(263, 21);
            w52_dong_heigt.TabIndex = 20;
            this.w52_dong_heigt.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(10, 3);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(65, 12);
            label8.TabIndex = 33;
            label8.Text = "각동별높이";
            // 
            // panel13
            // 
            panel13.Controls.Add(w54_seol_gun);
            panel13.Controls.Add(label10);
            panel13.Location = new System.Drawing.Point(750, 170);
            panel13.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel13.Name = "panel13";
            panel13.Size = new System.Drawing.Size(438, 24);
            panel13.TabIndex = 29;
            // 
            // w54_seol_gun
            // 
            w54_seol_gun.Location = new System.Drawing.Point(166, 1);
            w54_seol_gun.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w54_seol_gun.Name = "w54_seol_gun";
            w54_seol_gun.Size = new System.Drawing.Size(263, 21);
            w54_seol_gun.TabIndex = 30;
            this.w54_seol_gun.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(10, 3);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(65, 12);
            label10.TabIndex = 35;
            label10.Text = "설계건축사";
            // 
            // panel17
            // 
            panel17.Controls.Add(w51_yong_area);
            panel17.Controls.Add(label14);
            panel17.Location = new System.Drawing.Point(290, 470);
            panel17.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel17.Name = "panel17";
            panel17.Size = new System.Drawing.Size(398, 24);
            panel17.TabIndex = 17;
            // 
            // w51_yong_area
            // 
            w51_yong_area.Location = new System.Drawing.Point(135, 1);
            w51_yong_area.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w51_yong_area.Name = "w51_yong_area";
            w51_yong_area.Size = new System.Drawing.Size(263, 21);
            w51_yong_area.TabIndex = 19;
            this.w51_yong_area.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(10, 3);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(101, 12);
            label14.TabIndex = 32;
            label14.Text = "용적률산정연면적";
            // 
            // lb_w04_construction_owner
            // 
            lb_w04_construction_owner.AutoSize = true;
            lb_w04_construction_owner.Location = new System.Drawing.Point(10, 3);
            lb_w04_construction_owner.Name = "lb_w04_construction_owner";
            lb_w04_construction_owner.Size = new System.Drawing.Size(49, 12);
            lb_w04_construction_owner.TabIndex = 232;
            lb_w04_construction_owner.Text = "건 축 주";
            // 
            // w04_construction_owner
            // 
            w04_construction_owner.Location = new System.Drawing.Point(166, 1);
            w04_construction_owner.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w04_construction_owner.Name = "w04_construction_owner";
            w04_construction_owner.Size = new System.Drawing.Size(263, 21);
            w04_construction_owner.TabIndex = 27;
            this.w04_construction_owner.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // pn_w04_construction_owner
            // 
            pn_w04_construction_owner.Controls.Add(w04_construction_owner);
            pn_w04_construction_owner.Controls.Add(lb_w04_construction_owner);
            pn_w04_construction_owner.Location = new System.Drawing.Point(750, 89);
            pn_w04_construction_owner.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w04_construction_owner.Name = "pn_w04_construction_owner";
            pn_w04_construction_owner.Size = new System.Drawing.Size(438, 24);
            pn_w04_construction_owner.TabIndex = 26;
            // 
            // lb_w30_desc
            // 
            lb_w30_desc.AutoSize = true;
            lb_w30_desc.Location = new System.Drawing.Point(10, 3);
            lb_w30_desc.Name = "lb_w30_desc";
            lb_w30_desc.Size = new System.Drawing.Size(53, 12);
            lb_w30_desc.TabIndex = 212;
            lb_w30_desc.Text = "문서번호";
            // 
            // w30_desc
            // 
            w30_desc.Location = new System.Drawing.Point(166, 1);
            w30_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w30_desc.Name = "w30_desc";
            w30_desc.Size = new System.Drawing.Size(263, 21);
            w30_desc.TabIndex = 25;
            this.w30_desc.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // pn_w30_desc
            // 
            pn_w30_desc.Controls.Add(w30_desc);
            pn_w30_desc.Controls.Add(lb_w30_desc);
            pn_w30_desc.Location = new System.Drawing.Point(750, 35);
            pn_w30_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w30_desc.Name = "pn_w30_desc";
            pn_w30_desc.Size = new System.Drawing.Size(438, 24);
            pn_w30_desc.TabIndex = 24;
            // 
            // lb_w01_business_name_full
            // 
            lb_w01_business_name_full.AutoSize = true;
            lb_w01_business_name_full.Location = new System.Drawing.Point(10, 3);
            lb_w01_business_name_full.Name = "lb_w01_business_name_full";
            lb_w01_business_name_full.Size = new System.Drawing.Size(49, 12);
            lb_w01_business_name_full.TabIndex = 222;
            lb_w01_business_name_full.Text = "사 업 명";
            // 
            // w01_business_name_full
            // 
            w01_business_name_full.Location = new System.Drawing.Point(166, 1);
            w01_business_name_full.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w01_business_name_full.Name = "w01_business_name_full";
            w01_business_name_full.Size = new System.Drawing.Size(263, 21);
            w01_business_name_full.TabIndex = 26;
            this.w01_business_name_full.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // pn_w01_business_name_full
            // 
            pn_w01_business_name_full.Controls.Add(w01_business_name_full);
            pn_w01_business_name_full.Controls.Add(lb_w01_business_name_full);
            pn_w01_business_name_full.Location = new System.Drawing.Point(750, 62);
            pn_w01_business_name_full.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w01_business_name_full.Name = "pn_w01_business_name_full";
            pn_w01_business_name_full.Size = new System.Drawing.Size(438, 24);
            pn_w01_business_name_full.TabIndex = 25;
            // 
            // lb_w02_site_location
            // 
            lb_w02_site_location.AutoSize = true;
            lb_w02_site_location.Location = new System.Drawing.Point(10, 3);
            lb_w02_site_location.Name = "lb_w02_site_location";
            lb_w02_site_location.Size = new System.Drawing.Size(53, 12);
            lb_w02_site_location.TabIndex = 4;
            lb_w02_site_location.Text = "대지위치";
            // 
            // w02_site_location
            // 
            w02_site_location.Location = new System.Drawing.Point(135, 1);
            w02_site_location.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w02_site_location.Name = "w02_site_location";
            w02_site_location.Size = new System.Drawing.Size(263, 21);
            w02_site_location.TabIndex = 3;
            this.w02_site_location.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // pn_w02_site_location
            // 
            pn_w02_site_location.Controls.Add(w02_site_location);
            pn_w02_site_location.Controls.Add(lb_w02_site_location);
            pn_w02_site_location.Location = new System.Drawing.Point(290, 91);
            pn_w02_site_location.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w02_site_location.Name = "pn_w02_site_location";
            pn_w02_site_location.Size = new System.Drawing.Size(398, 24);
            pn_w02_site_location.TabIndex = 2;
            // 
            // lb_w01_business_name
            // 
            lb_w01_business_name.AutoSize = true;
            lb_w01_business_name.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            lb_w01_business_name.ForeColor = System.Drawing.Color.Blue;
            lb_w01_business_name.Location = new System.Drawing.Point(10, 3);
            lb_w01_business_name.Name = "lb_w01_business_name";
            lb_w01_business_name.Size = new System.Drawing.Size(70, 12);
            lb_w01_business_name.TabIndex = 3;
            lb_w01_business_name.Text = "사업폴더명";
            // 
            // w01_business_name
            // 
            w01_business_name.Location = new System.Drawing.Point(135, 1);
            w01_business_name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w01_business_name.Name = "w01_business_name";
            w01_business_name.Size = new System.Drawing.Size(263, 21);
            w01_business_name.TabIndex = 2;
            this.w01_business_name.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            this.w01_business_name.Leave += new System.EventHandler(this.w01_business_name_Leave);
            // 
            // pn_w01_business_name
            // 
            pn_w01_business_name.Controls.Add(w01_business_name);
            pn_w01_business_name.Controls.Add(lb_w01_business_name);
            pn_w01_business_name.Location = new System.Drawing.Point(290, 64);
            pn_w01_business_name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w01_business_name.Name = "pn_w01_business_name";
            pn_w01_business_name.Size = new System.Drawing.Size(398, 24);
            pn_w01_business_name.TabIndex = 1;
            // 
            // lb_worksummaryid
            // 
            lb_worksummaryid.AutoSize = true;
            lb_worksummaryid.Location = new System.Drawing.Point(10, 3);
            lb_worksummaryid.Name = "lb_worksummaryid";
            lb_worksummaryid.Size = new System.Drawing.Size(16, 12);
            lb_worksummaryid.TabIndex = 2;
            lb_worksummaryid.Text = "ID";
            // 
            // worksummaryid
            // 
            worksummaryid.Enabled = false;
            worksummaryid.Location = new System.Drawing.Point(135, 1);
            worksummaryid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            worksummaryid.Name = "worksummaryid";
            worksummaryid.Size = new System.Drawing.Size(263, 21);
            worksummaryid.TabIndex = 1;
            // 
            // pn_worksummaryid
            // 
            pn_worksummaryid.Controls.Add(worksummaryid);
            pn_worksummaryid.Controls.Add(lb_worksummaryid);
            pn_worksummaryid.Location = new System.Drawing.Point(290, 37);
            pn_worksummaryid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_worksummaryid.Name = "pn_worksummaryid";
            pn_worksummaryid.Size = new System.Drawing.Size(398, 24);
            pn_worksummaryid.TabIndex = 0;
            // 
            // btn_w05_architect
            // 
            btn_w05_architect.Location = new System.Drawing.Point(1191, 153);
            btn_w05_architect.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btn_w05_architect.Name = "btn_w05_architect";
            btn_w05_architect.Size = new System.Drawing.Size(21, 18);
            btn_w05_architect.TabIndex = 209;
            btn_w05_architect.TabStop = false;
            btn_w05_architect.Text = "+";
            btn_w05_architect.UseVisualStyleBackColor = true;
            btn_w05_architect.Click += new System.EventHandler(this.btn_w05_architect_Click);
            // 
            // pn_w05_architect
            // 
            pn_w05_architect.Controls.Add(w05_architect);
            pn_w05_architect.Controls.Add(lb_w05_architect);
            pn_w05_architect.Location = new System.Drawing.Point(750, 143);
            pn_w05_architect.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w05_architect.Name = "pn_w05_architect";
            pn_w05_architect.Size = new System.Drawing.Size(438, 24);
            pn_w05_architect.TabIndex = 28;
            // 
            // w05_architect
            // 
            w05_architect.Location = new System.Drawing.Point(166, 1);
            w05_architect.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w05_architect.Name = "w05_architect";
            w05_architect.Size = new System.Drawing.Size(263, 21);
            w05_architect.TabIndex = 29;
            this.w05_architect.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_w05_architect
            // 
            lb_w05_architect.AutoSize = true;
            lb_w05_architect.Location = new System.Drawing.Point(10, 3);
            lb_w05_architect.Name = "lb_w05_architect";
            lb_w05_architect.Size = new System.Drawing.Size(65, 12);
            lb_w05_architect.TabIndex = 242;
            lb_w05_architect.Text = "설계사무소";
            // 
            // btn_w19_supervisor
            // 
            btn_w19_supervisor.Location = new System.Drawing.Point(1191, 206);
            btn_w19_supervisor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btn_w19_supervisor.Name = "btn_w19_supervisor";
            btn_w19_supervisor.Size = new System.Drawing.Size(21, 18);
            btn_w19_supervisor.TabIndex = 211;
            btn_w19_supervisor.TabStop = false;
            btn_w19_supervisor.Text = "+";
            btn_w19_supervisor.UseVisualStyleBackColor = true;
            btn_w19_supervisor.Click += new System.EventHandler(this.btn_w05_architect_Click);
            // 
            // pn_w19_supervisor
            // 
            pn_w19_supervisor.Controls.Add(w19_supervisor);
            pn_w19_supervisor.Controls.Add(lb_w19_supervisor);
            pn_w19_supervisor.Location = new System.Drawing.Point(750, 197);
            pn_w19_supervisor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w19_supervisor.Name = "pn_w19_supervisor";
            pn_w19_supervisor.Size = new System.Drawing.Size(438, 24);
            pn_w19_supervisor.TabIndex = 30;
            // 
            // w19_supervisor
            // 
            w19_supervisor.Location = new System.Drawing.Point(166, 1);
            w19_supervisor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w19_supervisor.Name = "w19_supervisor";
            w19_supervisor.Size = new System.Drawing.Size(263, 21);
            w19_supervisor.TabIndex = 31;
            this.w19_supervisor.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_w19_supervisor
            // 
            lb_w19_supervisor.AutoSize = true;
            lb_w19_supervisor.Location = new System.Drawing.Point(10, 3);
            lb_w19_supervisor.Name = "lb_w19_supervisor";
            lb_w19_supervisor.Size = new System.Drawing.Size(65, 12);
            lb_w19_supervisor.TabIndex = 252;
            lb_w19_supervisor.Text = "감리사무소";
            // 
            // pn_w29_desc
            // 
            pn_w29_desc.Controls.Add(w29_desc);
            pn_w29_desc.Controls.Add(lb_w29_desc);
            pn_w29_desc.Location = new System.Drawing.Point(750, 260);
            pn_w29_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pn_w29_desc.Name = "pn_w29_desc";
            pn_w29_desc.Size = new System.Drawing.Size(438, 24);
            pn_w29_desc.TabIndex = 38;
            // 
            // w29_desc
            // 
            w29_desc.Location = new System.Drawing.Point(166, 1);
            w29_desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w29_desc.Name = "w29_desc";
            w29_desc.Size = new System.Drawing.Size(263, 21);
            w29_desc.TabIndex = 39;
            this.w29_desc.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // lb_w29_desc
            // 
            lb_w29_desc.AutoSize = true;
            lb_w29_desc.Location = new System.Drawing.Point(10, 3);
            lb_w29_desc.Name = "lb_w29_desc";
            lb_w29_desc.Size = new System.Drawing.Size(89, 12);
            lb_w29_desc.TabIndex = 332;
            lb_w29_desc.Text = "시공사등록번호";
            // 
            // panel18
            // 
            panel18.Controls.Add(w74_area);
            panel18.Controls.Add(label15);
            panel18.Location = new System.Drawing.Point(750, 293);
            panel18.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel18.Name = "panel18";
            panel18.Size = new System.Drawing.Size(438, 24);
            panel18.TabIndex = 44;
            // 
            // w74_area
            // 
            w74_area.Location = new System.Drawing.Point(166, 1);
            w74_area.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w74_area.Name = "w74_area";
            w74_area.Size = new System.Drawing.Size(263, 21);
            w74_area.TabIndex = 25;
            this.w74_area.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(10, 5);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(57, 12);
            label15.TabIndex = 37;
            label15.Text = "지역.지구";
            // 
            // panel19
            // 
            panel19.Controls.Add(w86_amt);
            panel19.Controls.Add(w85_amt);
            panel19.Controls.Add(gb);
            panel19.Controls.Add(btnDelete);
            panel19.Controls.Add(btnSelect);
            panel19.Controls.Add(btnDownLoad);
            panel19.Controls.Add(btnUpload);
            panel19.Controls.Add(pictureBoxm);
            panel19.Location = new System.Drawing.Point(1215, 36);
            panel19.Name = "panel19";
            panel19.Size = new System.Drawing.Size(314, 266);
            panel19.TabIndex = 224;
            // 
            // gb
            // 
            gb.Controls.Add(rb2);
            gb.Controls.Add(rb1);
            gb.Controls.Add(rb0);
            gb.Location = new System.Drawing.Point(6, 2);
            gb.Name = "gb";
            gb.Size = new System.Drawing.Size(302, 37);
            gb.TabIndex = 218;
            gb.TabStop = false;
            // 
            // rb2
            // 
            rb2.AutoSize = true;
            rb2.Location = new System.Drawing.Point(164, 17);
            rb2.Name = "rb2";
            rb2.Size = new System.Drawing.Size(53, 16);
            rb2.TabIndex = 2;
            rb2.Text = "전경2";
            rb2.UseVisualStyleBackColor = true;
            rb2.Click += new System.EventHandler(this.rb0_Click);
            // 
            // rb1
            // 
            rb1.AutoSize = true;
            rb1.Location = new System.Drawing.Point(80, 16);
            rb1.Name = "rb1";
            rb1.Size = new System.Drawing.Size(53, 16);
            rb1.TabIndex = 1;
            rb1.Text = "전경1";
            rb1.UseVisualStyleBackColor = true;
            rb1.Click += new System.EventHandler(this.rb0_Click);
            // 
            // rb0
            // 
            rb0.AutoSize = true;
            rb0.Checked = true;
            rb0.Location = new System.Drawing.Point(4, 16);
            rb0.Name = "rb0";
            rb0.Size = new System.Drawing.Size(65, 16);
            rb0.TabIndex = 0;
            rb0.TabStop = true;
            rb0.Text = "조감도1";
            rb0.UseVisualStyleBackColor = true;
            rb0.Click += new System.EventHandler(this.rb0_Click);
            // 
            // btnDelete
            // 
            btnDelete.Location = new System.Drawing.Point(134, 241);
            btnDelete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(67, 21);
            btnDelete.TabIndex = 217;
            btnDelete.Text = "삭제";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSelect
            // 
            btnSelect.BackColor = System.Drawing.Color.AntiqueWhite;
            btnSelect.Location = new System.Drawing.Point(9, 50);
            btnSelect.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnSelect.Name = "btnSelect";
            btnSelect.Size = new System.Drawing.Size(77, 21);
            btnSelect.TabIndex = 216;
            btnSelect.Text = "사진선택";
            btnSelect.UseVisualStyleBackColor = false;
            btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnDownLoad
            // 
            btnDownLoad.Location = new System.Drawing.Point(21, 242);
            btnDownLoad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnDownLoad.Name = "btnDownLoad";
            btnDownLoad.Size = new System.Drawing.Size(67, 21);
            btnDownLoad.TabIndex = 215;
            btnDownLoad.Text = "다운로드";
            btnDownLoad.UseVisualStyleBackColor = true;
            btnDownLoad.Click += new System.EventHandler(this.btnDownLoad_Click);
            // 
            // btnUpload
            // 
            btnUpload.Location = new System.Drawing.Point(222, 241);
            btnUpload.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnUpload.Name = "btnUpload";
            btnUpload.Size = new System.Drawing.Size(65, 21);
            btnUpload.TabIndex = 214;
            btnUpload.Text = "업로드";
            btnUpload.UseVisualStyleBackColor = true;
            btnUpload.Visible = false;
            btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // pictureBoxm
            // 
            pictureBoxm.BackColor = System.Drawing.Color.White;
            pictureBoxm.Location = new System.Drawing.Point(9, 46);
            pictureBoxm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pictureBoxm.Name = "pictureBoxm";
            pictureBoxm.Size = new System.Drawing.Size(300, 160);
            pictureBoxm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxm.TabIndex = 213;
            pictureBoxm.TabStop = false;
            // 
            // panel25
            // 
            panel25.Controls.Add(dw88_amt);
            panel25.Controls.Add(w88_amt);
            panel25.Controls.Add(label20);
            panel25.Location = new System.Drawing.Point(750, 373);
            panel25.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel25.Name = "panel25";
            panel25.Size = new System.Drawing.Size(438, 25);
            panel25.TabIndex = 232;
            // 
            // dw88_amt
            // 
            dw88_amt.Location = new System.Drawing.Point(166, 3);
            dw88_amt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dw88_amt.Name = "dw88_amt";
            dw88_amt.Size = new System.Drawing.Size(263, 21);
            dw88_amt.TabIndex = 363;
            this.dw88_amt.ValueChanged += new System.EventHandler(this.dw88_amt_ValueChanged);
            // 
            // w88_amt
            // 
            w88_amt.Location = new System.Drawing.Point(366, 3);
            w88_amt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w88_amt.Name = "w88_amt";
            w88_amt.Size = new System.Drawing.Size(43, 21);
            w88_amt.TabIndex = 45;
            this.w88_amt.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("굴림", 9F);
            label20.ForeColor = System.Drawing.SystemColors.ControlText;
            label20.Location = new System.Drawing.Point(10, 3);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(53, 12);
            label20.TabIndex = 362;
            label20.Text = "착수일자";
            // 
            // panel26
            // 
            panel26.Controls.Add(dw87_amt);
            panel26.Controls.Add(w87_amt);
            panel26.Controls.Add(label21);
            panel26.Location = new System.Drawing.Point(750, 346);
            panel26.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel26.Name = "panel26";
            panel26.Size = new System.Drawing.Size(438, 25);
            panel26.TabIndex = 231;
            // 
            // dw87_amt
            // 
            dw87_amt.Location = new System.Drawing.Point(166, 4);
            dw87_amt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dw87_amt.Name = "dw87_amt";
            dw87_amt.Size = new System.Drawing.Size(263, 21);
            dw87_amt.TabIndex = 363;
            this.dw87_amt.ValueChanged += new System.EventHandler(this.dw87_amt_ValueChanged);
            // 
            // w87_amt
            // 
            w87_amt.Location = new System.Drawing.Point(366, 7);
            w87_amt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w87_amt.Name = "w87_amt";
            w87_amt.Size = new System.Drawing.Size(48, 21);
            w87_amt.TabIndex = 45;
            this.w87_amt.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new System.Drawing.Font("굴림", 9F);
            label21.ForeColor = System.Drawing.SystemColors.ControlText;
            label21.Location = new System.Drawing.Point(10, 3);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(53, 12);
            label21.TabIndex = 362;
            label21.Text = "계약일자";
            // 
            // panel29
            // 
            panel29.Controls.Add(w89_bang);
            panel29.Controls.Add(label24);
            panel29.Location = new System.Drawing.Point(750, 322);
            panel29.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel29.Name = "panel29";
            panel29.Size = new System.Drawing.Size(438, 25);
            panel29.TabIndex = 233;
            // 
            // w89_bang
            // 
            w89_bang.Location = new System.Drawing.Point(166, 2);
            w89_bang.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            w89_bang.Name = "w89_bang";
            w89_bang.Size = new System.Drawing.Size(263, 21);
            w89_bang.TabIndex = 45;
            this.w89_bang.TextChanged += new System.EventHandler(this.w01_business_name_TextChanged);
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(10, 3);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(77, 12);
            label24.TabIndex = 362;
            label24.Text = "감리계약금액";
            // 
            // panel31
            // 
            panel31.Controls.Add(panel27);
            panel31.Controls.Add(panel32);
            panel31.Location = new System.Drawing.Point(750, 407);
            panel31.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel31.Name = "panel31";
            panel31.Size = new System.Drawing.Size(438, 271);
            panel31.TabIndex = 234;
            // 
            // panel27
            // 
            panel27.Controls.Add(gridControl2);
            panel27.Dock = System.Windows.Forms.DockStyle.Fill;
            panel27.Location = new System.Drawing.Point(0, 34);
            panel27.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel27.Name = "panel27";
            panel27.Size = new System.Drawing.Size(438, 237);
            panel27.TabIndex = 195;
            // 
            // gridControl2
            // 
            gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            gridControl2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            gridControl2.Location = new System.Drawing.Point(0, 0);
            gridControl2.MainView = gridViewt;
            gridControl2.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            gridControl2.Name = "gridControl2";
            gridControl2.Size = new System.Drawing.Size(438, 237);
            gridControl2.TabIndex = 209;
            gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewt, gridView2 });
            // 
            // gridViewt
            // 
            gridViewt.DetailHeight = 327;
            gridViewt.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridViewt.GridControl = gridControl2;
            gridViewt.Name = "gridViewt";
            gridViewt.OptionsBehavior.Editable = false;
            gridViewt.OptionsBehavior.ReadOnly = true;
            gridViewt.OptionsCustomization.AllowFilter = false;
            gridViewt.OptionsFind.ShowSearchNavButtons = false;
            gridViewt.OptionsSelection.MultiSelect = true;
            gridViewt.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridViewt.OptionsView.ShowGroupPanel = false;
            gridViewt.RowHeight = 31;
            // 
            // gridView2
            // 
            gridView2.DetailHeight = 327;
            gridView2.GridControl = gridControl2;
            gridView2.Name = "gridView2";
            // 
            // panel32
            // 
            panel32.Controls.Add(label25);
            panel32.Dock = System.Windows.Forms.DockStyle.Top;
            panel32.Location = new System.Drawing.Point(0, 0);
            panel32.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel32.Name = "panel32";
            panel32.Size = new System.Drawing.Size(438, 34);
            panel32.TabIndex = 24;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.BackColor = System.Drawing.SystemColors.ActiveCaption;
            label25.Location = new System.Drawing.Point(10, 8);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(65, 12);
            label25.TabIndex = 363;
            label25.Text = "공사관계자";
            // 
            // FormWorkSummary2
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(1538, 701);
            Controls.Add(panel31);
            Controls.Add(panel29);
            Controls.Add(panel25);
            Controls.Add(panel26);
            Controls.Add(panel19);
            Controls.Add(panel18);
            Controls.Add(panel17);
            Controls.Add(pn_w29_desc);
            Controls.Add(btn_w19_supervisor);
            Controls.Add(pn_w19_supervisor);
            Controls.Add(btn_w05_architect);
            Controls.Add(pn_w05_architect);
            Controls.Add(panel11);
            Controls.Add(panel13);
            Controls.Add(panel4);
            Controls.Add(panel5);
            Controls.Add(panel8);
            Controls.Add(panel9);
            Controls.Add(pn_w16_ok_number);
            Controls.Add(pn_w15_ok_day);
            Controls.Add(pn_w17_start_day);
            Controls.Add(pn_w18_tobe_completed_day);
            Controls.Add(panel2);
            Controls.Add(btn_w06_architectural_drawing);
            Controls.Add(btn_w11_yeon_area);
            Controls.Add(btn_w09_building_structure);
            Controls.Add(btn_w27_desc);
            Controls.Add(btn_w07_building_scale);
            Controls.Add(btn_w08_building_scale);
            Controls.Add(btn_w34_desc);
            Controls.Add(pictureBox);
            Controls.Add(pn_w35_desc);
            Controls.Add(pn_w33_desc);
            Controls.Add(pn_w34_desc);
            Controls.Add(pn_w24_scale);
            Controls.Add(pn_w06_architectural_drawing);
            Controls.Add(pn_w08_building_scale);
            Controls.Add(pn_w07_building_scale);
            Controls.Add(panel1);
            Controls.Add(pn_worksummaryid);
            Controls.Add(pn_w01_business_name);
            Controls.Add(pn_w02_site_location);
            Controls.Add(pn_w03_land_area);
            Controls.Add(pn_w30_desc);
            Controls.Add(pn_w01_business_name_full);
            Controls.Add(pn_w14_highest_height);
            Controls.Add(pn_w04_construction_owner);
            Controls.Add(pn_w27_desc);
            Controls.Add(pn_w09_building_structure);
            Controls.Add(pn_w10_building_area);
            Controls.Add(pn_w12_gunpe_yul);
            Controls.Add(pn_w11_yeon_area);
            Controls.Add(pn_w13_capacity_rate);
            Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            Name = "FormWorkSummary2";
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "FormWorkSummary2";
            Load += new System.EventHandler(FormWorkSummary2_Load);
            pn_w16_ok_number.ResumeLayout(false);
            pn_w16_ok_number.PerformLayout();
            pn_w15_ok_day.ResumeLayout(false);
            pn_w15_ok_day.PerformLayout();
            pn_w17_start_day.ResumeLayout(false);
            pn_w17_start_day.PerformLayout();
            pn_w18_tobe_completed_day.ResumeLayout(false);
            pn_w18_tobe_completed_day.PerformLayout();
            pn_w25_desc.ResumeLayout(false);
            pn_w25_desc.PerformLayout();
            panel2.ResumeLayout(false);
            panel20.ResumeLayout(false);
            pn_w20_supervision_work.ResumeLayout(false);
            pn_w20_supervision_work.PerformLayout();
            pn_gr_cd.ResumeLayout(false);
            pn_gr_cd.PerformLayout();
            pn_userid.ResumeLayout(false);
            pn_userid.PerformLayout();
            pn_w37_desc.ResumeLayout(false);
            pn_w37_desc.PerformLayout();
            pn_w36_desc.ResumeLayout(false);
            pn_w36_desc.PerformLayout();
            pn_w39_desc.ResumeLayout(false);
            pn_w39_desc.PerformLayout();
            pn_w38_desc.ResumeLayout(false);
            pn_w38_desc.PerformLayout();
            pn_w26_desc.ResumeLayout(false);
            pn_w26_desc.PerformLayout();
            pn_w28_desc.ResumeLayout(false);
            pn_w28_desc.PerformLayout();
            (gridControl1 as System.ComponentModel.ISupportInitialize).EndInit();
            (gridView_worksum as System.ComponentModel.ISupportInitialize).EndInit();
            (gridView3 as System.ComponentModel.ISupportInitialize).EndInit();
            panel3.ResumeLayout(false);
            panel30.ResumeLayout(false);
            panel14.ResumeLayout(false);
            panel14.PerformLayout();
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            pn_w32_desc.ResumeLayout(false);
            pn_w32_desc.PerformLayout();
            pn_w31_desc.ResumeLayout(false);
            pn_w31_desc.PerformLayout();
            panel16.ResumeLayout(false);
            panel16.PerformLayout();
            panel23.ResumeLayout(false);
            panel23.PerformLayout();
            panel15.ResumeLayout(false);
            panel15.PerformLayout();
            panel24.ResumeLayout(false);
            panel24.PerformLayout();
            panel12.ResumeLayout(false);
            panel12.PerformLayout();
            panel22.ResumeLayout(false);
            panel22.PerformLayout();
            pn_w23_supervision_sub.ResumeLayout(false);
            pn_w23_supervision_sub.PerformLayout();
            panel21.ResumeLayout(false);
            panel21.PerformLayout();
            pn_w21_construction_company.ResumeLayout(false);
            pn_w21_construction_company.PerformLayout();
            pn_w22_manager.ResumeLayout(false);
            pn_w22_manager.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox).EndInit();
            pn_w35_desc.ResumeLayout(false);
            pn_w35_desc.PerformLayout();
            pn_w33_desc.ResumeLayout(false);
            pn_w33_desc.PerformLayout();
            pn_w34_desc.ResumeLayout(false);
            pn_w34_desc.PerformLayout();
            pn_w24_scale.ResumeLayout(false);
            pn_w24_scale.PerformLayout();
            pn_w06_architectural_drawing.ResumeLayout(false);
            pn_w06_architectural_drawing.PerformLayout();
            pn_w08_building_scale.ResumeLayout(false);
            pn_w08_building_scale.PerformLayout();
            pn_w07_building_scale.ResumeLayout(false);
            pn_w07_building_scale.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            pn_w03_land_area.ResumeLayout(false);
            pn_w03_land_area.PerformLayout();
            pn_w14_highest_height.ResumeLayout(false);
            pn_w14_highest_height.PerformLayout();
            pn_w27_desc.ResumeLayout(false);
            pn_w27_desc.PerformLayout();
            pn_w09_building_structure.ResumeLayout(false);
            pn_w09_building_structure.PerformLayout();
            pn_w10_building_area.ResumeLayout(false);
            pn_w10_building_area.PerformLayout();
            pn_w12_gunpe_yul.ResumeLayout(false);
            pn_w12_gunpe_yul.PerformLayout();
            pn_w11_yeon_area.ResumeLayout(false);
            pn_w11_yeon_area.PerformLayout();
            pn_w13_capacity_rate.ResumeLayout(false);
            pn_w13_capacity_rate.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            panel11.ResumeLayout(false);
            panel11.PerformLayout();
            panel13.ResumeLayout(false);
            panel13.PerformLayout();
            panel17.ResumeLayout(false);
            panel17.PerformLayout();
            pn_w04_construction_owner.ResumeLayout(false);
            pn_w04_construction_owner.PerformLayout();
            pn_w30_desc.ResumeLayout(false);
            pn_w30_desc.PerformLayout();
            pn_w01_business_name_full.ResumeLayout(false);
            pn_w01_business_name_full.PerformLayout();
            pn_w02_site_location.ResumeLayout(false);
            pn_w02_site_location.PerformLayout();
            pn_w01_business_name.ResumeLayout(false);
            pn_w01_business_name.PerformLayout();
            pn_worksummaryid.ResumeLayout(false);
            pn_worksummaryid.PerformLayout();
            pn_w05_architect.ResumeLayout(false);
            pn_w05_architect.PerformLayout();
            pn_w19_supervisor.ResumeLayout(false);
            pn_w19_supervisor.PerformLayout();
            pn_w29_desc.ResumeLayout(false);
            pn_w29_desc.PerformLayout();
            panel18.ResumeLayout(false);
            panel18.PerformLayout();
            panel19.ResumeLayout(false);
            panel19.PerformLayout();
            gb.ResumeLayout(false);
            gb.PerformLayout();
            (pictureBoxm as System.ComponentModel.ISupportInitialize).EndInit();
            panel25.ResumeLayout(false);
            panel25.PerformLayout();
            panel26.ResumeLayout(false);
            panel26.PerformLayout();
            panel29.ResumeLayout(false);
            panel29.PerformLayout();
            panel31.ResumeLayout(false);
            panel27.ResumeLayout(false);
            (gridControl2 as System.ComponentModel.ISupportInitialize).EndInit();
            (gridViewt as System.ComponentModel.ISupportInitialize).EndInit();
            (gridView2 as System.ComponentModel.ISupportInitialize).EndInit();
            panel32.ResumeLayout(false);
            panel32.PerformLayout();
            ResumeLayout(false);

        }
    }
}
