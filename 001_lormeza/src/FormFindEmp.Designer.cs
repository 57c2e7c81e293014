namespace lormeza
{
    partial class FormFindEmp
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
            this.button3 = new System.Windows.Forms.Button();
            this.btnPost = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this._gr_nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._worksummarynm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._emp_div = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._emp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._begin_dt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._end_dt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.btnPost);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 75);
            this.panel1.TabIndex = 30;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(25, 9);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(156, 53);
            this.button3.TabIndex = 0;
            this.button3.Text = "적용";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnPost
            // 
            this.btnPost.Location = new System.Drawing.Point(231, 9);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(156, 53);
            this.btnPost.TabIndex = 1;
            this.btnPost.Text = "취소";
            this.btnPost.UseVisualStyleBackColor = true;
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._gr_nm,
            this._worksummarynm,
            this._emp_div,
            this._emp_name,
            this._begin_dt,
            this._end_dt,
            this._index});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 75);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 10;
            this.dataGridView1.RowTemplate.Height = 27;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(760, 375);
            this.dataGridView1.TabIndex = 45;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // _gr_nm
            // 
            this._gr_nm.HeaderText = "사무소";
            this._gr_nm.MinimumWidth = 6;
            this._gr_nm.Name = "_gr_nm";
            this._gr_nm.Width = 150;
            this._gr_nm.ReadOnly = true;
            // 
            // _worksummarynm
            // 
            this._worksummarynm.HeaderText = "사업명";
            this._worksummarynm.MinimumWidth = 6;
            this._worksummarynm.Name = "_worksummarynm";
            this._worksummarynm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._worksummarynm.ReadOnly = true;
            // 
            // _emp_div
            // 
            this._emp_div.HeaderText = "구분";
            this._emp_div.MinimumWidth = 6;
            this._emp_div.Name = "_emp_div";
            this._emp_div.Width = 110;
            this._emp_div.ReadOnly = true;
            // 
            // _emp_name
            // 
            this._emp_name.HeaderText = "이름";
            this._emp_name.MinimumWidth = 6;
            this._emp_name.Name = "_emp_name";
            this._emp_name.Width = 90;
            this._emp_name.ReadOnly = true;
            // 
            // _begin_dt
            // 
            this._begin_dt.HeaderText = "시작일자";
            this._begin_dt.MinimumWidth = 6;
            this._begin_dt.Name = "_begin_dt";
            this._begin_dt.Width = 90;
            this._begin_dt.ReadOnly = true;
            // 
            // _end_dt
            // 
            this._end_dt.HeaderText = "종료일자";
            this._end_dt.MinimumWidth = 6;
            this._end_dt.Name = "_end_dt";
            this._end_dt.Width = 90;
            this._end_dt.ReadOnly = true;
            // 
            // _index
            // 
            this._index.HeaderText = "No";
            this._index.MinimumWidth = 6;
            this._index.Name = "_index";
            this._index.Visible = false;
            this._index.ReadOnly = true;
            // 
            // FormFindEmp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 450);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Name = "FormFindEmp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "감리현장선택";
            this.Load += new System.EventHandler(this.FormFindEmp_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button btnPost;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn _gr_nm;
        private System.Windows.Forms.DataGridViewTextBoxColumn _worksummarynm;
        private System.Windows.Forms.DataGridViewTextBoxColumn _emp_div;
        private System.Windows.Forms.DataGridViewTextBoxColumn _emp_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn _begin_dt;
        private System.Windows.Forms.DataGridViewTextBoxColumn _end_dt;
        private System.Windows.Forms.DataGridViewTextBoxColumn _index;
    }
}
