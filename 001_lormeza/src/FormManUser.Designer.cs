namespace lormeza
{
    partial class FormManUser
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.div_area = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.lb_div = new System.Windows.Forms.Label();
            this.lb_userid = new System.Windows.Forms.Label();
            this.btnMod = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView_rpt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pn_dt1 = new System.Windows.Forms.Panel();
            this.desc4 = new System.Windows.Forms.TextBox();
            this.desc2 = new System.Windows.Forms.TextBox();
            this.desc3 = new System.Windows.Forms.TextBox();
            this.desc1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.desc5 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.div_aream = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_rpt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.pn_dt1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.div_aream);
            this.panel1.Controls.Add(this.div_area);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Controls.Add(this.lb_div);
            this.panel1.Controls.Add(this.lb_userid);
            this.panel1.Controls.Add(this.btnMod);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1470, 50);
            this.panel1.TabIndex = 44;
            // 
            // div_area
            // 
            this.div_area.FormattingEnabled = true;
            this.div_area.Items.AddRange(new object[] {
            "users",
            "seo02",
            "dg053",
            "kb054"});
            this.div_area.Location = new System.Drawing.Point(575, 12);
            this.div_area.Name = "div_area";
            this.div_area.Size = new System.Drawing.Size(90, 20);
            this.div_area.TabIndex = 203;
            this.div_area.SelectedIndexChanged += new System.EventHandler(this.div_area_SelectedIndexChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(516, 16);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 202;
            this.label25.Text = "지역구분";
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor = System.Drawing.Color.LemonChiffon;
            this.btnQuery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnQuery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuery.ImageIndex = 0;
            this.btnQuery.Location = new System.Drawing.Point(696, 3);
            this.btnQuery.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 35);
            this.btnQuery.TabIndex = 80;
            this.btnQuery.Text = "조회";
            this.btnQuery.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lb_div
            // 
            this.lb_div.AutoSize = true;
            this.lb_div.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_div.Location = new System.Drawing.Point(12, 13);
            this.lb_div.Name = "lb_div";
            this.lb_div.Size = new System.Drawing.Size(63, 13);
            this.lb_div.TabIndex = 11;
            this.lb_div.Text = "사용자ID";
            // 
            // lb_userid
            // 
            this.lb_userid.AutoSize = true;
            this.lb_userid.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_userid.Location = new System.Drawing.Point(289, 15);
            this.lb_userid.Name = "lb_userid";
            this.lb_userid.Size = new System.Drawing.Size(63, 13);
            this.lb_userid.TabIndex = 10;
            this.lb_userid.Text = "사용자ID";
            // 
            // btnMod
            // 
            this.btnMod.BackColor = System.Drawing.Color.LemonChiffon;
            this.btnMod.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMod.ImageKey = "수정.png";
            this.btnMod.Location = new System.Drawing.Point(823, 3);
            this.btnMod.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnMod.Name = "btnMod";
            this.btnMod.Size = new System.Drawing.Size(75, 35);
            this.btnMod.TabIndex = 197;
            this.btnMod.Text = "수정";
            this.btnMod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMod.UseVisualStyleBackColor = false;
            this.btnMod.Click += new System.EventHandler(this.btnMod_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(1333, 13);
            this.button4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(72, 21);
            this.button4.TabIndex = 3;
            this.button4.Text = "종료";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridControl1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 50);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(696, 795);
            this.panel2.TabIndex = 195;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.gridControl1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridControl1.Location = new System.Drawing.Point(0, 34);
            this.gridControl1.MainView = this.gridView_rpt;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(696, 761);
            this.gridControl1.TabIndex = 207;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_rpt,
            this.gridView3});
            // 
            // gridView_rpt
            // 
            this.gridView_rpt.DetailHeight = 327;
            this.gridView_rpt.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView_rpt.GridControl = this.gridControl1;
            this.gridView_rpt.Name = "gridView_rpt";
            this.gridView_rpt.OptionsBehavior.Editable = false;
            this.gridView_rpt.OptionsBehavior.ReadOnly = true;
            this.gridView_rpt.OptionsCustomization.AllowFilter = false;
            this.gridView_rpt.OptionsFind.ShowSearchNavButtons = false;
            this.gridView_rpt.OptionsSelection.MultiSelect = true;
            this.gridView_rpt.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_rpt.OptionsView.ShowGroupPanel = false;
            this.gridView_rpt.RowHeight = 31;
            this.gridView_rpt.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_rpt_FocusedRowChanged);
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
            this.panel3.Size = new System.Drawing.Size(696, 34);
            this.panel3.TabIndex = 24;
            // 
            // pn_dt1
            // 
            this.pn_dt1.Controls.Add(this.label1);
            this.pn_dt1.Controls.Add(this.desc5);
            this.pn_dt1.Controls.Add(this.desc4);
            this.pn_dt1.Controls.Add(this.desc2);
            this.pn_dt1.Controls.Add(this.desc3);
            this.pn_dt1.Controls.Add(this.desc1);
            this.pn_dt1.Controls.Add(this.label3);
            this.pn_dt1.Location = new System.Drawing.Point(707, 64);
            this.pn_dt1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_dt1.Name = "pn_dt1";
            this.pn_dt1.Size = new System.Drawing.Size(446, 231);
            this.pn_dt1.TabIndex = 196;
            // 
            // desc4
            // 
            this.desc4.Location = new System.Drawing.Point(117, 104);
            this.desc4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.desc4.Name = "desc4";
            this.desc4.Size = new System.Drawing.Size(217, 21);
            this.desc4.TabIndex = 54;
            this.desc4.TextChanged += new System.EventHandler(this.desc1_TextChanged);
            // 
            // desc2
            // 
            this.desc2.Location = new System.Drawing.Point(117, 43);
            this.desc2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.desc2.Name = "desc2";
            this.desc2.Size = new System.Drawing.Size(216, 21);
            this.desc2.TabIndex = 14;
            this.desc2.TextChanged += new System.EventHandler(this.desc1_TextChanged);
            // 
            // desc3
            // 
            this.desc3.Location = new System.Drawing.Point(117, 74);
            this.desc3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.desc3.Name = "desc3";
            this.desc3.Size = new System.Drawing.Size(216, 21);
            this.desc3.TabIndex = 10;
            this.desc3.TextChanged += new System.EventHandler(this.desc1_TextChanged);
            // 
            // desc1
            // 
            this.desc1.Location = new System.Drawing.Point(117, 12);
            this.desc1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.desc1.Name = "desc1";
            this.desc1.Size = new System.Drawing.Size(216, 21);
            this.desc1.TabIndex = 12;
            this.desc1.TextChanged += new System.EventHandler(this.desc1_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "라이선스시작일자";
            // 
            // desc5
            // 
            this.desc5.Location = new System.Drawing.Point(116, 136);
            this.desc5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.desc5.Name = "desc5";
            this.desc5.Size = new System.Drawing.Size(217, 21);
            this.desc5.TabIndex = 55;
            this.desc5.TextChanged += new System.EventHandler(this.desc1_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 56;
            this.label1.Text = "라이선스종료일자";
            // 
            // div_aream
            // 
            this.div_aream.FormattingEnabled = true;
            this.div_aream.Items.AddRange(new object[] {
            "users",
            "seo02",
            "dg053",
            "kb054"});
            this.div_aream.Location = new System.Drawing.Point(420, 11);
            this.div_aream.Name = "div_aream";
            this.div_aream.Size = new System.Drawing.Size(90, 20);
            this.div_aream.TabIndex = 204;
            // 
            // FormManUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1470, 845);
            this.Controls.Add(this.pn_dt1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "FormManUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormManUser";
            this.Load += new System.EventHandler(this.FormManUser_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_rpt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.pn_dt1.ResumeLayout(false);
            this.pn_dt1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox div_area;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Label lb_div;
        private System.Windows.Forms.Label lb_userid;
        private System.Windows.Forms.Button btnMod;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_rpt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pn_dt1;
        private System.Windows.Forms.TextBox desc4;
        private System.Windows.Forms.TextBox desc2;
        private System.Windows.Forms.TextBox desc3;
        private System.Windows.Forms.TextBox desc1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox desc5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox div_aream;
    }
}
