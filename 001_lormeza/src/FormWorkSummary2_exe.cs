/*
 * Lists the employees from the shared FSMain.sEmp collection whose worksummaryid matches the
 * form's worksummaryid box, and shows job images for the business named in w01_business_name in
 * pictureBoxm. Images can be downloaded first through FireStoreUpload into a per-business folder
 * under FSMain.ExePath, then read back from disk. get_photono_png maps the three radio buttons to
 * one image name and toggles two amount fields. When the name field loses focus, whitespace and
 * several punctuation marks are stripped; the name is then used in the local folder path and the
 * remote resource-group key.
 */
namespace lormeza
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public partial class FormWorkSummary2 : Form
    {
        /// <summary>
        /// Rebinds gridControl2 to a freshly built table and styles the view. It returns true even
        /// when binding fails. In that case the source is cleared and the message is shown. The
        /// buttons are reset in every case.
        /// </summary>
        private bool SetGrid_Emp(string div)
        {
            try
            {
                this.gridControl2.DataSource = null;
                DataTable jmhdatatable = this.Datatable_Emp();
                this.gridControl2.DataSource = jmhdatatable;
                // The four hidden columns are the emp_id, emp_email, emp_pw and emp_loginid
                // columns. This relies on the column order set in Datatable_Emp, so only 구분 and
                // the columns after it are visible.
                this.gridViewt.Columns[0].Visible = false;
                this.gridViewt.Columns[1].Visible = false;
                this.gridViewt.Columns[2].Visible = false;
                this.gridViewt.Columns[3].Visible = false;
                // 0x96 is 150 pixels, applied to the 이름 column.
                this.gridViewt.Columns[5].Width = 0x96;
                this.gridViewt.OptionsBehavior.Editable = false;
                this.gridViewt.Appearance.FocusedRow.BackColor = FSMain.FocusedRow;
                this.gridViewt.Appearance.SelectedRow.BackColor = FSMain.SelectedRow;
                this.gridViewt.Appearance.HideSelectionRow.BackColor = FSMain.HideSelectionRow;
                this.gridViewt.OptionsSelection.EnableAppearanceFocusedCell = false;
                this.gridViewt.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                this.gridViewt.OptionsSelection.MultiSelect = true;
                this.gridControl2.ForceInitialize();
                Util.ChangeFontSize(this.gridViewt, new System.Drawing.Font("굴림체", 9f, FontStyle.Regular));
            }
            catch (Exception exception)
            {
                this.gridControl2.DataSource = null;
                MessageBox.Show("error=>" + exception.Message.ToString());
            }
            finally
            {
                Util.ReSetButton(FormMain.formmain, true);
            }
            return true;
        }

        /// <summary>
        /// Builds an eight-column string table with one row per sEmp entry that belongs to the
        /// current work summary. Each field is turned into text with ToString, so a null field
        /// throws. When called from SetGrid_Emp, that exception is caught and shown.
        /// </summary>
        public System.Data.DataTable Datatable_Emp()
        {
            DataTable table = new DataTable();
            table.Columns.Add("emp_id", typeof(string));
            table.Columns.Add("emp_email", typeof(string));
            table.Columns.Add("emp_pw", typeof(string));
            table.Columns.Add("emp_loginid", typeof(string));
            table.Columns.Add("구분", typeof(string));
            table.Columns.Add("이름", typeof(string));
            table.Columns.Add("시작일자", typeof(string));
            table.Columns.Add("종료일자", typeof(string));
            table.Rows.Clear();
            for (int i = 0; i < FSMain.sEmp.Count<Module2.Emp>(); i++)
            {
                // Prefixing "" turns a null Text into an empty string before the exact comparison.
                if (FSMain.sEmp[i].worksummaryid.Equals("" + this.worksummaryid.Text))
                {
                    table.Rows.Add(new object[] {
                        FSMain.sEmp[i].emp_id.ToString(),
                        FSMain.sEmp[i].emp_email.ToString(),
                        FSMain.sEmp[i].emp_pw.ToString(),
                        FSMain.sEmp[i].emp_loginid.ToString(),
                        FSMain.sEmp[i].emp_div.ToString(),
                        FSMain.sEmp[i].emp_name.ToString(),
                        FSMain.sEmp[i].begin_dt.ToString(),
                        FSMain.sEmp[i].end_dt.ToString()
                     });
                }
            }
            return table;
        }

        /// <summary>
        /// Checks the radio buttons in order, so the first one checked decides the result. rb0
        /// gives workcnt.jpg and hides both amounts. rb1 gives workcnt2.jpg and shows w85_amt. rb2
        /// gives workcnt3.jpg and shows w86_amt. With none checked it returns "0" and leaves
        /// visibility as it was.
        /// </summary>
        private string get_photono_png()
        {
            string str = "0";
            if (this.rb0.Checked)
            {
                str = "workcnt.jpg";
                this.w85_amt.Visible = false;
                this.w86_amt.Visible = false;
                return str;
            }
            if (this.rb1.Checked)
            {
                str = "workcnt2.jpg";
                this.w85_amt.Visible = true;
                this.w86_amt.Visible = false;
                return str;
            }
            if (this.rb2.Checked)
            {
                str = "workcnt3.jpg";
                this.w85_amt.Visible = false;
                this.w86_amt.Visible = true;
            }
            return str;
        }

        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            this.btnDownLoad_all("down", "workcnt.jpg");
        }

        /// <summary>
        /// Returns false when the business name is empty or any step throws. Otherwise it returns
        /// true once the loop has run.
        /// </summary>
        private bool btnDownLoad_all(string tag, string ext)
        {
            bool flag = false;
            if (this.w01_business_name.Text.Length >= 1)
            {
                try
                {
                    string path = "";
                    string resourceGroupName = "";
                    Util.CreateDir_Business(this.w01_business_name.Text);
                    // For example, Fgr_cd "A1" and name "Shop" give the key "work2^A1^Shop".
                    resourceGroupName = "work2^" + FSMain.Fgr_cd + "^" + this.w01_business_name.Text;
                    this.pictureBoxm.Image = null;
                    int num = 3;
                    // i = 1, 2, 3 yields workcnt.jpg, workcnt2.jpg and workcnt3.jpg. All three
                    // load into the same picture box, so the last file found on disk stays
                    // displayed.
                    for (int i = 1; i <= num; i++)
                    {
                        string str4 = "workcnt" + i.ToString() + ".jpg";
                        if (i == 1)
                        {
                            str4 = "workcnt.jpg";
                        }
                        string str5 = str4;
                        // ExePath is concatenated directly, so it must already end with a
                        // separator.
                        path = FSMain.ExePath + this.w01_business_name.Text + @"\" + str5;
                        if (tag.Equals("down"))
                        {
                            FireStoreUpload.file_updownload("download3", this.pictureBoxm, resourceGroupName, this.fName, str5, path, false, "", true);
                        }
                        if (System.IO.File.Exists(path))
                        {
                            FileStream stream = File.Open(path, FileMode.Open);
                            Image image;
                            // A Bitmap read from a stream needs that stream to stay open. Copying
                            // it into a new Bitmap detaches the displayed image, so the stream can
                            // be closed afterwards.
                            using (Bitmap src = new Bitmap(stream))
                                image = new Bitmap(src);
                            this.pictureBoxm.Image = image;
                            stream.Close();
                        }
                        this.pictureBoxm.SizeMode = PictureBoxSizeMode.StretchImage;
                        flag = true;
                    }
                }
                catch (Exception)
                {
                    flag = false;
                }
            }
            return flag;
        }

        /// <summary>
        /// Single-image variant: it fetches and shows only the file chosen by the radio buttons.
        /// With no radio button checked, the name is "0".
        /// </summary>
        private void btnDownLoad_(string tag, string ext)
        {
            if (this.w01_business_name.Text.Length >= 1)
            {
                Util.CreateDir_Business(this.w01_business_name.Text);
                string resourceGroupName = "work2^" + FSMain.Fgr_cd + "^" + this.w01_business_name.Text;
                string str = this.get_photono_png();
                this.pictureBoxm.Image = null;
                // get_photono_png runs a second time here. It returns the same name as before and
                // repeats the same visibility changes.
                string path = FSMain.ExePath + this.w01_business_name.Text + @"\" + this.get_photono_png();
                if (tag.Equals("down"))
                {
                    FireStoreUpload.file_updownload("download", this.pictureBoxm, resourceGroupName, this.fName, str, path, false, "", true);
                }
                if (System.IO.File.Exists(path))
                {
                    FileStream stream = File.Open(path, FileMode.Open);
                    Image image;
                    using (Bitmap src = new Bitmap(stream))
                        image = new Bitmap(src);
                    this.pictureBoxm.Image = image;
                    stream.Close();
                }
                this.pictureBoxm.SizeMode = PictureBoxSizeMode.StretchImage;
            }
        }

        /// <summary>
        /// Removes every whitespace character, including inner ones, so "A B\tC" becomes "ABC".
        /// </summary>
        public static string getRemoveWhiteSpaces(string str)
        {
            string str2 = new string(str.Where<char>(c => !char.IsWhiteSpace(c)).ToArray<char>());
            return str2;
        }

        private void w01_business_name_Leave(object sender, EventArgs e)
        {
            this.w01_business_name.Text = getRemoveWhiteSpaces(this.w01_business_name.Text);
            // The character class deletes each listed symbol. "A&B Co." becomes "A&BCo." after the
            // whitespace step and "ABCo" after this one. Apostrophes, hyphens and underscores are
            // kept.
            string pattern = "[(),:.!@#$%^&*+=|~]";
            this.w01_business_name.Text = Regex.Replace(this.w01_business_name.Text, pattern, "");
        }

        private void w33_desc_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer's component container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
