using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace lormeza
{
    /// <summary>
    /// 비상주 (BusiDiv "1") main menu. FormLogin shows it modally; closing it ends the program.
    /// The screens open modeless; the buttons are disabled while a screen loads and each screen
    /// turns them back on through Util.ReSetButton(FormMain.formmain, true).
    /// </summary>
    public partial class FormMain : Form
    {
        public static FormMain formmain;
        Common com = new Common();

        public FormMain()
        {
            InitializeComponent();
            formmain = this;
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            showPro.close("login");
            // The group the session works in: that of the Users record the login read (the
            // leader's own, or the leader's of a 감리원등's assignment).
            FSMain.Fgr_cd = FSMain.Susers.gr_cd;
            // Staff logins (감리원등) do not see the company and master-data screens.
            if (FSMain.BusiDiv3.Equals("2"))
            {
                btnGroup.Visible = false;
                btnInsRptTable.Visible = false;
            }
            load_worksum();
        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            formmain = null;
        }

        /// <summary>
        /// The project strip: the same list, in the same order, as FormInsWork's 사업개요 combo.
        /// </summary>
        public async void load_worksum()
        {
            if ((await Task.WhenAny(FSMain.Check_Json_worksummary("worksummary"))).Result == true && !IsDisposed)
            {
                worksumDiv.Items.Clear();
                for (int i = 0; i < FSMain.sWorksummary.Count; i++)
                {
                    worksumDiv.Items.Add(FSMain.sWorksummary[i].w01_business_name);
                }
                com.get_worksum0_Value(ref worksumDiv);
            }
        }

        private void worksumDiv_SelectionChangeCommitted(object sender, EventArgs e)
        {
            com.set_worksum0_Value(ref worksumDiv);
        }

        /// <summary>
        /// Brings an open copy to the front, or shows the new one modeless over main. The buttons
        /// come back (and the strip is reloaded) when it closes, also for screens that never call
        /// ReSetButton. FormMain2 opens its screens the same way.
        /// </summary>
        public static void open_form(Form main, Form f, Action reload)
        {
            Form vfc = Util.YNFrom(f.Name);
            if (vfc != null)
            {
                f.Dispose();
                vfc.Activate();
                return;
            }
            Util.ReSetButton(main, false);
            f.FormClosed += (s, e) => { Util.ReSetButton(main, true); reload(); };
            f.Show(main);
        }

        private void open_form(Form f)
        {
            open_form(this, f, load_worksum);
        }

        private void btnWorkSummary_Click(object sender, EventArgs e)
        {
            open_form(new FormWorkSummary());
        }

        private void btnInsWork_Click(object sender, EventArgs e)
        {
            open_form(new FormInsWork());
        }

        private void btnInsStepw_Click(object sender, EventArgs e)
        {
            open_form(new Module.FormInsStepw());
        }

        private void btnInsGoods_Click(object sender, EventArgs e)
        {
            open_form(new FormInsGoods());
        }

        private void btnReport0_Click(object sender, EventArgs e)
        {
            if (worksumDiv.SelectedIndex < 0)
            {
                MessageBox.Show("사업개요를 선택하세요!");
                return;
            }
            open_form(new FormReport0
            {
                worksummaryid_ = FSMain.sWorksummary[worksumDiv.SelectedIndex].worksummaryid,
                businame_ = FSMain.sWorksummary[worksumDiv.SelectedIndex].w01_business_name,
                worksummaryid_index = worksumDiv.SelectedIndex,
                dt_ = FSMain.get_dateTime(dateTimePicker1),
                ProgramID = "RptF"
            });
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
