using Google.Cloud.Firestore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace lormeza
{
    /// <summary>
    /// The master-list picker behind FormFindSuper, FormFindPaper and FormFindDetail: lists the
    /// rows of one doc/* list whose code1 is the caller's code (every row when the code is null,
    /// as for a 공사중지 stage), ticks the ones already in the caller's text, and returns the
    /// ticked ones in ReturnValue1.
    /// </summary>
    public partial class FormFindCode : Form
    {
        public string ReturnValue1 { get; set; }

        public FormFindCode()
        {
            InitializeComponent();
        }

        /// <summary>The list's rows as { code1, code2 (번호), group, text }, in `no` order.</summary>
        protected virtual Task<List<string[]>> get_rows() { return Task.FromResult(new List<string[]>()); }
        protected virtual string code() { return null; }
        protected virtual string code2() { return ""; }
        /// <summary>True for the checklist: it returns item numbers and has the 부적합 column.</summary>
        protected virtual bool numbers() { return false; }

        protected static async Task<List<DocumentSnapshot>> read_list(string statediv, string list)
        {
            QuerySnapshot snap = await FSMain.database.Collection("doc").Document(statediv).Collection(list).GetSnapshotAsync();
            return snap.Cast<DocumentSnapshot>().ToList();
        }

        private async void FormFindCode_Load(object sender, EventArgs e)
        {
            _no.Visible = numbers();
            string[] picked = (code2() ?? "").Split(',').Where(s => s.Trim().Length > 0).Select(s => (s.Contains("N") ? "N" : "") + Util.ToInt32(s.Replace("N", "").Trim())).ToArray();
            foreach (string[] r in await get_rows())
            {
                if (code() != null && !code().Equals(r[0])) continue;
                string no = Util.ToInt32(r[1]).ToString();
                bool yes = numbers() ? picked.Contains(no) : !string.IsNullOrEmpty(r[3]) && (code2() ?? "").Contains(r[3]);
                bool nono = numbers() && picked.Contains("N" + no);
                dataGridView1.Rows.Add(yes, nono, r[1], r[2], r[3]);
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            List<string> ret = new List<string>();
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                string no = Util.ToInt32(row.Cells[2].Value.ToString()).ToString();
                if (numbers() && Convert.ToBoolean(row.Cells[1].Value)) ret.Add("N" + no);
                else if (Convert.ToBoolean(row.Cells[0].Value)) ret.Add(numbers() ? no : row.Cells[4].Value.ToString());
            }
            ReturnValue1 = string.Join(numbers() ? "," : "\n", ret);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
