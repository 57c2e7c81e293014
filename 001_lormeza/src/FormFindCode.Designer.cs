namespace lormeza
{
    partial class FormFindCode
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
            this._yes = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this._no = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this._code2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._group = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._text = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.panel1.Size = new System.Drawing.Size(900, 75);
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
            this._yes,
            this._no,
            this._code2,
            this._group,
            this._text});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 75);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 10;
            this.dataGridView1.RowTemplate.Height = 27;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(900, 525);
            this.dataGridView1.TabIndex = 45;
            // 
            // _yes
            // 
            this._yes.HeaderText = "선택";
            this._yes.MinimumWidth = 6;
            this._yes.Name = "_yes";
            this._yes.Width = 60;
            // 
            // _no
            // 
            this._no.HeaderText = "부적합";
            this._no.MinimumWidth = 6;
            this._no.Name = "_no";
            this._no.Width = 60;
            // 
            // _code2
            // 
            this._code2.HeaderText = "번호";
            this._code2.MinimumWidth = 6;
            this._code2.Name = "_code2";
            this._code2.Width = 60;
            this._code2.ReadOnly = true;
            // 
            // _group
            // 
            this._group.HeaderText = "구분";
            this._group.MinimumWidth = 6;
            this._group.Name = "_group";
            this._group.Width = 120;
            this._group.ReadOnly = true;
            // 
            // _text
            // 
            this._text.HeaderText = "내용";
            this._text.MinimumWidth = 6;
            this._text.Name = "_text";
            this._text.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._text.ReadOnly = true;
            // 
            // FormFindCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Name = "FormFindCode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "선택";
            this.Load += new System.EventHandler(this.FormFindCode_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button btnPost;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn _yes;
        private System.Windows.Forms.DataGridViewCheckBoxColumn _no;
        private System.Windows.Forms.DataGridViewTextBoxColumn _code2;
        private System.Windows.Forms.DataGridViewTextBoxColumn _group;
        private System.Windows.Forms.DataGridViewTextBoxColumn _text;
    }
}
