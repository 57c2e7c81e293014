/*
 * Shows a list of users in a read-only grid and returns one selected row's value to the caller
 * through ReturnValue1 and DialogResult. The caller sets paraDiv__ before the form loads, because
 * Load uses it both to query the grid and to choose the window title. Apply and a double-click on
 * a row take the same path to close with OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace lormeza
{
    public partial class FormFindUser : Form
    {
        public int paraCount__ { get; set; }
        public string paraDiv__ { get; set; }
        public string paraData__ { get; set; }
        public string ReturnValue1 { get; set; }

        public FormFindUser()
        {
            InitializeComponent();
        }

        private void FormFindUser_Load(object sender, EventArgs e)
        {
            get_Init();
        }

        /// <summary>
        /// Fills the grid by passing paraDiv__ to FSMain, then picks the title; a value containing
        /// both "support" and "leader2" ends up with the "support" title, since that check runs
        /// last.
        /// </summary>
        private void get_Init()
        {
            FSMain.GetAll_Query_User(paraDiv__, dataGridView1);
            if (paraDiv__.Contains("leader2"))
            {
                this.Text = "건축사보 검색";
            }
            if (paraDiv__.Contains("support"))
            {
                this.Text = "현장대리인 검색";
            }
        }

        /// <summary>
        /// The grid has MultiSelect off, so the loop visits at most one row and takes its second
        /// cell, the email column. If paraDiv__ matches neither keyword, or no row is selected,
        /// ReturnValue1 becomes an empty string while the result is still OK.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            string tempChck = "";

            int _cnt__ = 1;
            foreach (DataGridViewRow _row in dataGridView1.SelectedRows)
            {
                if (paraDiv__.Contains("leader2"))
                {
                    tempChck = _row.Cells[1].Value.ToString();
                }

                if (paraDiv__.Contains("support"))
                {
                    tempChck = _row.Cells[1].Value.ToString();
                }

                _cnt__++;
            }
            ReturnValue1 = tempChck;


            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
           
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex below zero means the header was double-clicked, so no row is chosen.
            if (e.RowIndex < 0) return;
            button3_Click(sender, e);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Opens the user entry form modally and hands it the same paraDiv__ value.
            using (FormInsUserSub _FormUserSub = new FormInsUserSub())
            {
                _FormUserSub.para_etc = paraDiv__;
                _FormUserSub.ShowDialog();
            }
        }
    }
}
