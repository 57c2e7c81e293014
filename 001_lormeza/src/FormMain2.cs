using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace lormeza
{
    /// <summary>
    /// 상주 (BusiDiv "2") main menu. Like FormMain, but over sWorksummary2. The 상주 screens that
    /// have no project selector of their own (FormInsWork2_check, FormSelReport2, FormSelPhoto2,
    /// FormReportA) take the project, date, 공종 (divimg) and 동 from the strip at the top.
    /// </summary>
    public partial class FormMain2 : Form
    {
        public static FormMain2 formmain;
        Common com = new Common();

        public FormMain2()
        {
            InitializeComponent();
            formmain = this;
        }

        private void FormMain2_Load(object sender, EventArgs e)
        {
            showPro.close("login");
            // The group the session works in: that of the Users record the login read (the
            // leader's own, or the leader's of a 감리원등's assignment).
            FSMain.Fgr_cd = FSMain.Susers.gr_cd;
            divimg.SelectedIndex = 0;
            // Staff logins (감리원등) do not see the company and master-data screens.
            if (FSMain.BusiDiv3.Equals("2"))
            {
                btnGroup.Visible = false;
                btnInsRptTable.Visible = false;
            }
            load_worksum();
        }

        private void FormMain2_FormClosed(object sender, FormClosedEventArgs e)
        {
            formmain = null;
        }

        /// <summary>
        /// The project strip: the same list, in the same order, as FormInsStepw2's 사업개요 combo.
        /// </summary>
        public async void load_worksum()
        {
            if ((await Task.WhenAny(FSMain.Check_Json_worksummary("worksummary"))).Result == true && !IsDisposed)
            {
                worksumDiv.Items.Clear();
                for (int i = 0; i < FSMain.sWorksummary2.Count; i++)
                {
                    worksumDiv.Items.Add(FSMain.sWorksummary2[i].w01_business_name);
                }
                com.get_worksum_Value(ref worksumDiv);
                proc_getdong();
            }
        }

        private void worksumDiv_SelectionChangeCommitted(object sender, EventArgs e)
        {
            com.set_worksum_Value(ref worksumDiv);
            proc_getdong();
        }

        /// <summary>
        /// One "N동" item per building, 1 to w33_desc, as in FormInsWork2_check.
        /// </summary>
        private void proc_getdong()
        {
            cdong.Items.Clear();
            if (worksumDiv.SelectedIndex < 0) return;
            int sdFloor = Util.ToInt32(FSMain.sWorksummary2[worksumDiv.SelectedIndex].w33_desc);
            for (int y = 1; y <= sdFloor; y++)
            {
                cdong.Items.Add(y.ToString() + "동");
            }
            if (cdong.Items.Count > 0) cdong.SelectedIndex = 0;
        }

        private void open_form(Form f)
        {
            FormMain.open_form(this, f, load_worksum);
        }

        private bool no_worksum()
        {
            if (worksumDiv.SelectedIndex < 0)
            {
                MessageBox.Show("사업개요를 선택하세요!");
                return true;
            }
            return false;
        }

        private void btnWorkSummary2_Click(object sender, EventArgs e)
        {
            open_form(new FormWorkSummary2());
        }

        private void btnInsStepw2_Click(object sender, EventArgs e)
        {
            open_form(new FormInsStepw2());
        }

        private void btnInsGoods2_Click(object sender, EventArgs e)
        {
            open_form(new FormInsGoods2());
        }

        private void btnInsWork2_check_Click(object sender, EventArgs e)
        {
            if (no_worksum()) return;
            open_form(new FormInsWork2_check
            {
                worksummaryid_ = FSMain.sWorksummary2[worksumDiv.SelectedIndex].worksummaryid,
                businame_ = FSMain.sWorksummary2[worksumDiv.SelectedIndex].w01_business_name,
                worksummaryid_index = worksumDiv.SelectedIndex,
                dt_ = FSMain.get_dateTime(dateTimePicker1)
            });
        }

        private void btnReportA_Click(object sender, EventArgs e)
        {
            if (no_worksum()) return;
            open_form(new FormReportA
            {
                worksummaryid_ = FSMain.sWorksummary2[worksumDiv.SelectedIndex].worksummaryid,
                businame_ = FSMain.sWorksummary2[worksumDiv.SelectedIndex].w01_business_name,
                worksummaryid_index = worksumDiv.SelectedIndex,
                dt_ = FSMain.get_dateTime(dateTimePicker1),
                ProgramID = "RptF"
            });
        }

        /// <summary>
        /// FormSelReport2 and FormSelPhoto2 read FSMain.sWorkDay without loading it, so the
        /// 공종's daily records are loaded here first.
        /// </summary>
        private async Task<bool> load_workday()
        {
            if (no_worksum()) return false;
            await Task.WhenAny(FSMain.GetAllDocuments_workday(FSMain.sWorksummary2[worksumDiv.SelectedIndex].worksummaryid, divimg.Text));
            return true;
        }

        private async void btnSelReport2_Click(object sender, EventArgs e)
        {
            if (await load_workday())
            {
                // 3.공종별체크리스트 prints FSMain.sWorkCheck, which FormSelReport2 reads but does not load.
                await Task.WhenAny(FSMain.GetAllDocuments_workcheck(FSMain.sWorksummary2[worksumDiv.SelectedIndex].worksummaryid));
                open_form(new FormSelReport2
                {
                    worksummaryid = FSMain.sWorksummary2[worksumDiv.SelectedIndex].worksummaryid,
                    business_name = FSMain.sWorksummary2[worksumDiv.SelectedIndex].w01_business_name,
                    worksummaryid_index = worksumDiv.SelectedIndex,
                    dt_ = FSMain.get_dateTime(dateTimePicker1),
                    cdongSelectedIndex = cdong.SelectedIndex,
                    filename1 = cdong.Text,
                    lDongName = Util.GetFieldByIndexStr(FSMain.sWorksummary2[worksumDiv.SelectedIndex].w34_desc, "1", Math.Max(cdong.SelectedIndex, 0)),
                    fullkey = "",
                    divimg = divimg.Text
                });
            }
        }

        private async void btnSelPhoto2_Click(object sender, EventArgs e)
        {
            if (await load_workday())
            {
                open_form(new FormSelPhoto2
                {
                    worksummaryid = FSMain.sWorksummary2[worksumDiv.SelectedIndex].worksummaryid,
                    business_name = FSMain.sWorksummary2[worksumDiv.SelectedIndex].w01_business_name,
                    worksummaryid_index = worksumDiv.SelectedIndex,
                    dt_ = FSMain.get_dateTime(dateTimePicker1),
                    cdongSelectedIndex = cdong.SelectedIndex,
                    filename1 = cdong.Text,
                    lDongName = Util.GetFieldByIndexStr(FSMain.sWorksummary2[worksumDiv.SelectedIndex].w34_desc, "1", Math.Max(cdong.SelectedIndex, 0)),
                    fullkey = "",
                    divimg = divimg.Text
                });
            }
        }

        private void btnGroup_Click(object sender, EventArgs e)
        {
            open_form(new FormGroup());
        }

        private void btnInsCust_Click(object sender, EventArgs e)
        {
            open_form(new FormInsCust());
        }

        private void btnInsRptTable_Click(object sender, EventArgs e)
        {
            open_form(new FormInsRptTable());
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
