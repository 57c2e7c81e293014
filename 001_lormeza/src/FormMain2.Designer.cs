namespace lormeza
{
    partial class FormMain2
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.worksumDiv = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.divimg = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cdong = new System.Windows.Forms.ComboBox();
            this.btnWorkSummary2 = new System.Windows.Forms.Button();
            this.btnInsStepw2 = new System.Windows.Forms.Button();
            this.btnInsGoods2 = new System.Windows.Forms.Button();
            this.btnInsWork2_check = new System.Windows.Forms.Button();
            this.btnReportA = new System.Windows.Forms.Button();
            this.btnSelReport2 = new System.Windows.Forms.Button();
            this.btnSelPhoto2 = new System.Windows.Forms.Button();
            this.btnInsCust = new System.Windows.Forms.Button();
            this.btnGroup = new System.Windows.Forms.Button();
            this.btnInsRptTable = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.worksumDiv);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.divimg);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cdong);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(770, 50);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "사업개요";
            // 
            // worksumDiv
            // 
            this.worksumDiv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.worksumDiv.FormattingEnabled = true;
            this.worksumDiv.Location = new System.Drawing.Point(80, 13);
            this.worksumDiv.Name = "worksumDiv";
            this.worksumDiv.Size = new System.Drawing.Size(220, 23);
            this.worksumDiv.TabIndex = 1;
            this.worksumDiv.SelectionChangeCommitted += new System.EventHandler(this.worksumDiv_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(310, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "일자";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(350, 13);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(130, 25);
            this.dateTimePicker1.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(490, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "공종";
            // 
            // divimg
            // 
            this.divimg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.divimg.FormattingEnabled = true;
            this.divimg.Items.AddRange(new object[] {
            "건축", "토목", "기계", "조경"});
            this.divimg.Location = new System.Drawing.Point(530, 13);
            this.divimg.Name = "divimg";
            this.divimg.Size = new System.Drawing.Size(70, 23);
            this.divimg.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(610, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 15);
            this.label4.TabIndex = 6;
            this.label4.Text = "동";
            // 
            // cdong
            // 
            this.cdong.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cdong.FormattingEnabled = true;
            this.cdong.Location = new System.Drawing.Point(640, 13);
            this.cdong.Name = "cdong";
            this.cdong.Size = new System.Drawing.Size(110, 23);
            this.cdong.TabIndex = 7;
            // 
            // btnWorkSummary2
            // 
            this.btnWorkSummary2.Location = new System.Drawing.Point(20, 70);
            this.btnWorkSummary2.Name = "btnWorkSummary2";
            this.btnWorkSummary2.Size = new System.Drawing.Size(180, 60);
            this.btnWorkSummary2.TabIndex = 8;
            this.btnWorkSummary2.Text = "공사개요";
            this.btnWorkSummary2.UseVisualStyleBackColor = true;
            this.btnWorkSummary2.Click += new System.EventHandler(this.btnWorkSummary2_Click);
            // 
            // btnInsStepw2
            // 
            this.btnInsStepw2.Location = new System.Drawing.Point(220, 70);
            this.btnInsStepw2.Name = "btnInsStepw2";
            this.btnInsStepw2.Size = new System.Drawing.Size(180, 60);
            this.btnInsStepw2.TabIndex = 9;
            this.btnInsStepw2.Text = "단계별감리";
            this.btnInsStepw2.UseVisualStyleBackColor = true;
            this.btnInsStepw2.Click += new System.EventHandler(this.btnInsStepw2_Click);
            // 
            // btnInsGoods2
            // 
            this.btnInsGoods2.Location = new System.Drawing.Point(420, 70);
            this.btnInsGoods2.Name = "btnInsGoods2";
            this.btnInsGoods2.Size = new System.Drawing.Size(180, 60);
            this.btnInsGoods2.TabIndex = 10;
            this.btnInsGoods2.Text = "KS자재";
            this.btnInsGoods2.UseVisualStyleBackColor = true;
            this.btnInsGoods2.Click += new System.EventHandler(this.btnInsGoods2_Click);
            // 
            // btnInsWork2_check
            // 
            this.btnInsWork2_check.Location = new System.Drawing.Point(20, 150);
            this.btnInsWork2_check.Name = "btnInsWork2_check";
            this.btnInsWork2_check.Size = new System.Drawing.Size(180, 60);
            this.btnInsWork2_check.TabIndex = 11;
            this.btnInsWork2_check.Text = "공종별체크리스트";
            this.btnInsWork2_check.UseVisualStyleBackColor = true;
            this.btnInsWork2_check.Click += new System.EventHandler(this.btnInsWork2_check_Click);
            // 
            // btnReportA
            // 
            this.btnReportA.Location = new System.Drawing.Point(220, 150);
            this.btnReportA.Name = "btnReportA";
            this.btnReportA.Size = new System.Drawing.Size(180, 60);
            this.btnReportA.TabIndex = 12;
            this.btnReportA.Text = "각종기록대장관리";
            this.btnReportA.UseVisualStyleBackColor = true;
            this.btnReportA.Click += new System.EventHandler(this.btnReportA_Click);
            // 
            // btnSelReport2
            // 
            this.btnSelReport2.Location = new System.Drawing.Point(420, 150);
            this.btnSelReport2.Name = "btnSelReport2";
            this.btnSelReport2.Size = new System.Drawing.Size(180, 60);
            this.btnSelReport2.TabIndex = 13;
            this.btnSelReport2.Text = "출력및파일저장하기";
            this.btnSelReport2.UseVisualStyleBackColor = true;
            this.btnSelReport2.Click += new System.EventHandler(this.btnSelReport2_Click);
            // 
            // btnSelPhoto2
            // 
            this.btnSelPhoto2.Location = new System.Drawing.Point(20, 230);
            this.btnSelPhoto2.Name = "btnSelPhoto2";
            this.btnSelPhoto2.Size = new System.Drawing.Size(180, 60);
            this.btnSelPhoto2.TabIndex = 14;
            this.btnSelPhoto2.Text = "동기화";
            this.btnSelPhoto2.UseVisualStyleBackColor = true;
            this.btnSelPhoto2.Click += new System.EventHandler(this.btnSelPhoto2_Click);
            // 
            // btnInsCust
            // 
            this.btnInsCust.Location = new System.Drawing.Point(220, 230);
            this.btnInsCust.Name = "btnInsCust";
            this.btnInsCust.Size = new System.Drawing.Size(180, 60);
            this.btnInsCust.TabIndex = 15;
            this.btnInsCust.Text = "관계자관리";
            this.btnInsCust.UseVisualStyleBackColor = true;
            this.btnInsCust.Click += new System.EventHandler(this.btnInsCust_Click);
            // 
            // btnGroup
            // 
            this.btnGroup.Location = new System.Drawing.Point(420, 230);
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.Size = new System.Drawing.Size(180, 60);
            this.btnGroup.TabIndex = 16;
            this.btnGroup.Text = "회사정보";
            this.btnGroup.UseVisualStyleBackColor = true;
            this.btnGroup.Click += new System.EventHandler(this.btnGroup_Click);
            // 
            // btnInsRptTable
            // 
            this.btnInsRptTable.Location = new System.Drawing.Point(20, 310);
            this.btnInsRptTable.Name = "btnInsRptTable";
            this.btnInsRptTable.Size = new System.Drawing.Size(180, 60);
            this.btnInsRptTable.TabIndex = 17;
            this.btnInsRptTable.Text = "기록대장설정";
            this.btnInsRptTable.UseVisualStyleBackColor = true;
            this.btnInsRptTable.Click += new System.EventHandler(this.btnInsRptTable_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(220, 310);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(180, 60);
            this.btnClose.TabIndex = 18;
            this.btnClose.Text = "종료";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormMain2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 410);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnInsRptTable);
            this.Controls.Add(this.btnGroup);
            this.Controls.Add(this.btnInsCust);
            this.Controls.Add(this.btnSelPhoto2);
            this.Controls.Add(this.btnSelReport2);
            this.Controls.Add(this.btnReportA);
            this.Controls.Add(this.btnInsWork2_check);
            this.Controls.Add(this.btnInsGoods2);
            this.Controls.Add(this.btnInsStepw2);
            this.Controls.Add(this.btnWorkSummary2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormMain2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SASAC 상주 감리";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain2_FormClosed);
            this.Load += new System.EventHandler(this.FormMain2_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox worksumDiv;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox divimg;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cdong;
        private System.Windows.Forms.Button btnWorkSummary2;
        private System.Windows.Forms.Button btnInsStepw2;
        private System.Windows.Forms.Button btnInsGoods2;
        private System.Windows.Forms.Button btnInsWork2_check;
        private System.Windows.Forms.Button btnReportA;
        private System.Windows.Forms.Button btnSelReport2;
        private System.Windows.Forms.Button btnSelPhoto2;
        private System.Windows.Forms.Button btnInsCust;
        private System.Windows.Forms.Button btnGroup;
        private System.Windows.Forms.Button btnInsRptTable;
        private System.Windows.Forms.Button btnClose;
    }
}
