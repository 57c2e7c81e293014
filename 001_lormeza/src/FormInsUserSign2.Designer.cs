namespace lormeza
{
    partial class FormInsUserSign2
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
            this.btnNew = new System.Windows.Forms.Button();
            this.btnPost = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this._emp_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._emp_div = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this._emp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._emp_email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._emp_pw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._emp_loginid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._begin_dt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._end_dt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnNew);
            this.panel1.Controls.Add(this.btnPost);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 75);
            this.panel1.TabIndex = 30;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(25, 9);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(156, 53);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "추가";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnPost
            // 
            this.btnPost.Location = new System.Drawing.Point(231, 9);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(156, 53);
            this.btnPost.TabIndex = 1;
            this.btnPost.Text = "저장";
            this.btnPost.UseVisualStyleBackColor = true;
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(437, 9);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(156, 53);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "삭제";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(643, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(156, 53);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "종료";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._emp_id,
            this._emp_div,
            this._emp_name,
            this._emp_email,
            this._emp_pw,
            this._emp_loginid,
            this._begin_dt,
            this._end_dt});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 75);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 10;
            this.dataGridView1.RowTemplate.Height = 27;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(900, 375);
            this.dataGridView1.TabIndex = 45;
            // 
            // _emp_id
            // 
            this._emp_id.HeaderText = "emp_id";
            this._emp_id.MinimumWidth = 6;
            this._emp_id.Name = "_emp_id";
            this._emp_id.Visible = false;
            this._emp_id.ReadOnly = true;
            // 
            // _emp_div
            // 
            this._emp_div.HeaderText = "구분";
            this._emp_div.MinimumWidth = 6;
            this._emp_div.Name = "_emp_div";
            this._emp_div.Width = 120;
            this._emp_div.Items.AddRange(new object[] {
            "총괄감리자", "건축감리원", "토목감리원", "기계감리원", "조경감리원", "시공사", "현장대리인", "안전관리자", "품질관리자", "감독관"});
            // 
            // _emp_name
            // 
            this._emp_name.HeaderText = "이름";
            this._emp_name.MinimumWidth = 6;
            this._emp_name.Name = "_emp_name";
            this._emp_name.Width = 100;
            // 
            // _emp_email
            // 
            this._emp_email.HeaderText = "이메일";
            this._emp_email.MinimumWidth = 6;
            this._emp_email.Name = "_emp_email";
            this._emp_email.Width = 180;
            // 
            // _emp_pw
            // 
            this._emp_pw.HeaderText = "비밀번호";
            this._emp_pw.MinimumWidth = 6;
            this._emp_pw.Name = "_emp_pw";
            this._emp_pw.Width = 100;
            // 
            // _emp_loginid
            // 
            this._emp_loginid.HeaderText = "로그인ID";
            this._emp_loginid.MinimumWidth = 6;
            this._emp_loginid.Name = "_emp_loginid";
            this._emp_loginid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // _begin_dt
            // 
            this._begin_dt.HeaderText = "시작일자";
            this._begin_dt.MinimumWidth = 6;
            this._begin_dt.Name = "_begin_dt";
            this._begin_dt.Width = 90;
            // 
            // _end_dt
            // 
            this._end_dt.HeaderText = "종료일자";
            this._end_dt.MinimumWidth = 6;
            this._end_dt.Name = "_end_dt";
            this._end_dt.Width = 90;
            // 
            // FormInsUserSign2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 450);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Name = "FormInsUserSign2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "공사관계자입력";
            this.Load += new System.EventHandler(this.FormInsUserSign2_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnPost;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn _emp_id;
        private System.Windows.Forms.DataGridViewComboBoxColumn _emp_div;
        private System.Windows.Forms.DataGridViewTextBoxColumn _emp_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn _emp_email;
        private System.Windows.Forms.DataGridViewTextBoxColumn _emp_pw;
        private System.Windows.Forms.DataGridViewTextBoxColumn _emp_loginid;
        private System.Windows.Forms.DataGridViewTextBoxColumn _begin_dt;
        private System.Windows.Forms.DataGridViewTextBoxColumn _end_dt;
    }
}
