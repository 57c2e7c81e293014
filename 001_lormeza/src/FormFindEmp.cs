using System;
using System.Windows.Forms;

namespace lormeza
{
    /// <summary>
    /// At a 감리원등 login, picks which of the user's assignments (FSMain.sEmp, already loaded)
    /// to work in. Returns gr_cd, the row's index in sEmp, worksummaryid and emp_div.
    /// </summary>
    public partial class FormFindEmp : Form
    {
        public string ReturnValue1 { get; set; }
        public string ReturnValue2 { get; set; }
        public string ReturnValue3 { get; set; }
        public string ReturnValue4 { get; set; }

        public FormFindEmp()
        {
            InitializeComponent();
        }

        private void FormFindEmp_Load(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
            for (int i = 0; i < FSMain.sEmp.Count; i++)
            {
                dataGridView1.Rows.Add(FSMain.sEmp[i].gr_nm, FSMain.sEmp[i].worksummarynm, FSMain.sEmp[i].emp_div,
                    FSMain.sEmp[i].emp_name, FSMain.sEmp[i].begin_dt, FSMain.sEmp[i].end_dt, i.ToString());
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            int i = Util.ToInt32(dataGridView1.CurrentRow.Cells[6].Value.ToString());
            ReturnValue1 = FSMain.sEmp[i].gr_cd;
            ReturnValue2 = i.ToString();
            ReturnValue3 = FSMain.sEmp[i].worksummaryid;
            ReturnValue4 = FSMain.sEmp[i].emp_div;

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
            button3_Click(sender, e);
        }
    }
}
