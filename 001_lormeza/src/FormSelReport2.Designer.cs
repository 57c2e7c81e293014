namespace lormeza
{
    partial class FormSelReport2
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
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelReport2));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pn_dt1 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.imageListbutton = new System.Windows.Forms.ImageList(this.components);
            this.cPDF = new System.Windows.Forms.CheckBox();
            this.fdt2 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.fdt1 = new System.Windows.Forms.DateTimePicker();
            this.lb_filename4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnjaje = new System.Windows.Forms.Button();
            this.cb5 = new System.Windows.Forms.CheckBox();
            this.cb4 = new System.Windows.Forms.CheckBox();
            this.cb3 = new System.Windows.Forms.CheckBox();
            this.cb2 = new System.Windows.Forms.CheckBox();
            this.cb1 = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView_rpt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnFinish1 = new System.Windows.Forms.Button();
            this.btnDayList = new System.Windows.Forms.Button();
            this.btnChulgn = new System.Windows.Forms.Button();
            this.btnExcelGamDay = new System.Windows.Forms.Button();
            this.btnExcel_photo = new System.Windows.Forms.Button();
            this.btnCheck = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1.SuspendLayout();
            this.pn_dt1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_rpt)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pn_dt1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(567, 57);
            this.panel1.TabIndex = 0;
            // 
            // pn_dt1
            // 
            this.pn_dt1.Controls.Add(this.btnClose);
            this.pn_dt1.Controls.Add(this.cPDF);
            this.pn_dt1.Controls.Add(this.fdt2);
            this.pn_dt1.Controls.Add(this.label1);
            this.pn_dt1.Controls.Add(this.fdt1);
            this.pn_dt1.Controls.Add(this.lb_filename4);
            this.pn_dt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pn_dt1.Location = new System.Drawing.Point(0, 0);
            this.pn_dt1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_dt1.Name = "pn_dt1";
            this.pn_dt1.Size = new System.Drawing.Size(567, 57);
            this.pn_dt1.TabIndex = 37;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImageKey = "시스템종료.png";
            this.btnClose.ImageList = this.imageListbutton;
            this.btnClose.Location = new System.Drawing.Point(471, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 57);
            this.btnClose.TabIndex = 143;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // imageListbutton
            // 
            this.imageListbutton.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListbutton.ImageStream")));
            this.imageListbutton.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListbutton.Images.SetKeyName(0, "시스템종료.png");
            // 
            // cPDF
            // 
            this.cPDF.AutoSize = true;
            this.cPDF.Checked = true;
            this.cPDF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cPDF.Location = new System.Drawing.Point(268, 30);
            this.cPDF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cPDF.Name = "cPDF";
            this.cPDF.Size = new System.Drawing.Size(59, 16);
            this.cPDF.TabIndex = 147;
            this.cPDF.Text = "PDF로";
            this.cPDF.UseVisualStyleBackColor = true;
            // 
            // fdt2
            // 
            this.fdt2.Location = new System.Drawing.Point(66, 31);
            this.fdt2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fdt2.Name = "fdt2";
            this.fdt2.Size = new System.Drawing.Size(168, 21);
            this.fdt2.TabIndex = 8;
            this.fdt2.ValueChanged += new System.EventHandler(this.fdt1_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "종료일자";
            // 
            // fdt1
            // 
            this.fdt1.Location = new System.Drawing.Point(66, 7);
            this.fdt1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fdt1.Name = "fdt1";
            this.fdt1.Size = new System.Drawing.Size(168, 21);
            this.fdt1.TabIndex = 6;
            this.fdt1.ValueChanged += new System.EventHandler(this.fdt1_ValueChanged);
            // 
            // lb_filename4
            // 
            this.lb_filename4.AutoSize = true;
            this.lb_filename4.Location = new System.Drawing.Point(4, 11);
            this.lb_filename4.Name = "lb_filename4";
            this.lb_filename4.Size = new System.Drawing.Size(53, 12);
            this.lb_filename4.TabIndex = 5;
            this.lb_filename4.Text = "시작일자";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnjaje);
            this.panel2.Controls.Add(this.cb5);
            this.panel2.Controls.Add(this.cb4);
            this.panel2.Controls.Add(this.cb3);
            this.panel2.Controls.Add(this.cb2);
            this.panel2.Controls.Add(this.cb1);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.btnFinish1);
            this.panel2.Controls.Add(this.btnDayList);
            this.panel2.Controls.Add(this.btnChulgn);
            this.panel2.Controls.Add(this.btnExcelGamDay);
            this.panel2.Controls.Add(this.btnExcel_photo);
            this.panel2.Controls.Add(this.btnCheck);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 57);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(567, 464);
            this.panel2.TabIndex = 1;
            // 
            // btnjaje
            // 
            this.btnjaje.Location = new System.Drawing.Point(268, 238);
            this.btnjaje.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnjaje.Name = "btnjaje";
            this.btnjaje.Size = new System.Drawing.Size(190, 34);
            this.btnjaje.TabIndex = 210;
            this.btnjaje.Text = "6.K.S자재현황";
            this.btnjaje.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnjaje.UseVisualStyleBackColor = true;
            this.btnjaje.Click += new System.EventHandler(this.btnjaje_Click);
            // 
            // cb5
            // 
            this.cb5.AutoSize = true;
            this.cb5.Location = new System.Drawing.Point(462, 208);
            this.cb5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cb5.Name = "cb5";
            this.cb5.Size = new System.Drawing.Size(96, 16);
            this.cb5.TabIndex = 209;
            this.cb5.Text = "직전자료사용";
            this.cb5.UseVisualStyleBackColor = true;
            // 
            // cb4
            // 
            this.cb4.AutoSize = true;
            this.cb4.Location = new System.Drawing.Point(462, 163);
            this.cb4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cb4.Name = "cb4";
            this.cb4.Size = new System.Drawing.Size(96, 16);
            this.cb4.TabIndex = 208;
            this.cb4.Text = "직전자료사용";
            this.cb4.UseVisualStyleBackColor = true;
            // 
            // cb3
            // 
            this.cb3.AutoSize = true;
            this.cb3.Location = new System.Drawing.Point(462, 118);
            this.cb3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cb3.Name = "cb3";
            this.cb3.Size = new System.Drawing.Size(96, 16);
            this.cb3.TabIndex = 207;
            this.cb3.Text = "직전자료사용";
            this.cb3.UseVisualStyleBackColor = true;
            // 
            // cb2
            // 
            this.cb2.AutoSize = true;
            this.cb2.Location = new System.Drawing.Point(462, 73);
            this.cb2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cb2.Name = "cb2";
            this.cb2.Size = new System.Drawing.Size(96, 16);
            this.cb2.TabIndex = 206;
            this.cb2.Text = "직전자료사용";
            this.cb2.UseVisualStyleBackColor = true;
            // 
            // cb1
            // 
            this.cb1.AutoSize = true;
            this.cb1.Location = new System.Drawing.Point(462, 28);
            this.cb1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cb1.Name = "cb1";
            this.cb1.Size = new System.Drawing.Size(96, 16);
            this.cb1.TabIndex = 205;
            this.cb1.Text = "직전자료사용";
            this.cb1.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.gridControl1);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(250, 464);
            this.panel4.TabIndex = 204;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Location = new System.Drawing.Point(0, 10);
            this.gridControl1.MainView = this.gridView_rpt;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(250, 454);
            this.gridControl1.TabIndex = 25;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_rpt});
            // 
            // gridView_rpt
            // 
            this.gridView_rpt.DetailHeight = 280;
            this.gridView_rpt.GridControl = this.gridControl1;
            this.gridView_rpt.Name = "gridView_rpt";
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(250, 10);
            this.panel5.TabIndex = 24;
            // 
            // btnFinish1
            // 
            this.btnFinish1.Location = new System.Drawing.Point(268, 282);
            this.btnFinish1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnFinish1.Name = "btnFinish1";
            this.btnFinish1.Size = new System.Drawing.Size(190, 34);
            this.btnFinish1.TabIndex = 5;
            this.btnFinish1.Text = "7.주간/월간/완료보고서생성";
            this.btnFinish1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFinish1.UseVisualStyleBackColor = true;
            this.btnFinish1.Click += new System.EventHandler(this.btnFinish1_Click);
            // 
            // btnDayList
            // 
            this.btnDayList.Location = new System.Drawing.Point(268, 18);
            this.btnDayList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDayList.Name = "btnDayList";
            this.btnDayList.Size = new System.Drawing.Size(190, 34);
            this.btnDayList.TabIndex = 0;
            this.btnDayList.Text = "1.공사감리기록대장";
            this.btnDayList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDayList.UseVisualStyleBackColor = true;
            this.btnDayList.Click += new System.EventHandler(this.btnDayList_Click);
            // 
            // btnChulgn
            // 
            this.btnChulgn.Location = new System.Drawing.Point(268, 194);
            this.btnChulgn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnChulgn.Name = "btnChulgn";
            this.btnChulgn.Size = new System.Drawing.Size(190, 34);
            this.btnChulgn.TabIndex = 4;
            this.btnChulgn.Text = "5.출근상황부 생성";
            this.btnChulgn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChulgn.UseVisualStyleBackColor = true;
            this.btnChulgn.Click += new System.EventHandler(this.btnChulgn_Click);
            // 
            // btnExcelGamDay
            // 
            this.btnExcelGamDay.Location = new System.Drawing.Point(268, 62);
            this.btnExcelGamDay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExcelGamDay.Name = "btnExcelGamDay";
            this.btnExcelGamDay.Size = new System.Drawing.Size(190, 34);
            this.btnExcelGamDay.TabIndex = 1;
            this.btnExcelGamDay.Text = "2.공사감리일지 생성";
            this.btnExcelGamDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcelGamDay.UseVisualStyleBackColor = true;
            this.btnExcelGamDay.Click += new System.EventHandler(this.btnExcelGamDay_Click);
            // 
            // btnExcel_photo
            // 
            this.btnExcel_photo.Location = new System.Drawing.Point(268, 150);
            this.btnExcel_photo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExcel_photo.Name = "btnExcel_photo";
            this.btnExcel_photo.Size = new System.Drawing.Size(190, 34);
            this.btnExcel_photo.TabIndex = 3;
            this.btnExcel_photo.Text = "4.공사진행현장사진 생성";
            this.btnExcel_photo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcel_photo.UseVisualStyleBackColor = true;
            this.btnExcel_photo.Click += new System.EventHandler(this.btnExcel_photo_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(268, 106);
            this.btnCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(190, 34);
            this.btnCheck.TabIndex = 2;
            this.btnCheck.Text = "3.공종별체크리스트 생성";
            this.btnCheck.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // FormSelReport2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(567, 521);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "FormSelReport2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "출력및파일저장하기";
            this.Load += new System.EventHandler(this.FormSelReport2_Load);
            this.panel1.ResumeLayout(false);
            this.pn_dt1.ResumeLayout(false);
            this.pn_dt1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_rpt)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pn_dt1;
        private System.Windows.Forms.DateTimePicker fdt2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker fdt1;
        private System.Windows.Forms.Label lb_filename4;
        
        private System.Windows.Forms.Button btnDayList;
        private System.Windows.Forms.Button btnChulgn;
        private System.Windows.Forms.Button btnExcelGamDay;
        private System.Windows.Forms.Button btnExcel_photo;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnFinish1;
        private System.Windows.Forms.CheckBox cPDF;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_rpt;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.CheckBox cb5;
        private System.Windows.Forms.CheckBox cb4;
        private System.Windows.Forms.CheckBox cb3;
        private System.Windows.Forms.CheckBox cb2;
        private System.Windows.Forms.CheckBox cb1;
        private System.Windows.Forms.ImageList imageListbutton;
        private System.Windows.Forms.Button btnjaje;
    }
}
