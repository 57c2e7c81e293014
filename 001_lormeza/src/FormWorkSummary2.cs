/*
 * Shows the worksummary records held in FSMain.sWorksummary2 in a grid, copies one record into the
 * form's text boxes and combo boxes, and writes edited fields back to Firestore. On load the whole
 * collection is fetched and the grid is rebuilt from that shared list. TextChanged events record
 * the names of edited controls in two lists. A post turns those names into a field dictionary,
 * checks that the per-building lists match the building count, and updates the document. It then
 * re-reads just that document into the shared list and rebuilds the grid with the focus put back.
 * When FSMain.BusiDiv3 is "2" the form's buttons are hidden.
 */
using DevExpress.XtraSplashScreen;
using Google.Cloud.Firestore;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using lormeza.Module2;
namespace lormeza
{
    public partial class FormWorkSummary2 : Form
    {
        //사업
        private Common com = new Common();
        /// <summary>
        /// Names of TextBoxes edited since a record was last copied in, added once per change
        /// event, so a name may repeat. Each name must match a control on this form and is sent as
        /// the Firestore field name in btnPost_Click.
        /// </summary>
        List<string> edtEventKey = new List<string>();
        /// <summary>
        /// Names of edited ComboBoxes, kept the same way as edtEventKey and posted as field names
        /// alongside them.
        /// </summary>
        List<string> comEventKey = new List<string>();
        FileStream stream;
        private String fName = "";

        private IContainer components;
        /// <summary>
        /// Each record field has a panel (pn_), a label (lb_) and an editor named exactly like the
        /// Worksummary2 property. Editor names are posted as Firestore field keys, so renaming an
        /// editor changes the field it writes. The dw pickers mirror the date text boxes.
        /// </summary>
        private Panel pn_w16_ok_number;
        private TextBox w16_ok_number;
        private Label lb_w16_ok_number;
        private Panel pn_w15_ok_day;
        private DateTimePicker dw15_ok_day;
        private TextBox w15_ok_day;
        private Label lb_w15_ok_day;
        private Panel pn_w17_start_day;
        private DateTimePicker dw17_start_day;
        private TextBox w17_start_day;
        private Label lb_w17_start_day;
        private Panel pn_w18_tobe_completed_day;
        private DateTimePicker dw18_tobe_completed_day;
        private TextBox w18_tobe_completed_day;
        private Label lb_w18_tobe_completed_day;
        private Panel pn_w25_desc;
        private TextBox w25_desc;
        private Label lb_w25_desc;
        private Panel panel2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_worksum;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private Panel panel3;
        private Button btn_w06_architectural_drawing;
        private Button btn_w11_yeon_area;
        private Button btn_w09_building_structure;
        private Button btn_w28_desc;
        private Button btn_w27_desc;
        private Button btn_w26_desc;
        private Button btn_w07_building_scale;
        private Button btn_w08_building_scale;
        private SaveFileDialog saveFileDialog1;
        private Button btn_w34_desc;
        private TextBox w35_desc;
        private Label lb_w35_desc;
        private TextBox w36_desc;
        private Label lb_w36_desc;
        private TextBox w37_desc;
        private PictureBox pictureBox;
        private Panel pn_w35_desc;
        private TextBox w38_desc;
        private Panel pn_w37_desc;
        private Label lb_w37_desc;
        private Label lb_w38_desc;
        private Panel pn_w36_desc;
        private Panel pn_w39_desc;
        private TextBox w39_desc;
        private Label lb_w39_desc;
        private Panel pn_w38_desc;
        private TextBox w03_land_area;
        private ComboBox w24_scale;
        private Label lb_w24_scale;
        private Panel pn_w33_desc;
        private ComboBox w33_desc;
        private Label lb_w33_desc;
        private Panel pn_w34_desc;
        private TextBox w34_desc;
        private Label lb_w34_desc;
        private Panel pn_w24_scale;
        private Panel pn_w06_architectural_drawing;
        private TextBox w06_architectural_drawing;
        private Label lb_w06_architectural_drawing;
        private Panel pn_w08_building_scale;
        private TextBox w08_building_scale;
        private Label lb_w08_building_scale;
        private Panel pn_w07_building_scale;
        private TextBox w07_building_scale;
        private Label lb_w07_building_scale;
        private Label lb_w03_land_area;
        private Panel panel1;
        private CheckBox cPDF;
        private Button btnAllCreate;
        private Button btnZip;
        private Button btnRemote;
        private Button btnPostCur;
        private Button btnQuery;
        private Panel pn_w03_land_area;
        private Panel pn_w26_desc;
        private TextBox w26_desc;
        private Label lb_w26_desc;
        private TextBox w13_capacity_rate;
        private TextBox w14_highest_height;
        private Label lb_w14_highest_height;
        private Panel pn_w14_highest_height;
        private Label lb_w13_capacity_rate;
        private Panel pn_w27_desc;
        private TextBox w27_desc;
        private Label lb_w27_desc;
        private Panel pn_w28_desc;
        private TextBox w28_desc;
        private Label lb_w28_desc;
        private Panel pn_w09_building_structure;
        private TextBox w09_building_structure;
        private Label lb_w09_building_structure;
        private Panel pn_w10_building_area;
        private TextBox w10_building_area;
        private Label lb_w10_building_area;
        private Panel pn_w12_gunpe_yul;
        private TextBox w12_gunpe_yul;
        private Label lb_w12_gunpe_yul;
        private Panel pn_w11_yeon_area;
        private TextBox w11_yeon_area;
        private Label lb_w11_yeon_area;
        private Panel pn_w13_capacity_rate;
        private Panel panel4;
        private TextBox w59_sikong_dae;
        private Label label1;
        private Panel panel5;
        private TextBox w72_sasac_end;
        private Label label2;
        private Panel panel6;
        private TextBox w61_pum_kwan;
        private Label label3;
        private Panel panel7;
        private TextBox w60_an_kwan;
        private Label label4;
        private Panel panel8;
        private TextBox w73_sasac_usemon;
        private Label label5;
        private Panel panel9;
        private TextBox w71_sasac_begin;
        private Label label6;
        private Panel panel10;
        private TextBox w58_jok_gami;
        private Label label7;
        private Panel panel11;
        private TextBox w52_dong_heigt;
        private Label label8;
        private Panel panel12;
        private TextBox w56_tomok_gamri;
        private Label label9;
        private Panel panel13;
        private TextBox w54_seol_gun;
        private Label label10;
        private Panel panel14;
        private TextBox w53_dam_gam;
        private Label label11;
        private Panel panel15;
        private TextBox w57_kike_gamri;
        private Label label12;
        private Panel panel16;
        private TextBox w55_super_gam;
        private Label label13;
        private Panel panel17;
        private TextBox w51_yong_area;
        private Label label14;
        private Label lb_w04_construction_owner;
        private TextBox w04_construction_owner;
        private Panel pn_w04_construction_owner;
        private Label lb_w30_desc;
        private TextBox w30_desc;
        private Panel pn_w30_desc;
        private Label lb_w01_business_name_full;
        private TextBox w01_business_name_full;
        private Panel pn_w01_business_name_full;
        private Label lb_w02_site_location;
        private TextBox w02_site_location;
        private Panel pn_w02_site_location;
        private Label lb_w01_business_name;
        private TextBox w01_business_name;
        private Panel pn_w01_business_name;
        private Label lb_worksummaryid;
        private TextBox worksummaryid;
        private Panel pn_worksummaryid;
        private Button btn_w05_architect;
        private Panel pn_w05_architect;
        private TextBox w05_architect;
        private Label lb_w05_architect;
        private Button btn_w19_supervisor;
        private Panel pn_w19_supervisor;
        private TextBox w19_supervisor;
        private Label lb_w19_supervisor;
        private Panel pn_w23_supervision_sub;
        private TextBox w23_supervision_sub;
        private Label lb_w23_supervision_sub;
        private Panel pn_w29_desc;
        private TextBox w29_desc;
        private Label lb_w29_desc;
        private Panel pn_w21_construction_company;
        private TextBox w21_construction_company;
        private Label lb_w21_construction_company;
        private Panel pn_w22_manager;
        private TextBox w22_manager;
        private Label lb_w22_manager;
        private Panel pn_w32_desc;
        private TextBox w32_desc;
        private Label lb_w32_desc;
        private Panel pn_w31_desc;
        private TextBox w31_desc;
        private Label lb_w31_desc;
        private Panel pn_gr_cd;
        private TextBox gr_cd;
        private Label lb_gr_cd;
        private Panel pn_userid;
        private TextBox userid;
        private Label lb_userid;
        private Panel pn_w20_supervision_work;
        private ComboBox w20_supervision_work;
        private Label lb_w20_supervision_work;
        private Panel panel18;
        private TextBox w74_area;
        private Label label15;
        private Button btnAppend;
        private Button btnPost;
        private Panel panel19;
        private GroupBox gb;
        private RadioButton rb2;
        private RadioButton rb1;
        private RadioButton rb0;
        private Button btnDelete;
        private Button btnSelect;
        private Button btnDownLoad;
        private Button btnUpload;
        private PictureBox pictureBoxm;
        private Panel panel20;
        private Panel panel21;
        private TextBox w81_amt;
        private Label label16;
        private Panel panel22;
        private TextBox w82_amt;
        private Label label17;
        private Panel panel23;
        private TextBox w84_amt;
        private Label label18;
        private Panel panel24;
        private TextBox w83_amt;
        private Label label19;
        private Panel panel25;
        private TextBox w88_amt;
        private Label label20;
        private Panel panel26;
        private TextBox w87_amt;
        private Label label21;
        private TextBox w86_amt;
        private TextBox w85_amt;
        private Panel panel29;
        private TextBox w89_bang;
        private Label label24;
        private Button btnCopy;
        private DateTimePicker dw88_amt;
        private DateTimePicker dw87_amt;
        private Panel panel30;
        private Panel panel31;
        private Panel panel32;
        private Label label25;
        private Panel panel27;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        protected ImageList imageListbutton;

        public FormWorkSummary2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the full query, loads the photo and applies the button rules, in that order of
        /// calls.
        /// </summary>
        private void FormWorkSummary2_Load(object sender, EventArgs e)
        {
            FSMain.IsCache = false;
            Util.CreateDir_Business("");
            // btnQuery_Click is async void and returns at its first pending await, so the photo
            // load and button_Control below may run before the grid has been filled.
            btnQuery_Click(sender, e);

            btnDownLoad_("read", ".jpg");
            button_Control();
        }

        /// <summary>
        /// Hides the editing actions for one business division.
        /// </summary>
        private void button_Control() {

            // For "2", every button Util.GetControlByName_all returns is hidden, along with the
            // named action buttons. For any other value, visibility stays as set in the designer.
            if (FSMain.BusiDiv3.Equals("2"))
            {
                List<Button> b = Util.GetControlByName_all<Button>(this, "", true);
                for (int i = 0; i < b.Count; i++)
                {
                    b[i].Visible = false;
                }

                btnAppend.Visible = false;
                btnPost.Visible = false;
                btnCopy.Visible = false;
                btnDelete.Visible = false;
                btnRemote.Visible = false;
                btnAllCreate.Visible = false;
                btnZip.Visible = false;
            }
        }




        /***********************************************************************************
        *                 FIRESTORE 관련 시작                                              *
        *                                                                                 *
        ***********************************************************************************/
        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // Not awaited: btnQuery_Click_do is async void, so this handler returns as soon as the
            // fetch is pending.
            btnQuery_Click_do();
        }

        private async void btnQuery_Click_do()
        {
            // Fetches every worksummary document for the current area user and group into
            // FSMain.sWorksummary2.
            Task<bool> result_task = FSMain.GetAllDocuments_worksum(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary");
            // Awaiting Task.WhenAny on a single task just waits for that task to finish, and
            // .Result then reads its bool. Only true rebuilds the grid, so a failed fetch leaves
            // the previous grid showing.
            if ((await Task.WhenAny(result_task)).Result == true)
            {
                SetGrid_worksummary("all");
            }
        }

        /// <summary>
        /// m indexes FSMain.sWorksummary2, whose order matches the rows Datatable_worksummary
        /// builds; an index out of range throws. Every field of that record is copied into its
        /// same-named control.
        /// </summary>
        private void GetSpecificData_Of_A_Document(int m)
        {

            Worksummary2 w2 = FSMain.sWorksummary2[m];
            gr_cd.Text = w2.gr_cd;
            userid.Text = w2.userid;
            worksummaryid.Text = w2.worksummaryid;
            w01_business_name.Text = w2.w01_business_name;
            w01_business_name_full.Text = w2.w01_business_name_full;
            w02_site_location.Text = w2.w02_site_location;
            w03_land_area.Text = w2.w03_land_area;
            w04_construction_owner.Text = w2.w04_construction_owner;
            w05_architect.Text = w2.w05_architect;
            w06_architectural_drawing.Text =w2.w06_architectural_drawing;
            w07_building_scale.Text = w2.w07_building_scale;
            w08_building_scale.Text = w2.w08_building_scale;
            w09_building_structure.Text = w2.w09_building_structure;
            w10_building_area.Text = w2.w10_building_area;
            w11_yeon_area.Text = w2.w11_yeon_area;
            w12_gunpe_yul.Text = w2.w12_gunpe_yul;
            w13_capacity_rate.Text = w2.w13_capacity_rate;
            w14_highest_height.Text = w2.w14_highest_height;
            w15_ok_day.Text = w2.w15_ok_day;
            w16_ok_number.Text = w2.w16_ok_number;
            w17_start_day.Text = w2.w17_start_day;
            w18_tobe_completed_day.Text = w2.w18_tobe_completed_day;
            w19_supervisor.Text = w2.w19_supervisor;
            // Setting Text on a ComboBox shows the stored string even if it is not one of the list
            // items.
            w20_supervision_work.Text = w2.w20_supervision_work;
            w21_construction_company.Text = w2.w21_construction_company;
            w22_manager.Text = w2.w22_manager;
            w23_supervision_sub.Text = w2.w23_supervision_sub;
            w24_scale.Text = w2.w24_scale;
            w25_desc.Text = w2.w25_desc;
            w26_desc.Text = w2.w26_desc;
            w27_desc.Text = w2.w27_desc;
            w28_desc.Text = w2.w28_desc;
            w29_desc.Text = w2.w29_desc;
            w30_desc.Text = w2.w30_desc;
            w31_desc.Text = w2.w31_desc;
            w32_desc.Text = w2.w32_desc;
            w33_desc.Text = w2.w33_desc;
            w34_desc.Text = w2.w34_desc;

            w35_desc.Text = w2.w35_desc;
            w36_desc.Text = w2.w36_desc;
            w37_desc.Text = w2.w37_desc;
            w38_desc.Text = w2.w38_desc;
            w39_desc.Text = w2.w39_desc;

            w51_yong_area.Text = w2.w51_yong_area;
            w52_dong_heigt.Text = w2.w52_dong_heigt;
            w53_dam_gam.Text = w2.w53_dam_gam;
            w54_seol_gun.Text = w2.w54_seol_gun;
            w55_super_gam.Text = w2.w55_super_gam;
            w56_tomok_gamri.Text = w2.w56_tomok_gamri;
            w57_kike_gamri.Text = w2.w57_kike_gamri;
            w58_jok_gami.Text = w2.w58_jok_gami;
            w59_sikong_dae.Text = w2.w59_sikong_dae;
            w60_an_kwan.Text = w2.w60_an_kwan;
            w61_pum_kwan.Text = w2.w61_pum_kwan;

            w71_sasac_begin.Text = w2.w71_sasac_begin;
            w72_sasac_end.Text =w2.w72_sasac_end;
            w73_sasac_usemon.Text = w2.w73_sasac_usemon;
            w74_area.Text = w2.w74_area;

            w81_amt.Text = w2.w81_amt;
            w82_amt.Text = w2.w82_amt;
            w83_amt.Text = w2.w83_amt;
            w84_amt.Text = w2.w84_amt;
            w85_amt.Text = w2.w85_amt;
            w86_amt.Text = w2.w86_amt;
            w87_amt.Text = w2.w87_amt;
            w88_amt.Text = w2.w88_amt;
            w89_bang.Text = w2.w89_bang;


            // Each picker is set from its text box through Util, with a format string passed
            // along. The three permit and schedule dates use the dashed pattern, and the two
            // amount dates use the compact eight-digit one.
            Util.SetStringDateTimePicker(ref dw15_ok_day, w15_ok_day.Text, "yyyy-mm-dd");
            Util.SetStringDateTimePicker(ref dw17_start_day, w17_start_day.Text, "yyyy-mm-dd");
            Util.SetStringDateTimePicker(ref dw18_tobe_completed_day, w18_tobe_completed_day.Text, "yyyy-mm-dd");
            Util.SetStringDateTimePicker(ref dw87_amt, w87_amt.Text, "yyyymmdd");
            Util.SetStringDateTimePicker(ref dw88_amt, w88_amt.Text, "yyyymmdd");


            // Cleared only after every assignment above, so any names the TextChanged handler
            // recorded while the record was copied in are thrown away. Only edits made afterwards
            // are posted.
            edtEventKey.Clear();
            comEventKey.Clear();

            // Reloads the photo so it belongs to the record now shown.
            btnDownLoad_("read", ".jpg"); //사진
        }

        

        /// <summary>
        /// Grid 세팅
        /// </summary>
        /// <returns></returns>
        private bool SetGrid_worksummary(string div)
        {
            try
            {
                // Detaching first makes the grid drop its old columns and rows before the new
                // table is bound.
                gridControl1.DataSource = null;
                DataTable dt_to = Datatable_worksummary();
                gridControl1.DataSource = dt_to;
                Util.Delay(100);
                gridView_worksum.Columns["No"].Width = 200;
                gridView_worksum.Columns["사업명"].Width = 300;
                // Column 0 is "No", which holds the worksummaryid. It is hidden from view, but
                // btnPost_Click still reads it through GetRowCellValue to find the focused record.
                gridView_worksum.Columns[0].Visible = false;
                Util.ChangeFontSize(gridView_worksum, new Font("굴림체", 9, FontStyle.Regular));
                gridView_worksum.Appearance.FocusedRow.BackColor = FSMain.FocusedRow;
                gridView_worksum.Appearance.SelectedRow.BackColor = FSMain.SelectedRow;
                gridView_worksum.Appearance.HideSelectionRow.BackColor = FSMain.HideSelectionRow;
                this.gridView_worksum.OptionsBehavior.Editable = false;
                gridView_worksum.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView_worksum.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                // Multi-select lets several rows be highlighted; btnPost_Click works only from the
                // focused row.
                gridView_worksum.OptionsSelection.MultiSelect = true;
            }
            catch (Exception ex)
            {
                gridControl1.DataSource = null;
                MessageBox.Show("error=>" + ex.Message.ToString());
                return false;
            }
            finally
            {
                // The finally block runs on both success and failure, so the query button always
                // comes back and com.get_worksum_Value runs after every rebuild. btnPost_Click
                // calls com.set_worksum_Value on the same view before it updates.
                btnQuery.Enabled = true;
                com.get_worksum_Value(ref gridView_worksum);
                Util.ReSetButton(FormMain2.formmain, true);
            }

            return true;
        }


        /// <summary>
        /// 데이터 테이블
        /// </summary>
        /// <returns></returns>
        public DataTable Datatable_worksummary()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("No", typeof(string));
            dt.Columns.Add("사업명", typeof(string));



            dt.Rows.Clear();
            for (int i = 0; i < FSMain.sWorksummary2.Count(); i++)
            {
                dt.Rows.Add(
                                FSMain.sWorksummary2[i].worksummaryid.ToString(),
                                FSMain.sWorksummary2[i].w01_business_name.ToString()
                            );
            }
            return dt;
        }


        /// <summary>
        /// text changed 이벤트 핸들러 키값 세판
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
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
        /// 수정
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnPost_Click(object sender, EventArgs e)
        {
            try
            {
                showPro.show(this.Text);
                showPro.showDes(this.Text, "저장중입니다..");

                if (FSMain.auth_Token != null)
                {
                    Dictionary<string, object> _new = new Dictionary<string, object>();

                    //edittext
                    edtEventKey = edtEventKey.Distinct().ToList();
                    for (int i = 0; i < edtEventKey.Count; i++)
                    {
                        // Finds the control by its recorded name and posts the first match's
                        // current text. If no control matches, c[0] throws and the catch shows the
                        // message.
                        List<TextBox> c = Util.GetControlByName<TextBox>(this, edtEventKey[i], true);
                        _new.Add(edtEventKey[i], c[0].Text);
                    }


                    //combobox
                    comEventKey = comEventKey.Distinct().ToList();
                    for (int i = 0; i < comEventKey.Count; i++)
                    {
                        List<ComboBox> c = Util.GetControlByName<ComboBox>(this, comEventKey[i], true);
                        _new.Add(comEventKey[i], c[0].Text);
                    }

                    //key//var
                    if (_new.Count > 0)
                    {
                        // dbcheck shows its own message on failure. Returning here still runs
                        // finally, so the progress window closes.
                        if(dbcheck() == false)
                        {
                            return;
                        }
                        com.set_worksum_Value(ref gridView_worksum);
                        // The focused row handle is saved before the update, so the same row can
                        // be focused again after the grid is rebuilt.
                        int fin = gridView_worksum.FocusedRowHandle;
                        // Writes only the changed fields into the document named by
                        // worksummaryid.Text, under the user's Fgr_cd and group path.
                        Task<bool> result_task = FSMain.Update_Field_3(FSMain.get_areauser(), FSMain.Fgr_cd, FSMain.get_groupsimg(),
                            FSMain.Fgr_cd, "worksummary", worksummaryid.Text, _new);

                        if ((await Task.WhenAny(result_task)).Result == true)
                        {
                            // With no focused row there is no id to re-read, so the grid is left
                            // as it was even though the update succeeded.
                            if (gridView_worksum.FocusedRowHandle < 0)
                            {
                                return;
                            }
                            // Reads the hidden "No" column, the worksummaryid of the focused row,
                            // which is expected to be the record just updated.
                            string _No = (String)gridView_worksum.GetRowCellValue(gridView_worksum.FocusedRowHandle, "No").ToString();

                            // Replaces the local copy of that one document with a fresh read
                            // instead of fetching the whole collection again.
                            if ((await Task.WhenAny(Update_worksummary_onerecord(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary", _No, true))).Result == true)
                            {
                                if (SetGrid_worksummary("one") == true)
                                {
                                    gridView_worksum.ClearSelection();
                                    // The refreshed record is removed, re-added and the list
                                    // sorted by id, so with an unchanged id it returns to its old
                                    // position and fin points at it again. The key lists are not
                                    // cleared here; they empty when a record is next copied into
                                    // the controls.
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
        /// Checks that each comma-separated per-building field has exactly as many items as the
        /// building count in w33_desc. Example: count 2 with w34_desc "A,B" passes, but
        /// w06_architectural_drawing "X" adds "동별용도" to the message. It returns false and shows one
        /// message naming every field that does not match.
        /// </summary>
        private bool dbcheck()
        {
            bool chk = false;
            int daeSu = Util.ConStrToInt(w33_desc.Text);
            // Split always returns at least one element, so an empty field counts as one item and
            // can never match a count of zero.
            string[] d1 = w34_desc.Text.Split(',');
            string[] d2 = w06_architectural_drawing.Text.Split(',');
            string[] d3 = w08_building_scale.Text.Split(',');
            string[] d4 = w07_building_scale.Text.Split(',');
            string[] d5 = w27_desc.Text.Split(',');
            string[] d6 = w09_building_structure.Text.Split(',');
            String msg = "";
            // Each mismatch appends that field's on-screen label, so the message lists every field
            // with the wrong count.
            if (d1.Length != daeSu)
            {
                msg = "동명칭 ";
            }
            if (d2.Length != daeSu)
            {
                msg += "동별용도 ";
            }
            if (d3.Length != daeSu )
            {
                msg += "지하층(동별)  ";
            }
            if (d4.Length != daeSu)
            {
                msg += "지상층(동별) ";
            }
            if (d5.Length != daeSu)
            {
                msg += "옥탑유무 ";
            }
            if (d6.Length != daeSu)
            {
                msg += "건물구조 ";
            }
            
            // All six counts must equal daeSu for the post to go ahead.
            if (d1.Length == daeSu && d2.Length == daeSu && d3.Length == daeSu && d4.Length == daeSu && d5.Length == daeSu && d6.Length == daeSu)
            {
                chk = true;
            }
            else
            {
                chk = false;
                MessageBox.Show(msg  + "\n건축동수 만큼 선택 바랍니다.");
            }


            return chk;
        }

        /*****************************************************************************
        *   1개 갱신
        *****************************************************************************/
        private async Task<bool> Update_worksummary_onerecord(string nameOfCollenction,
            string coll2, string coll3, string worksummaryid_, bool IsLast)
        {
            bool isdo = false;

            //리스트 기존 1개를 지움.
            for (int i = 0; i < FSMain.sWorksummary2.Count; i++)
            {
                if (FSMain.sWorksummary2[i].worksummaryid.Equals(worksummaryid_))
                {
                    FSMain.sWorksummary2.RemoveAt(i);
                }
            }
            try
            {
                //1개 추출.
                DocumentSnapshot _snapshot = await FSMain.database.Collection(nameOfCollenction)
                                                                .Document(FSMain.Fgr_cd)
                                                                .Collection(coll2)
                                                                .Document(FSMain.Fgr_cd)
                                                                .Collection(coll3)
                                                                .Document(worksummaryid_).GetSnapshotAsync();

                //2. 1개자료 추가함.
                if (_snapshot.Exists)
                {
                    Worksummary2 _Worksummary2 = _snapshot.ConvertTo<Worksummary2>();
                    if (_snapshot.Exists)
                    {
                        FSMain.sWorksummary2.Add(_Worksummary2);

                        //distinct & order
                        FSMain.sWorksummary2 = FSMain.sWorksummary2.Where(p => p.worksummaryid != null)
                            .OrderBy(p => p.worksummaryid).GroupBy(p => p.worksummaryid).Select(grp => grp.FirstOrDefault()).ToList();
                        isdo = true;
                    }
                }
            }



            catch (Exception e)
            {
                isdo = false;
                MessageBox.Show("자료없음!" + e.Message.ToString());
            }

            return isdo;
        }
    }
}
