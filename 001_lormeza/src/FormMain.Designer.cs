namespace lormeza
{
    partial class FormMain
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
            this.btnWorkSummary = new System.Windows.Forms.Button();
            this.btnInsWork = new System.Windows.Forms.Button();
            this.btnInsStepw = new System.Windows.Forms.Button();
            this.btnInsGoods = new System.Windows.Forms.Button();
            this.btnReport0 = new System.Windows.Forms.Button();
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
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(620, 50);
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
            this.worksumDiv.Size = new System.Drawing.Size(300, 23);
            this.worksumDiv.TabIndex = 1;
            this.worksumDiv.SelectionChangeCommitted += new System.EventHandler(this.worksumDiv_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(400, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "일자";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(445, 13);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(140, 25);
            this.dateTimePicker1.TabIndex = 3;
            // 
            // btnWorkSummary
            // 
            this.btnWorkSummary.Location = new System.Drawing.Point(20, 70);
            this.btnWorkSummary.Name = "btnWorkSummary";
            this.btnWorkSummary.Size = new System.Drawing.Size(180, 60);
            this.btnWorkSummary.TabIndex = 4;
            this.btnWorkSummary.Text = "사업개요";
            this.btnWorkSummary.UseVisualStyleBackColor = true;
            this.btnWorkSummary.Click += new System.EventHandler(this.btnWorkSummary_Click);
            // 
            // btnInsWork
            // 
            this.btnInsWork.Location = new System.Drawing.Point(220, 70);
            this.btnInsWork.Name = "btnInsWork";
            this.btnInsWork.Size = new System.Drawing.Size(180, 60);
            this.btnInsWork.TabIndex = 5;
            this.btnInsWork.Text = "공사감리관리";
            this.btnInsWork.UseVisualStyleBackColor = true;
            this.btnInsWork.Click += new System.EventHandler(this.btnInsWork_Click);
            // 
            // btnInsStepw
            // 
            this.btnInsStepw.Location = new System.Drawing.Point(420, 70);
            this.btnInsStepw.Name = "btnInsStepw";
            this.btnInsStepw.Size = new System.Drawing.Size(180, 60);
            this.btnInsStepw.TabIndex = 6;
            this.btnInsStepw.Text = "단계별감리";
            this.btnInsStepw.UseVisualStyleBackColor = true;
            this.btnInsStepw.Click += new System.EventHandler(this.btnInsStepw_Click);
            // 
            // btnInsGoods
            // 
            this.btnInsGoods.Location = new System.Drawing.Point(20, 150);
            this.btnInsGoods.Name = "btnInsGoods";
            this.btnInsGoods.Size = new System.Drawing.Size(180, 60);
            this.btnInsGoods.TabIndex = 7;
            this.btnInsGoods.Text = "KS자재";
            this.btnInsGoods.UseVisualStyleBackColor = true;
            this.btnInsGoods.Click += new System.EventHandler(this.btnInsGoods_Click);
            // 
            // btnReport0
            // 
            this.btnReport0.Location = new System.Drawing.Point(220, 150);
            this.btnReport0.Name = "btnReport0";
            this.btnReport0.Size = new System.Drawing.Size(180, 60);
            this.btnReport0.TabIndex = 8;
            this.btnReport0.Text = "비상주각종기록대장";
            this.btnReport0.UseVisualStyleBackColor = true;
            this.btnReport0.Click += new System.EventHandler(this.btnReport0_Click);
            // 
            // btnInsCust
            // 
            this.btnInsCust.Location = new System.Drawing.Point(420, 150);
            this.btnInsCust.Name = "btnInsCust";
            this.btnInsCust.Size = new System.Drawing.Size(180, 60);
            this.btnInsCust.TabIndex = 9;
            this.btnInsCust.Text = "관계자관리";
            this.btnInsCust.UseVisualStyleBackColor = true;
            this.btnInsCust.Click += new System.EventHandler(this.btnInsCust_Click);
            // 
            // btnGroup
            // 
            this.btnGroup.Location = new System.Drawing.Point(20, 230);
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.Size = new System.Drawing.Size(180, 60);
            this.btnGroup.TabIndex = 10;
            this.btnGroup.Text = "회사정보";
            this.btnGroup.UseVisualStyleBackColor = true;
            this.btnGroup.Click += new System.EventHandler(this.btnGroup_Click);
            // 
            // btnInsRptTable
            // 
            this.btnInsRptTable.Location = new System.Drawing.Point(220, 230);
            this.btnInsRptTable.Name = "btnInsRptTable";
            this.btnInsRptTable.Size = new System.Drawing.Size(180, 60);
            this.btnInsRptTable.TabIndex = 11;
            this.btnInsRptTable.Text = "기록대장설정";
            this.btnInsRptTable.UseVisualStyleBackColor = true;
            this.btnInsRptTable.Click += new System.EventHandler(this.btnInsRptTable_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(420, 230);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(180, 60);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "종료";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 330);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnInsRptTable);
            this.Controls.Add(this.btnGroup);
            this.Controls.Add(this.btnInsCust);
            this.Controls.Add(this.btnReport0);
            this.Controls.Add(this.btnInsGoods);
            this.Controls.Add(this.btnInsStepw);
            this.Controls.Add(this.btnInsWork);
            this.Controls.Add(this.btnWorkSummary);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SASAC 비상주 감리";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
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
        private System.Windows.Forms.Button btnWorkSummary;
        private System.Windows.Forms.Button btnInsWork;
        private System.Windows.Forms.Button btnInsStepw;
        private System.Windows.Forms.Button btnInsGoods;
        private System.Windows.Forms.Button btnReport0;
        private System.Windows.Forms.Button btnInsCust;
        private System.Windows.Forms.Button btnGroup;
        private System.Windows.Forms.Button btnInsRptTable;
        private System.Windows.Forms.Button btnClose;
    }
}
