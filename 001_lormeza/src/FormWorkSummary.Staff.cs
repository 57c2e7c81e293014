/*
 * Event handlers for the work-summary form. When a summary row is focused, the handler loads that
 * document's details, loads its employees from Firestore into FSMain.sEmp, and shows them in a
 * second grid. It also locks two input fields when FSMain.sWork holds entries after a lookup.
 * FSMain.sEmp and FSMain.sEmpH carry the employee list from the loader into Datatable_Emp. Further
 * handlers clean the business-name input, open help PDFs and move a summary document.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Google.Cloud.Firestore;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using static lormeza.Util;

namespace lormeza
{
    public partial class FormWorkSummary : Form
    {
        private void dw88_amt_ValueChanged(object sender, EventArgs e)
        {
            w88_amt.Text = Util.CondateTimePicker_String(dw88_amt, "yyyymmdd");
        }

        private void btnAllCreate_Click(object sender, EventArgs e)
        {
            Proc_Sign("", "", "no");
        }

        private void btn_w32_desc_Click_1(object sender, EventArgs e)
        {
        }

        private async void gridView_worksum_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The employee grid is cleared first so it never keeps a previous summary's rows, even
            // when the handler returns early below.
            gridControl2.DataSource = null;

            // A negative handle means no data row is focused, so there is no "No" cell to read.
            if (gridView_worksum.FocusedRowHandle < 0) return;

            string worksummaryid_ = gridView_worksum.GetRowCellValue(gridView_worksum.FocusedRowHandle, "No").ToString();

            int i = FSMain.GetWoroSummaryIndex(worksummaryid_);

            GetSpecificData_Of_A_Document(i);

            // Emptying the shared list before loading keeps employees of the previously selected
            // summary out of the new grid.
            FSMain.sEmp.Clear();
            // WhenAny over a single task just waits for it to finish. Reading Result then yields
            // the loader's bool, and the grid is filled only on true.
            if ((await Task.WhenAny(FSMain.GetAllDocuments_emp_all(worksummaryid_, ""))).Result)
            {
                SetGrid_Emp("");
            }  else
            {
                FSMain.sEmp.Clear();
            }

            // Awaiting WhenAny waits for this lookup to finish without rethrowing any exception it
            // raised. The check below then reads whatever FSMain.sWork holds.
            await Task.WhenAny(FSMain.GetAllDocuments_workExist(FSMain.get_areauser(), "groups", "worksummary", worksummaryid_, ""));

            // While sWork has entries, the business name and w25_desc cannot be edited. They
            // become editable again once it is empty.
            if (FSMain.sWork.Count > 0)
            {
                w01_business_name.Enabled = false;
                w25_desc.Enabled = false;
            } else
            {
                w01_business_name.Enabled = true;
                w25_desc.Enabled = true;
            }
        }

        /// <summary>
        /// Rebuilds the employee grid from Datatable_Emp and styles it as read-only with whole-row,
        /// multi-row selection. Errors are shown in a message box and leave the grid empty. The
        /// method returns true in every case, and the finally block resets the main form's buttons
        /// either way.
        /// </summary>
        bool SetGrid_Emp(string div)
        {
            try
            {
                gridControl2.DataSource = null;

                DataTable Table = Datatable_Emp();
                gridControl2.DataSource = Table;

                // Indexes follow the column order in Datatable_Emp. Columns 0–3 (id, email,
                // password, login id) stay in the data but are hidden, and column 5 is the name.
                gridViewt.Columns[0].Visible = false;
                gridViewt.Columns[1].Visible = false;
                gridViewt.Columns[2].Visible = false;
                gridViewt.Columns[3].Visible = false;
                gridViewt.Columns[5].Width = 150;

                gridViewt.OptionsBehavior.Editable = false;

                gridViewt.Appearance.FocusedRow.BackColor = FSMain.FocusedRow;
                gridViewt.Appearance.SelectedRow.BackColor = FSMain.SelectedRow;
                gridViewt.Appearance.HideSelectionRow.BackColor = FSMain.HideSelectionRow;
                gridViewt.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridViewt.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                gridViewt.OptionsSelection.MultiSelect = true;

                // ForceInitialize makes the grid build its view before the font is changed on it.
                gridControl2.ForceInitialize();

                Util.ChangeFontSize(gridViewt, new System.Drawing.Font("굴림체", 9, System.Drawing.FontStyle.Regular));
            }
            catch (Exception ex)
            {
                gridControl2.DataSource = null;

                MessageBox.Show("error=>" + ex.Message.ToString());
            }
            finally
            {
                Util.ReSetButton(FormMain.formmain, true);
            }
            return true;
        }

        /// <summary>
        /// Builds a table of eight string columns from a snapshot of FSMain.sEmp. It includes only
        /// employees whose worksummaryid equals the current text of the worksummaryid box.
        /// </summary>
        public DataTable Datatable_Emp()
        {
            DataTable Table = new DataTable();

            Table.Columns.Add("emp_id", typeof(string));
            Table.Columns.Add("emp_email", typeof(string));
            Table.Columns.Add("emp_pw", typeof(string));
            Table.Columns.Add("emp_loginid", typeof(string));

            Table.Columns.Add("구분", typeof(string));
            Table.Columns.Add("이름", typeof(string));
            Table.Columns.Add("시작일자", typeof(string));
            Table.Columns.Add("종료일자", typeof(string));
            Table.Rows.Clear();

            // The loop reads the list copy in sEmpH, not sEmp itself.
            FSMain.sEmpH = FSMain.sEmp.ToList();
            for (int i = 0; i < FSMain.sEmpH.Count(); i++)
            {
                // The filter compares against whatever text the worksummaryid box holds when this
                // runs. If the box is empty or stale, no rows or the wrong rows match.
                if(FSMain.sEmpH[i].worksummaryid.Equals(worksummaryid.Text) == true)
{
                    Table.Rows.Add(new object[]
                    {
                        FSMain.sEmpH[i].emp_id.ToString(), 
                        FSMain.sEmpH[i].emp_email.ToString(),
                        FSMain.sEmpH[i].emp_pw .ToString(),
                        FSMain.sEmpH[i].emp_loginid.ToString(),

                        FSMain.sEmpH[i].emp_div.ToString(), FSMain.sEmpH[i].emp_name.ToString(), FSMain.sEmpH[i].begin_dt.ToString(), FSMain.sEmpH[i].end_dt.ToString()
                    }
                    );
                }
            }
            return Table;
        }

        private void FormWorkSummary_Resize(object sender, EventArgs e)
        {
            // The window title shows the current size, for example "1024-768".
            this.Text = this.Width.ToString() + "-" + this.Height.ToString();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Both references point into the same worksummary collection under the current area
            // user and FSMain.Fgr_cd. They differ only in the document id: the current summary id
            // versus a fixed id.
            DocumentReference before_Dr = FSMain.database.Collection(FSMain.get_areauser()).Document(FSMain.Fgr_cd).Collection(FSMain.get_groupsimg()).Document(FSMain.Fgr_cd).Collection("worksummary").Document(worksummaryid.Text);
            DocumentReference after_Dr = FSMain.database.Collection(FSMain.get_areauser()).Document(FSMain.Fgr_cd).Collection(FSMain.get_groupsimg()).Document(FSMain.Fgr_cd).Collection("worksummary").Document("BBBB");

            FSMain.moveFirestoreDocument(before_Dr, after_Dr);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            Help.filereadpdf("사업개요");
        }

        void proc_help(string tag)
        {
        }

        private void lb_w01_business_name_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void lb_w02_site_location_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void lb_w34_desc_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void lb_w01_business_name_MouseClick_1(object sender, MouseEventArgs e)
        {
            // The clicked label's own text selects which help PDF opens, so this handler can be
            // shared by several labels.
            Help.filereadpdf((sender as Label).Text);
        }

        public static string getRemoveWhiteSpaces(string str)
        {
            // Keeps every character except whitespace. A null string throws from Where.
            return new string(str.Where(c => !Char.IsWhiteSpace(c)).ToArray());
        }

        /// <summary>
        /// First spaces are removed, then any character in the pattern set. For example, "A (B).C"
        /// becomes "A(B).C", then "ABC".
        /// </summary>
        private void w01_business_name_Leave(object sender, EventArgs e)
        {
            w01_business_name.Text = getRemoveWhiteSpaces(w01_business_name.Text);

            string pattern = "[(),:.!@#$%^&*+=|~]";
            w01_business_name.Text = Regex.Replace(w01_business_name.Text, pattern, "");
        }

        private void w33_desc_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components only on an explicit Dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
