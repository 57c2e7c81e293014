/*
 * Shows work-summary records in a DevExpress grid and lets the user edit one record's fields in
 * text boxes and combo boxes on the same form. btnQuery_do waits for
 * FSMain.GetAllDocuments_worksum, then SetGrid_worksummary builds a two-column table from the
 * shared FSMain.sWorksummary list. GetSpecificData_Of_A_Document copies entry m of that list into
 * the controls and then resets the change lists. Every later TextChanged adds the control's name
 * to edtEventKey or comEventKey. btnPost_Click turns those names into a field-to-text dictionary,
 * checks it with dbcheck, sends it with FSMain.Update_Field_3, then reloads that record and
 * rebuilds the grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using lormeza.Module;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WMPLib;
using System.Web.Script.Serialization;
using Newtonsoft.Json;


namespace lormeza
{
    public partial class FormWorkSummary : Form
    {
        /// <summary>
        /// Helper whose get_worksum0_Value and set_worksum0_Value are called with the grid view
        /// around each grid rebuild and each save.
        /// </summary>
        Common com = new Common();
        FileStream stream;

        /// <summary>
        /// Names of TextBoxes whose text changed since the last record was loaded. A name is added
        /// once per change event, so repeats are expected and are removed by Distinct in
        /// btnPost_Click.
        /// </summary>
        List<string> edtEventKey = new List<string>();
        /// <summary>
        /// Same as edtEventKey, but for ComboBoxes. Both lists are emptied only in
        /// GetSpecificData_Of_A_Document.
        /// </summary>
        List<string> comEventKey = new List<string>();
        /// <summary>
        /// Passed as the file name argument to FireStoreUpload.file_updownload when btnDownLoad_
        /// runs with the "down" tag.
        /// </summary>
        string fName = "";
        public FormWorkSummary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load sequence: enable scrolling, create the base business directory, start the query,
        /// try to show the current record's image, then apply button visibility.
        /// </summary>
        private void FormWorkSummary_Load(object sender, EventArgs e)
        {
            this.AutoScroll = true;
            FSMain.IsCache = false;
            Util.CreateDir_Business("");
            // btnQuery_do is async void, so this call returns at its first await. The grid is
            // filled later, after the lines below have already run.
            btnQuery_Click(sender, e);
            // With tag "read" nothing is downloaded. Only a file that already exists locally is
            // shown, and the call returns at once if the business name box is empty.
            btnDownLoad_("read", ".jpg");
            button_Control();
        }

        /// <summary>
        /// When FSMain.BusiDiv3 is "2", every button this form finds is hidden, which leaves the
        /// form view-only. Any other value leaves the designer visibility unchanged. Equals is an
        /// instance call, so a null BusiDiv3 throws here.
        /// </summary>
        private void button_Control()
        {
            if (FSMain.BusiDiv3.Equals("2"))
            {
                // Collects Button controls on this form through Util.GetControlByName_all, and
                // each one is hidden in the loop.
                List<Button> bt = Util.GetControlByName_all<Button>(this, "", true);
                for (int t = 0; t < bt.Count; t++)
                {
                    bt[t].Visible = false;
                }

                // The six action buttons are also hidden by name, so they stay hidden even if the
                // lookup above did not return them.
                btnAppend.Visible = false;
                btnPost.Visible = false;
                btnDelete.Visible = false;
                btnRemote.Visible = false;
                btnAllCreate.Visible = false;
                btnZip.Visible = false;
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            btnQuery_do();
        }

        private async void btnQuery_do()
        {
            // WhenAny over a single task just waits for that task. Result then gives its bool, and
            // the grid is rebuilt only when it is true. If the task faulted, Result throws an
            // AggregateException.
            if ((await Task.WhenAny(FSMain.GetAllDocuments_worksum(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary"))).Result)
            {
                SetGrid_worksummary("all");
            }
        }

        /// <summary>
        /// Fills the editor from FSMain.sWorksummary[m]. m must be a valid index into that list,
        /// otherwise the indexer throws. Each control name matches the record field it shows, and
        /// btnPost_Click relies on this because it sends control names as field names.
        /// </summary>
        private void GetSpecificData_Of_A_Document(int m)
        {
            Worksummary worksummary = FSMain.sWorksummary[m];
            gr_cd.Text = worksummary.gr_cd;
            userid.Text = worksummary.userid;
            worksummaryid.Text = worksummary.worksummaryid;
            w01_business_name.Text = worksummary.w01_business_name;
            w01_business_name_full.Text = worksummary.w01_business_name_full;
            w02_site_location.Text = worksummary.w02_site_location;
            w03_land_area.Text = worksummary.w03_land_area;
            w04_construction_owner.Text = worksummary.w04_construction_owner;
            w05_architect.Text = worksummary.w05_architect;
            w06_architectural_drawing.Text = worksummary.w06_architectural_drawing;
            w07_building_scale.Text = worksummary.w07_building_scale;
            w08_building_scale.Text = worksummary.w08_building_scale;
            w09_building_structure.Text = worksummary.w09_building_structure;
            w10_building_area.Text = worksummary.w10_building_area;
            w11_yeon_area.Text = worksummary.w11_yeon_area;
            w12_gunpe_yul.Text = worksummary.w12_gunpe_yul;
            w13_capacity_rate.Text = worksummary.w13_capacity_rate;
            w14_highest_height.Text = worksummary.w14_highest_height;
            w15_ok_day.Text = worksummary.w15_ok_day;
            w16_ok_number.Text = worksummary.w16_ok_number;
            w17_start_day.Text = worksummary.w17_start_day;
            w18_tobe_completed_day.Text = worksummary.w18_tobe_completed_day;
            w19_supervisor.Text = worksummary.w19_supervisor;
            w20_supervision_work.Text = worksummary.w20_supervision_work;
            w21_construction_company.Text = worksummary.w21_construction_company;
            w22_manager.Text = worksummary.w22_manager;
            w23_supervision_sub.Text = worksummary.w23_supervision_sub;
            w24_scale.Text = worksummary.w24_scale;
            w25_desc.Text = worksummary.w25_desc;
            w26_desc.Text = worksummary.w26_desc;
            w27_desc.Text = worksummary.w27_desc;
            w28_desc.Text = worksummary.w28_desc;
            w29_desc.Text = worksummary.w29_desc;
            w30_desc.Text = worksummary.w30_desc;
            w31_desc.Text = worksummary.w31_desc;
            w32_desc.Text = worksummary.w32_desc;
            w33_desc.Text = worksummary.w33_desc;
            w34_desc.Text = worksummary.w34_desc;
            w35_desc.Text = worksummary.w35_desc;
            w36_desc.Text = worksummary.w36_desc;
            w37_desc.Text = worksummary.w37_desc;
            w38_desc.Text = worksummary.w38_desc;
            w39_desc.Text = worksummary.w39_desc;
            w51_yong_area.Text = worksummary.w51_yong_area;
            w52_dong_heigt.Text = worksummary.w52_dong_heigt;
            w53_dam_gam.Text = worksummary.w53_dam_gam;
            w54_seol_gun.Text = worksummary.w54_seol_gun;
            w55_super_gam.Text = worksummary.w55_super_gam;
            w56_tomok_gamri.Text = worksummary.w56_tomok_gamri;
            w57_kike_gamri.Text = worksummary.w57_kike_gamri;
            w58_jok_gami.Text = worksummary.w58_jok_gami;
            w59_sikong_dae.Text = worksummary.w59_sikong_dae;
            w60_an_kwan.Text = worksummary.w60_an_kwan;
            w61_pum_kwan.Text = worksummary.w61_pum_kwan;
            w71_sasac_begin.Text = worksummary.w71_sasac_begin;
            w72_sasac_end.Text = worksummary.w72_sasac_end;
            w73_sasac_usemon.Text = worksummary.w73_sasac_usemon;
            w74_area.Text = worksummary.w74_area;
            w81_amt.Text = worksummary.w81_amt;
            w82_amt.Text = worksummary.w82_amt;
            w83_amt.Text = worksummary.w83_amt;
            w84_amt.Text = worksummary.w84_amt;
            w85_amt.Text = worksummary.w85_amt;
            w86_amt.Text = worksummary.w86_amt;
            w87_amt.Text = worksummary.w87_amt;
            w88_amt.Text = worksummary.w88_amt;
            w89_bang.Text = worksummary.w89_bang;

            // Syncs each date picker from the text that was just loaded. The three permit and
            // schedule dates pass a hyphenated pattern, while w87_amt and w88_amt pass a compact
            // eight-character pattern.
            Util.SetStringDateTimePicker(ref dw15_ok_day, w15_ok_day.Text, "yyyy-mm-dd");
            Util.SetStringDateTimePicker(ref dw17_start_day, w17_start_day.Text, "yyyy-mm-dd");
            Util.SetStringDateTimePicker(ref dw18_tobe_completed_day, w18_tobe_completed_day.Text, "yyyy-mm-dd");
            Util.SetStringDateTimePicker(ref dw87_amt, w87_amt.Text, "yyyymmdd");
            Util.SetStringDateTimePicker(ref dw88_amt, w88_amt.Text, "yyyymmdd");

            // The lists are cleared after all the assignments above. Setting Text in code raises
            // TextChanged on any control wired to w01_business_name_TextChanged, and those loads
            // must not count as user edits.
            edtEventKey.Clear();
            comEventKey.Clear();
            // Shows the locally stored image for the newly loaded business without downloading it.
            btnDownLoad_("read", ".jpg");
        }

        /// <summary>
        /// Shows the business's image in pictureBoxm. With tag "down" it first fetches the file
        /// into the local path, and with any other tag it only reads an existing local file.
        /// </summary>
        private void btnDownLoad_(string tag, string ext)
        {
            // An empty business name gives no folder or key to work with, so the picture box is
            // left as it was.
            if (w01_business_name.Text.Length < 1)
                return;

            Util.CreateDir_Business(w01_business_name.Text);
            // Remote key made of the group code and business name joined by "^". For example,
            // Fgr_cd "G1" and name "Site" give "work^G1^Site".
            string imagePath = "work^" + FSMain.Fgr_cd + "^" + w01_business_name.Text;

            string fileid = get_photono_png();
            // Cleared before loading, so a business without a local file shows an empty box rather
            // than the previous business's image.
            pictureBoxm.Image = null;
            // Local path is ExePath, the business name, a backslash and the file name. ExePath is
            // concatenated directly, so it has to end with a separator for the path to land inside
            // the business folder.
            string localPath = FSMain.ExePath + w01_business_name.Text + @"\" + get_photono_png();

            // Download happens only for the "down" tag. The File.Exists check below then shows the
            // result, or shows nothing if no file was written.
            if (tag.Equals("down"))
                FireStoreUpload.file_updownload("download", pictureBoxm, imagePath, fName, fileid, localPath, false, "", true);

            if (File.Exists(localPath))
            {
                // The bitmap shown is a copy, so it stays usable after the stream is closed.
                FileStream fileStream = File.Open(localPath, FileMode.Open);
                Image img;
                using (Bitmap src = new Bitmap(fileStream))
                    img = new Bitmap(src);
                pictureBoxm.Image = img;
                // Closing the stream releases the file, which stays possible because the picture
                // box holds the copied bitmap rather than one tied to the stream.
                fileStream.Close();
            }
            // Stretch mode is set even when no image was loaded, so it is in place for the next
            // image assigned.
            pictureBoxm.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        /// <summary>
        /// Rebuilds the list grid from FSMain.sWorksummary and applies look and selection settings.
        /// The finally block always re-enables the query button and resets the buttons on both main
        /// forms, on success or error. The div argument is not read.
        /// </summary>
        private bool SetGrid_worksummary(string div)
        {
            try
            {
                // Unbinding first makes the grid drop its old columns before the new table is
                // bound.
                gridControl1.DataSource = null;

                DataTable dataTable = Datatable_worksummary();
                gridControl1.DataSource = dataTable;

                Util.Delay(100);
                // Columns are looked up by the names created in Datatable_worksummary. Renaming a
                // column there makes these lookups return null and throw, which lands in the catch
                // block.
                gridView_worksum.Columns["No"].Width = 200;
                gridView_worksum.Columns["사업명"].Width = 300;

                // Column 0 is "No", the document id. It is hidden from view but stays in the data,
                // so btnPost_Click can still read it with GetRowCellValue.
                gridView_worksum.Columns[0].Visible = false;
                Util.ChangeFontSize(gridView_worksum, new Font("굴림체", 9, FontStyle.Regular));
                gridView_worksum.Appearance.FocusedRow.BackColor = FSMain.FocusedRow;
                gridView_worksum.Appearance.SelectedRow.BackColor = FSMain.SelectedRow;
                gridView_worksum.Appearance.HideSelectionRow.BackColor = FSMain.HideSelectionRow;
                gridView_worksum.OptionsBehavior.Editable = false;
                gridView_worksum.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView_worksum.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                // Multi-select lets several rows be selected at once, and btnPost_Click restores
                // the previous selection by calling ClearSelection and then SelectRow.
                gridView_worksum.OptionsSelection.MultiSelect = true;   //Row Multi Select

                return true;
            }
            catch (Exception e)
            {
                gridControl1.DataSource = null;
                // On any error the grid is left unbound and the message is shown. The finally
                // block below still runs.
                MessageBox.Show("error=>" + e.Message.ToString());
            }
            finally
            {
                btnQuery.Enabled = true;
                com.get_worksum0_Value(ref gridView_worksum);
                Util.ReSetButton(FormMain.formmain, true);
                Util.ReSetButton(FormMain2.formmain, true);
            }
            return true;
        }

        /// <summary>
        /// Builds a string table with one row per FSMain.sWorksummary entry, in list order: id in
        /// "No" and business name in "사업명". Row i holds entry i, so for example a list of 3 records
        /// gives rows 0 to 2.
        /// </summary>
        public DataTable Datatable_worksummary()
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("No", typeof(string));
            dataTable.Columns.Add("사업명", typeof(string));
            dataTable.Rows.Clear();

            for (int i = 0; i < FSMain.sWorksummary.Count(); i++)
            {
                // Calling ToString on a null id or name throws. When this runs from
                // SetGrid_worksummary, that error is caught there and the grid stays empty.
                dataTable.Rows.Add(new object[] { FSMain.sWorksummary[i].worksummaryid.ToString(), FSMain.sWorksummary[i].w01_business_name.ToString() });
            }

            return dataTable;
        }

        /// <summary>
        /// Change tracker for whichever TextBox or ComboBox raises it. Only the control's Name is
        /// stored, not its value, because btnPost_Click reads the current text at save time.
        /// Senders of any other type are ignored.
        /// </summary>
        private void w01_business_name_TextChanged(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                edtEventKey.Add(((TextBox)sender).Name);
            }
            else if (sender is ComboBox)
            {
                comEventKey.Add(((ComboBox)sender).Name);
            }
        }

        /// <summary>
        /// Saves only the fields changed since the record was loaded. Progress UI opens first and
        /// is closed in finally, which also covers the early returns inside try. Nothing is sent
        /// without an auth token or when no field changed.
        /// </summary>
        private async void btnPost_Click(object sender, EventArgs e)
        {
            try
            {
                showPro.show(this.Text);
                showPro.showDes(this.Text, "저장중입니다..");

                if (FSMain.auth_Token != null)
                {
                    Dictionary<string, object> dic = new Dictionary<string, object>();
                    // Removes duplicate names so each field is added to the dictionary once.
                    // Dictionary.Add would throw on a repeated key.
                    edtEventKey = edtEventKey.Distinct().ToList<string>();
                    for (int z = 0; z < edtEventKey.Count; z++)
                    {
                        List<TextBox> ctls = Util.GetControlByName<TextBox>(this, edtEventKey[z], true);
                        // The first control with that name supplies the text. If none is found,
                        // ctls[0] throws and the catch block shows the message.
                        dic.Add(edtEventKey[z], ctls[0].Text);
                    }

                    comEventKey = comEventKey.Distinct().ToList<string>();
                    for (int z = 0; z < comEventKey.Count; z++)
                    {
                        List<ComboBox> ctls = Util.GetControlByName<ComboBox>(this, comEventKey[z], true);
                        dic.Add(comEventKey[z], ctls[0].Text);
                    }

                    if (dic.Count > 0)
                    {
                        // Validation runs only when something changed. A failed check returns here
                        // without sending anything, and the change lists stay as they are so the
                        // user can correct and save again.
                        if (!dbcheck()) return;

                        com.set_worksum0_Value(ref gridView_worksum);
                        // The focused row is saved before the await, because rebuilding the grid
                        // afterwards resets focus and the saved row is used to restore it.
                        int fin = gridView_worksum.FocusedRowHandle;
                        // Sends the changed fields to the document whose id is in the
                        // worksummaryid box. Arguments after that are the user, group and
                        // collection values from FSMain.
                        if ((await Task.WhenAny(FSMain.Update_Field_3(FSMain.get_areauser(), FSMain.Fgr_cd, FSMain.get_groupsimg(), FSMain.Fgr_cd, "worksummary", worksummaryid.Text, dic))).Result)
                        {
                            // With no focused row there is no id to reload, so the grid is not
                            // refreshed after a successful save.
                            if (gridView_worksum.FocusedRowHandle < 0)
                                return;

                            // Reads the id from the hidden "No" column of the focused row and uses
                            // it to reload just that record.
                            string value = gridView_worksum.GetRowCellValue(gridView_worksum.FocusedRowHandle, "No").ToString();
                            if ((await Task.WhenAny(Update_worksummary_onerecord(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary", value, true))).Result)
                            {
                                // SetGrid_worksummary returns true on this path, so focus and
                                // selection go back to the row index saved in fin.
                                if (SetGrid_worksummary("one"))
                                {
                                    gridView_worksum.ClearSelection();
                                    gridView_worksum.FocusedRowHandle = fin;
                                    gridView_worksum.SelectRow(fin);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                showPro.close(this.Text);
            }
        }

        /// <summary>
        /// Checks that six comma-separated per-building fields each have exactly as many items as
        /// the building count in w33_desc. For example, a count of 3 with w34 "A,B,C" passes, but
        /// w06 "x,y" has 2 items and fails. All failing field labels are collected in sErr in check
        /// order and shown in one message.
        /// </summary>
        private bool dbcheck()
        {
            bool bRet = false;

            int iDae = 0;
            // Util.ConStrToInt turns the count text into the number every list length is compared
            // against.
            iDae = Util.ConStrToInt(w33_desc.Text);
            // Split always returns at least one element. An empty field counts as 1 item, so it
            // passes when the count is 1 and fails when the count is 0.
            string[] w34_tmp = w34_desc.Text.Split(',');
            string[] w06_tmp = w06_architectural_drawing.Text.Split(',');
            string[] w08_tmp = w08_building_scale.Text.Split(',');
            string[] w07_tmp = w07_building_scale.Text.Split(',');
            string[] w627_tmp = w27_desc.Text.Split(',');
            string[] w109_tmp = w09_building_structure.Text.Split(',');

            string sErr = "";
            if (w34_tmp.Length != iDae)
            {
                sErr = "동명칭 ";
            }
            if (w06_tmp.Length != iDae)
            {
                sErr += "동별용도 ";
            }
            if (w08_tmp.Length != iDae)
            {
                sErr += "지하층(동별)  ";
            }
            if (w07_tmp.Length != iDae)
            {
                sErr += "지상층(동별) ";
            }
            if (w627_tmp.Length != iDae)
            {
                sErr += "옥탑유무 ";
            }
            if (w109_tmp.Length != iDae)
            {
                sErr += "건물구조 ";
            }
            // Passes only when all six lengths match, which is exactly when none of the checks
            // above added a label to sErr.
            if (w34_tmp.Length == iDae && w06_tmp.Length == iDae && w08_tmp.Length == iDae && w07_tmp.Length == iDae && w627_tmp.Length == iDae && w109_tmp.Length == iDae)
            {
                bRet = true;
            }
            else
            {
                bRet = false;
                // The labels of all mismatched fields come first, followed by a line asking for as
                // many entries as the building count.
                MessageBox.Show(sErr + "\n건축동수 만큼 선택 바랍니다.");    
            }
            return bRet;
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pn_w16_ok_number;
        private System.Windows.Forms.TextBox w16_ok_number;
        private System.Windows.Forms.Label lb_w16_ok_number;
        private System.Windows.Forms.Panel pn_w15_ok_day;
        /// <summary>
        /// Picker synced from w15_ok_day in GetSpecificData_Of_A_Document. Each dw-prefixed picker
        /// is paired with the text box of the same field.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dw15_ok_day;
        private System.Windows.Forms.TextBox w15_ok_day;
        private System.Windows.Forms.Label lb_w15_ok_day;
        private System.Windows.Forms.Panel pn_w17_start_day;
        private System.Windows.Forms.DateTimePicker dw17_start_day;
        private System.Windows.Forms.TextBox w17_start_day;
        private System.Windows.Forms.Label lb_w17_start_day;
        private System.Windows.Forms.Panel pn_w18_tobe_completed_day;
        private System.Windows.Forms.DateTimePicker dw18_tobe_completed_day;
        private System.Windows.Forms.TextBox w18_tobe_completed_day;
        private System.Windows.Forms.Label lb_w18_tobe_completed_day;
        private System.Windows.Forms.Panel pn_w25_desc;
        private System.Windows.Forms.Label lb_w25_desc;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// Main list view. Its hidden "No" column supplies the record id for reloads after a save.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_worksum;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btn_w06_architectural_drawing;
        private System.Windows.Forms.Button btn_w11_yeon_area;
        private System.Windows.Forms.Button btn_w09_building_structure;
        private System.Windows.Forms.Button btn_w28_desc;
        private System.Windows.Forms.Button btn_w27_desc;
        private System.Windows.Forms.Button btn_w26_desc;
        private System.Windows.Forms.Button btn_w07_building_scale;
        private System.Windows.Forms.Button btn_w08_building_scale;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button btn_w34_desc;
        private System.Windows.Forms.TextBox w35_desc;
        private System.Windows.Forms.Label lb_w35_desc;
        private System.Windows.Forms.TextBox w36_desc;
        private System.Windows.Forms.Label lb_w36_desc;
        private System.Windows.Forms.TextBox w37_desc;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Panel pn_w35_desc;
        private System.Windows.Forms.TextBox w38_desc;
        private System.Windows.Forms.Panel pn_w37_desc;
        private System.Windows.Forms.Label lb_w37_desc;
        private System.Windows.Forms.Label lb_w38_desc;
        private System.Windows.Forms.Panel pn_w36_desc;
        private System.Windows.Forms.Panel pn_w39_desc;
        private System.Windows.Forms.TextBox w39_desc;
        private System.Windows.Forms.Label lb_w39_desc;
        private System.Windows.Forms.Panel pn_w38_desc;
        private System.Windows.Forms.TextBox w03_land_area;
        private System.Windows.Forms.ComboBox w24_scale;
        private System.Windows.Forms.Label lb_w24_scale;
        private System.Windows.Forms.Panel pn_w33_desc;
        /// <summary>
        /// ComboBox whose text is the building count used by dbcheck. Because it is a ComboBox,
        /// edits to it are tracked in comEventKey, not edtEventKey.
        /// </summary>
        private System.Windows.Forms.ComboBox w33_desc;
        private System.Windows.Forms.Label lb_w33_desc;
        private System.Windows.Forms.Panel pn_w34_desc;
        /// <summary>
        /// Comma-separated list checked by dbcheck. Its item count must equal the building count in
        /// w33_desc.
        /// </summary>
        private System.Windows.Forms.TextBox w34_desc;
        private System.Windows.Forms.Label lb_w34_desc;
        private System.Windows.Forms.Panel pn_w24_scale;
        private System.Windows.Forms.Panel pn_w06_architectural_drawing;
        private System.Windows.Forms.TextBox w06_architectural_drawing;
        private System.Windows.Forms.Label lb_w06_architectural_drawing;
        private System.Windows.Forms.Panel pn_w08_building_scale;
        private System.Windows.Forms.TextBox w08_building_scale;
        private System.Windows.Forms.Label lb_w08_building_scale;
        private System.Windows.Forms.Panel pn_w07_building_scale;
        private System.Windows.Forms.TextBox w07_building_scale;
        private System.Windows.Forms.Label lb_w07_building_scale;
        private System.Windows.Forms.Label lb_w03_land_area;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox cPDF;
        private System.Windows.Forms.Button btnAllCreate;
        private System.Windows.Forms.Button btnZip;
        private System.Windows.Forms.Button btnRemote;
        private System.Windows.Forms.Button btnPostCur;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Panel pn_w03_land_area;
        private System.Windows.Forms.Panel pn_w26_desc;
        private System.Windows.Forms.TextBox w26_desc;
        private System.Windows.Forms.Label lb_w26_desc;
        private System.Windows.Forms.TextBox w13_capacity_rate;
        private System.Windows.Forms.TextBox w14_highest_height;
        private System.Windows.Forms.Label lb_w14_highest_height;
        private System.Windows.Forms.Panel pn_w14_highest_height;
        private System.Windows.Forms.Label lb_w13_capacity_rate;
        private System.Windows.Forms.Panel pn_w27_desc;
        private System.Windows.Forms.TextBox w27_desc;
        private System.Windows.Forms.Label lb_w27_desc;
        private System.Windows.Forms.Panel pn_w28_desc;
        private System.Windows.Forms.TextBox w28_desc;
        private System.Windows.Forms.Label lb_w28_desc;
        private System.Windows.Forms.Panel pn_w09_building_structure;
        private System.Windows.Forms.TextBox w09_building_structure;
        private System.Windows.Forms.Label lb_w09_building_structure;
        private System.Windows.Forms.Panel pn_w10_building_area;
        private System.Windows.Forms.TextBox w10_building_area;
        private System.Windows.Forms.Label lb_w10_building_area;
        private System.Windows.Forms.Panel pn_w12_gunpe_yul;
        private System.Windows.Forms.TextBox w12_gunpe_yul;
        private System.Windows.Forms.Label lb_w12_gunpe_yul;
        private System.Windows.Forms.Panel pn_w11_yeon_area;
        private System.Windows.Forms.TextBox w11_yeon_area;
        private System.Windows.Forms.Label lb_w11_yeon_area;
        private System.Windows.Forms.Panel pn_w13_capacity_rate;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox w59_sikong_dae;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox w72_sasac_end;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox w61_pum_kwan;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TextBox w60_an_kwan;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TextBox w73_sasac_usemon;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TextBox w71_sasac_begin;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.TextBox w58_jok_gami;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.TextBox w52_dong_heigt;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.TextBox w56_tomok_gamri;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.TextBox w54_seol_gun;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.TextBox w53_dam_gam;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.TextBox w57_kike_gamri;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.TextBox w55_super_gam;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.TextBox w51_yong_area;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lb_w04_construction_owner;
        private System.Windows.Forms.TextBox w04_construction_owner;
        private System.Windows.Forms.Panel pn_w04_construction_owner;
        private System.Windows.Forms.Label lb_w30_desc;
        private System.Windows.Forms.TextBox w30_desc;
        private System.Windows.Forms.Panel pn_w30_desc;
        private System.Windows.Forms.Label lb_w01_business_name_full;
        private System.Windows.Forms.TextBox w01_business_name_full;
        private System.Windows.Forms.Panel pn_w01_business_name_full;
        private System.Windows.Forms.Label lb_w02_site_location;
        private System.Windows.Forms.TextBox w02_site_location;
        private System.Windows.Forms.Panel pn_w02_site_location;
        private System.Windows.Forms.Label lb_w01_business_name;
        /// <summary>
        /// Besides being a record field, this name is used as the local folder name and as part of
        /// the image key. An empty value stops image loading.
        /// </summary>
        private System.Windows.Forms.TextBox w01_business_name;
        private System.Windows.Forms.Panel pn_w01_business_name;
        private System.Windows.Forms.Label lb_worksummaryid;
        /// <summary>
        /// Holds the document id that btnPost_Click passes to FSMain.Update_Field_3 as the record
        /// to update.
        /// </summary>
        private System.Windows.Forms.TextBox worksummaryid;
        private System.Windows.Forms.Panel pn_worksummaryid;
        private System.Windows.Forms.Button btn_w05_architect;
        private System.Windows.Forms.Panel pn_w05_architect;
        private System.Windows.Forms.TextBox w05_architect;
        private System.Windows.Forms.Label lb_w05_architect;
        private System.Windows.Forms.Button btn_w19_supervisor;
        private System.Windows.Forms.Panel pn_w19_supervisor;
        private System.Windows.Forms.TextBox w19_supervisor;
        private System.Windows.Forms.Label lb_w19_supervisor;
        private System.Windows.Forms.Panel pn_w23_supervision_sub;
        private System.Windows.Forms.TextBox w23_supervision_sub;
        private System.Windows.Forms.Label lb_w23_supervision_sub;
        private System.Windows.Forms.Panel pn_w29_desc;
        private System.Windows.Forms.TextBox w29_desc;
        private System.Windows.Forms.Label lb_w29_desc;
        private System.Windows.Forms.Panel pn_w21_construction_company;
        private System.Windows.Forms.TextBox w21_construction_company;
        private System.Windows.Forms.Label lb_w21_construction_company;
        private System.Windows.Forms.Panel pn_w22_manager;
        private System.Windows.Forms.TextBox w22_manager;
        private System.Windows.Forms.Label lb_w22_manager;
        private System.Windows.Forms.Panel pn_w32_desc;
        private System.Windows.Forms.TextBox w32_desc;
        private System.Windows.Forms.Label lb_w32_desc;
        private System.Windows.Forms.Panel pn_w31_desc;
        private System.Windows.Forms.TextBox w31_desc;
        private System.Windows.Forms.Label lb_w31_desc;
        private System.Windows.Forms.Panel pn_gr_cd;
        private System.Windows.Forms.TextBox gr_cd;
        private System.Windows.Forms.Label lb_gr_cd;
        private System.Windows.Forms.Panel pn_userid;
        private System.Windows.Forms.TextBox userid;
        private System.Windows.Forms.Label lb_userid;
        private System.Windows.Forms.Panel pn_w20_supervision_work;
        private System.Windows.Forms.ComboBox w20_supervision_work;
        private System.Windows.Forms.Label lb_w20_supervision_work;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.TextBox w74_area;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Hidden together with btnPost and other action buttons when FSMain.BusiDiv3 is "2".
        /// </summary>
        private System.Windows.Forms.Button btnAppend;
        private System.Windows.Forms.Button btnPost;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.GroupBox gb;
        private System.Windows.Forms.RadioButton rb2;
        private System.Windows.Forms.RadioButton rb1;
        private System.Windows.Forms.RadioButton rb0;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnDownLoad;
        private System.Windows.Forms.Button btnUpload;
        /// <summary>
        /// Shows the copied bitmap loaded by btnDownLoad_, stretched to the box size.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxm;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.TextBox w81_amt;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.TextBox w82_amt;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.TextBox w84_amt;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.TextBox w83_amt;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.TextBox w88_amt;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.TextBox w87_amt;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox w86_amt;
        private System.Windows.Forms.TextBox w85_amt;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.TextBox w89_bang;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btnCopy;
        /// <summary>
        /// Picker synced from w88_amt with the compact date pattern, unlike the three hyphenated
        /// date fields.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dw88_amt;
        private System.Windows.Forms.DateTimePicker dw87_amt;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Panel panel27;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Label label25;
        protected System.Windows.Forms.ImageList imageListbutton;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label26;
        /// <summary>
        /// Loaded from the record's w25_desc like the text boxes. Because it is a ComboBox, its
        /// edits are tracked in comEventKey.
        /// </summary>
        private System.Windows.Forms.ComboBox w25_desc;
    }

}
