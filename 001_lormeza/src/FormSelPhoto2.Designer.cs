namespace lormeza
{
    partial class FormSelPhoto2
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
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelPhoto2));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pn_dt1 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.imageListbutton = new System.Windows.Forms.ImageList(this.components);
            this.fdt2 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.fdt1 = new System.Windows.Forms.DateTimePicker();
            this.lb_filename4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cb3 = new System.Windows.Forms.CheckBox();
            this.btnSignSync = new System.Windows.Forms.Button();
            this.pictureBoxm = new System.Windows.Forms.PictureBox();
            this.cb2 = new System.Windows.Forms.CheckBox();
            this.cb1 = new System.Windows.Forms.CheckBox();
            this.btnDayList = new System.Windows.Forms.Button();
            this.btnExcelGamDay = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1.SuspendLayout();
            this.pn_dt1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxm)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pn_dt1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(393, 57);
            this.panel1.TabIndex = 0;
            // 
            // pn_dt1
            // 
            this.pn_dt1.Controls.Add(this.btnClose);
            this.pn_dt1.Controls.Add(this.fdt2);
            this.pn_dt1.Controls.Add(this.label1);
            this.pn_dt1.Controls.Add(this.fdt1);
            this.pn_dt1.Controls.Add(this.lb_filename4);
            this.pn_dt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pn_dt1.Location = new System.Drawing.Point(0, 0);
            this.pn_dt1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_dt1.Name = "pn_dt1";
            this.pn_dt1.Size = new System.Drawing.Size(393, 57);
            this.pn_dt1.TabIndex = 37;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImageKey = "시스템종료.png";
            this.btnClose.ImageList = this.imageListbutton;
            this.btnClose.Location = new System.Drawing.Point(297, 0);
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
            this.panel2.Controls.Add(this.cb3);
            this.panel2.Controls.Add(this.btnSignSync);
            this.panel2.Controls.Add(this.pictureBoxm);
            this.panel2.Controls.Add(this.cb2);
            this.panel2.Controls.Add(this.cb1);
            this.panel2.Controls.Add(this.btnDayList);
            this.panel2.Controls.Add(this.btnExcelGamDay);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 57);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(393, 196);
            this.panel2.TabIndex = 1;
            // 
            // cb3
            // 
            this.cb3.AutoSize = true;
            this.cb3.Checked = true;
            this.cb3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb3.Location = new System.Drawing.Point(7, 123);
            this.cb3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cb3.Name = "cb3";
            this.cb3.Size = new System.Drawing.Size(96, 16);
            this.cb3.TabIndex = 216;
            this.cb3.Text = "직전자료사용";
            this.cb3.UseVisualStyleBackColor = true;
            // 
            // btnSignSync
            // 
            this.btnSignSync.Location = new System.Drawing.Point(109, 112);
            this.btnSignSync.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSignSync.Name = "btnSignSync";
            this.btnSignSync.Size = new System.Drawing.Size(190, 34);
            this.btnSignSync.TabIndex = 215;
            this.btnSignSync.Text = "사인이미지등 동기화";
            this.btnSignSync.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSignSync.UseVisualStyleBackColor = true;
            this.btnSignSync.Click += new System.EventHandler(this.btnSignSync_Click);
            // 
            // pictureBoxm
            // 
            this.pictureBoxm.BackColor = System.Drawing.Color.White;
            this.pictureBoxm.Location = new System.Drawing.Point(329, 28);
            this.pictureBoxm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxm.Name = "pictureBoxm";
            this.pictureBoxm.Size = new System.Drawing.Size(30, 28);
            this.pictureBoxm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxm.TabIndex = 214;
            this.pictureBoxm.TabStop = false;
            this.pictureBoxm.Visible = false;
            // 
            // cb2
            // 
            this.cb2.AutoSize = true;
            this.cb2.Checked = true;
            this.cb2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2.Location = new System.Drawing.Point(7, 73);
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
            this.cb1.Checked = true;
            this.cb1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb1.Location = new System.Drawing.Point(7, 28);
            this.cb1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cb1.Name = "cb1";
            this.cb1.Size = new System.Drawing.Size(96, 16);
            this.cb1.TabIndex = 205;
            this.cb1.Text = "직전자료사용";
            this.cb1.UseVisualStyleBackColor = true;
            // 
            // btnDayList
            // 
            this.btnDayList.Location = new System.Drawing.Point(109, 18);
            this.btnDayList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDayList.Name = "btnDayList";
            this.btnDayList.Size = new System.Drawing.Size(190, 34);
            this.btnDayList.TabIndex = 0;
            this.btnDayList.Text = "사진동기화";
            this.btnDayList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDayList.UseVisualStyleBackColor = true;
            this.btnDayList.Click += new System.EventHandler(this.btnDayList_Click);
            // 
            // btnExcelGamDay
            // 
            this.btnExcelGamDay.Location = new System.Drawing.Point(109, 62);
            this.btnExcelGamDay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExcelGamDay.Name = "btnExcelGamDay";
            this.btnExcelGamDay.Size = new System.Drawing.Size(190, 34);
            this.btnExcelGamDay.TabIndex = 1;
            this.btnExcelGamDay.Text = "각종기록대장동기화";
            this.btnExcelGamDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcelGamDay.UseVisualStyleBackColor = true;
            this.btnExcelGamDay.Click += new System.EventHandler(this.btnExcelGamDay_Click);
            // 
            // FormSelPhoto2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 253);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "FormSelPhoto2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "동기화";
            this.Load += new System.EventHandler(this.FormSelPhoto2_Load);
            this.panel1.ResumeLayout(false);
            this.pn_dt1.ResumeLayout(false);
            this.pn_dt1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxm)).EndInit();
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
        private System.Windows.Forms.Button btnExcelGamDay;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.CheckBox cb2;
        private System.Windows.Forms.CheckBox cb1;
        private System.Windows.Forms.ImageList imageListbutton;
        private System.Windows.Forms.PictureBox pictureBoxm;
        private System.Windows.Forms.CheckBox cb3;
        private System.Windows.Forms.Button btnSignSync;
    }
}
