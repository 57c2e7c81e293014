using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace lormeza
{
    /// <summary>
    /// 공사관계자입력: the staff (Emp) records of one project, at emplogin/{emp_id}. These are the
    /// records a 감리원등 login picks from (FormFindEmp) and the reports read. A row whose e-mail and
    /// password belong to an account gets that account's id as emp_loginid on save.
    /// </summary>
    public partial class FormInsUserSign2 : Form
    {
        public string UserName { get; set; }
        public string DivName { get; set; }
        public string summaryid { get; set; }
        public string summarynm { get; set; }
        public string loginc { get; set; }
        public string begindt { get; set; }
        public string enddt { get; set; }

        List<string> deleted = new List<string>();
        bool saved = false;

        public FormInsUserSign2()
        {
            InitializeComponent();
        }

        private async void FormInsUserSign2_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + " - " + summarynm;
            await Task.WhenAny(FSMain.GetAllDocuments_emp(summaryid, ""));
            dataGridView1.Rows.Clear();
            foreach (Module2.Emp p in FSMain.sEmp)
            {
                if (p.worksummaryid != summaryid) continue;
                dataGridView1.Rows.Add(p.emp_id, _emp_div.Items.Contains(p.emp_div) ? p.emp_div : null, p.emp_name, p.emp_email, p.emp_pw, p.emp_loginid, p.begin_dt, p.end_dt);
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            int i = dataGridView1.Rows.Add(DateTime.Now.ToString("yyyyMMdd_HHmmss") + "_" + dataGridView1.Rows.Count,
                _emp_div.Items.Contains(DivName ?? "") ? DivName : null, UserName, "", "", "", begindt, enddt);
            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[2];
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            if (MessageBox.Show(dataGridView1.CurrentRow.Cells[2].Value + "  정말로 삭제 하겠습니까?", "YesOrNo", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                deleted.Add(dataGridView1.CurrentRow.Cells[0].Value.ToString());
                dataGridView1.Rows.Remove(dataGridView1.CurrentRow);
            }
        }

        private string cell(DataGridViewRow row, int i)
        {
            return Util.ConSpaceZero(Convert.ToString(row.Cells[i].Value)).Trim();
        }

        private async void btnPost_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            foreach (string id in deleted)
            {
                await FSMain.database.Collection("emplogin").Document(id).DeleteAsync();
            }
            deleted.Clear();
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // The account of a staff member who signs in with his own login (감리원등).
                if (cell(row, 5).Length < 1 && cell(row, 3).Length > 6 && cell(row, 4).Length > 5)
                {
                    FSMain.Fuserid5 = "";
                    if ((await Task.WhenAny(FSMain.Sign_EmaisExist(cell(row, 3), FireStoreUpload.ApiKey))).Result
                        && FSMain.SignFirestoreDbWithEmailAuthentication5(cell(row, 3), cell(row, 4), FireStoreUpload.ApiKey, FireStoreUpload.ProjectId) != null)
                    {
                        row.Cells[5].Value = FSMain.Fuserid5;
                    }
                }
                Dictionary<string, object> emp = new Dictionary<string, object>
                {
                    { "emp_id", cell(row, 0) },
                    { "emp_div", cell(row, 1) },
                    { "emp_name", cell(row, 2) },
                    { "emp_email", cell(row, 3) },
                    { "emp_pw", cell(row, 4) },
                    { "emp_loginid", cell(row, 5) },
                    { "begin_dt", cell(row, 6) },
                    { "end_dt", cell(row, 7) },
                    { "worksummaryid", summaryid },
                    { "worksummarynm", summarynm },
                    { "gr_cd", FSMain.Fgr_cd },
                    { "gr_nm", FSMain.Sgroup.gr_name },
                    { "user_id", cell(row, 5) }
                };
                await FSMain.Add_Document_with_CustomID("emplogin", cell(row, 0), emp);
            }
            saved = true;
            MessageBox.Show("저장되었습니다.");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The caller reloads its staff grid on OK.
            this.DialogResult = saved ? DialogResult.OK : DialogResult.Cancel;
            this.Close();
        }
    }
}
