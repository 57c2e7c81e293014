using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace lormeza
{
    /// <summary>
    /// Picks a 관계자 of kind paraDiv__ (설계자, 감리자, 시공자) from FSMain.sCust for the 사업개요.
    /// ReturnValue1 is the office name; ReturnValue2 the 등록번호 for a 시공자, else the 성명.
    /// </summary>
    public partial class FormFindCustN : Form
    {
        public int paraCount__ { get; set; }
        public string paraDiv__ { get; set; }
        public string ReturnValue1 { get; set; }
        public string ReturnValue2 { get; set; }

        public FormFindCustN()
        {
            InitializeComponent();
        }

        private async void FormFindCustN_Load(object sender, EventArgs e)
        {
            this.Text = paraDiv__ + " 검색";
            // The 사업개요 screens do not load the parties themselves.
            if (FSMain.sCust.Count < 1)
            {
                await Task.WhenAny(FSMain.GetAllDocuments_Cust());
            }
            for (int i = 0; i < FSMain.sCust.Count; i++)
            {
                if (FSMain.sCust[i].cust_div == paraDiv__)
                {
                    dataGridView1.Rows.Add(FSMain.sCust[i].cust_nm, FSMain.sCust[i].cust_dae, FSMain.sCust[i].cust_dng1, i.ToString());
                }
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            int i = Util.ToInt32(dataGridView1.CurrentRow.Cells[3].Value.ToString());
            ReturnValue1 = FSMain.sCust[i].cust_nm;
            ReturnValue2 = paraDiv__ == "시공자" ? FSMain.sCust[i].cust_dng1 : FSMain.sCust[i].cust_dae;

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
