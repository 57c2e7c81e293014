/*
 * Shows a Firestore-backed user list in a grid and lets the focused user's five desc fields be
 * edited and saved. On load, read_config fills the area combo from the config document, and
 * picking an area puts its paired collection name into div_aream, which btnQuery_do uses to reload
 * FSMain.sUsers and rebind the grid. Focusing a grid row copies that user's desc values into the
 * text boxes, each TextChanged records the box name, and btnMod sends the recorded fields to that
 * user's document, then refetches the one record and refocuses the grid row.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Google.Cloud.Firestore;
using lormeza.Module;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace lormeza
{
    public partial class FormManUser : Form
    {
        public FormManUser()
        {
            InitializeComponent();
        }
        private void FormManUser_Load(object sender, EventArgs e)
        {
            // read_config returns at its first await, so btnQuery_do here starts before the config
            // arrives and uses whatever div_aream holds; once the config is read, setting
            // div_area's index queries again for the chosen area.
            read_config();
            btnQuery_do();
        }


        private void btnQuery_Click(object sender, EventArgs e)
        {
            btnQuery_do();
        }

        private async void btnQuery_do()
        {
            // WhenAny over a single task completes when that task does and returns it, so Result
            // reads the finished value without blocking; the grid is rebuilt only when the load
            // reports true.
            if ((await Task.WhenAny(FSMain.GetAllDocuments_Users(div_aream.Text,""))).Result == true)
            {
                SetGrid_Users("");
            }
        }

        private bool SetGrid_Users(string div)
        {
            try
            {
                gridControl1.DataSource = null;
                DataTable dt = Datatable_Users();  //로컬 자료 전환
                gridControl1.DataSource = dt;
                // Column 0 is userid, as Datatable_Users adds it first; it stays in the table so
                // FocusedRowChanged can still read it by name.
                gridView_rpt.Columns[0].Visible = false;
                ((GridView)gridControl1.MainView).OptionsView.ShowAutoFilterRow = true;

                gridView_rpt.OptionsBehavior.Editable = false;
                gridView_rpt.Appearance.FocusedRow.BackColor = FSMain.FocusedRow;
                gridView_rpt.Appearance.SelectedRow.BackColor = FSMain.SelectedRow;
                gridView_rpt.Appearance.HideSelectionRow.BackColor = FSMain.HideSelectionRow;

                gridView_rpt.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView_rpt.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                gridView_rpt.OptionsSelection.MultiSelect = true;

                gridControl1.ForceInitialize();
                Util.ChangeFontSize(gridView_rpt, new System.Drawing.Font("굴림체", 9, System.Drawing.FontStyle.Regular));
            }
            catch (Exception ex)
            {
                // On any failure the grid is left unbound and false tells proc_post not to restore
                // the focused row.
                gridControl1.DataSource = null;
                MessageBox.Show("error=>" + ex.Message.ToString());
                return false;
            }
            finally
            {
                // Runs on success and failure alike, so Util.ReSetButton is called on the main
                // form in both cases.
                Util.ReSetButton(FormMain.formmain, true);
            }
            return true;
        }

        /// <summary>
        /// Copies FSMain.sUsers into a new seven-column string table, one row per user in list
        /// order, with the user's name going to the 성명 column.
        /// </summary>
        public DataTable Datatable_Users()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("userid", typeof(string));
            dt.Columns.Add("email", typeof(string));
            dt.Columns.Add("password", typeof(string));
            dt.Columns.Add("centerid", typeof(string));
            dt.Columns.Add("성명", typeof(string));
            dt.Columns.Add("project", typeof(string));
            dt.Columns.Add("tel", typeof(string));

            dt.Rows.Clear();
            for (int i = 0; i < FSMain.sUsers.Count(); i++)
            {
                dt.Rows.Add(FSMain.sUsers[i].userid?.ToString(), FSMain.sUsers[i].email?.ToString(),
                     FSMain.sUsers[i].password?.ToString(),
                    FSMain.sUsers[i].centerid?.ToString(), FSMain.sUsers[i].name?.ToString(),
                    FSMain.sUsers[i].project?.ToString(), FSMain.sUsers[i].tel?.ToString()
                   );
            }
            return dt;
        }

        private void btnMod_Click(object sender, EventArgs e)
        {
            proc_post();
        }
        /// <summary>
        /// Saves only the fields whose boxes fired TextChanged, keyed by the control's Name, so a
        /// box's Name doubles as the field name written to the user's document. Nothing is sent
        /// without an auth token or when no box has been recorded.
        /// </summary>
        private async void proc_post()
        {
            if (FSMain.auth_Token != null)
            {
                Dictionary<string, object> dictionary = new Dictionary<string, object>();

                // Each keystroke appends the name again, so duplicates are removed before
                // Dictionary.Add, which throws on a repeated key; for example [desc2, desc2,
                // desc4] becomes [desc2, desc4] and yields two entries. The lists are not cleared
                // here, so a later save resends earlier-recorded fields too.
                edtEventKey = edtEventKey.Distinct().ToList();

                for (int i = 0; i < edtEventKey.Count; i++)
                {
                    // The lookup searches this form's controls by name; c[0] takes the first
                    // match.
                    List<TextBox> c = Util.GetControlByName<TextBox>(this, edtEventKey[i], true);
                    dictionary.Add(edtEventKey[i], c[0].Text.ToString()); //딕션에 다 집어넣는다.
                }

                medtEventKey = medtEventKey.Distinct().ToList();

                for (int i = 0; i < medtEventKey.Count; i++)
                {
                    List<MaskedTextBox> c = Util.GetControlByName<MaskedTextBox>(this, medtEventKey[i], true);
                    dictionary.Add(medtEventKey[i], c[0].Text.ToString());
                }

                richEventKey = richEventKey.Distinct().ToList();

                //리치에딧도 이리 집어넣는다. 
                for (int i = 0; i < richEventKey.Count; i++)
                {
                    List<RichTextBox> c = Util.GetControlByName<RichTextBox>(this, richEventKey[i], true);
                    dictionary.Add(richEventKey[i], c[0].Text.ToString()); //딕션에 다 집어넣는다.
                }

                comEventKey = comEventKey.Distinct().ToList();

                //콤보박스 집어넣는다. 
                for (int i = 0; i < comEventKey.Count; i++)
                {
                    List<ComboBox> c = Util.GetControlByName<ComboBox>(this, comEventKey[i], true);
                    dictionary.Add(comEventKey[i], c[0].Text.ToString());
                }


                if (dictionary.Count > 0)
                {
                    // Writes to the document named by userid_ in the collection named in
                    // div_aream.
                    var result = await Task.WhenAny(FSMain.Update_Field_1(div_aream.Text, userid_, dictionary));

                    if (result.Result == true)
                    {
                        // The handle is kept so the same grid position can be refocused after
                        // SetGrid_Users rebinds the grid; with no focused row nothing is
                        // refreshed.
                        int fin = gridView_rpt.FocusedRowHandle;
                        if (gridView_rpt.FocusedRowHandle < 0)
                            return;

                        if (result.Result == true)
                        {
                            // Refetches just this user into FSMain.sUsers instead of reloading the
                            // whole collection, so the rebuilt grid shows the saved values.
                            await Task.WhenAny(Update_users_onerecord(userid_, true));

                            //로드한다..
                            if (SetGrid_Users(""))
                            {
                                gridView_rpt.ClearSelection();
                                gridView_rpt.FocusedRowHandle = fin;
                                gridView_rpt.SelectRow(fin);
                            }
                        }

                        Util.Delay(500);

                    }
                }
            }
        }

        /// <summary>
        /// Replaces the cached entry for codebid_ with a fresh copy of its document and returns the
        /// new list size. Example: [a, b, c] with b saved becomes [a, c], then [a, c, b'], and the
        /// sort and group-by yield [a, b', c]. If the document does not exist the entry stays
        /// removed; a fetch error is shown in a message box.
        /// </summary>
        private async Task<int> Update_users_onerecord(string codebid_, bool IsLast)
        {
            for (int i = 0; i < FSMain.sUsers.Count; i++)
            {
                if (FSMain.sUsers[i].userid.Equals(codebid_))
                {
                    FSMain.sUsers.RemoveAt(i);
                }
            }

            try
            {
                DocumentSnapshot c = await FSMain.database.Collection(div_aream.Text).Document(codebid_).GetSnapshotAsync();
                if (c.Exists)
                {
                    Users d = c.ConvertTo<Users>();

                    if (c.Exists == true)
                    {
                        FSMain.sUsers.Add(d);
                        // The group-by keeps the first entry per userid after sorting, and the
                        // Where drops entries whose userid is null.
                        FSMain.sUsers = FSMain.sUsers.Where(p => p.userid != null).OrderBy(p => p.userid).GroupBy(p => p.userid).Select(grp => grp.FirstOrDefault()).ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("자료없음!" + ex.Message.ToString()); //없을때!
            }
            return FSMain.sUsers.Count;

        }


        /// <summary>
        /// Names of recorded controls, one list per control type, filled by desc1_TextChanged and
        /// read by proc_post.
        /// </summary>
        List<string> edtEventKey = new List<string>();
        List<string> medtEventKey = new List<string>();
        List<string> richEventKey = new List<string>();
        List<string> comEventKey = new List<string>();

        /// <summary>
        /// Shared TextChanged handler for desc1 to desc5. It also fires when FocusedRowChanged
        /// loads a user's values, so focusing a row records those names as well. MaskedTextBox and
        /// RichTextBox do not derive from TextBox, so each reaches its own branch.
        /// </summary>
        private void desc1_TextChanged(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                edtEventKey.Add(((TextBox)sender).Name);
            }
            else if (sender is RichTextBox)
            {
                richEventKey.Add(((RichTextBox)sender).Name);
            }
            else if (sender is MaskedTextBox)
            {
                medtEventKey.Add(((MaskedTextBox)sender).Name);
            }
            else if (sender is ComboBox)
            {
                comEventKey.Add(((ComboBox)sender).Name);
            }
        }

        //사용자 검색..
        private int getUser_Index(string userid_a)
        {
            // Linear search by userid; returns the first match's list index, or -1 when none
            // matches.
            int i_index = -1;
            for (int n = 0; n < FSMain.sUsers.Count(); n++)
            {
                if (FSMain.sUsers[n].userid.Equals(userid_a))
                {
                    i_index = n;
                    break;
                }
            }
            return i_index;
        }
        private void gridView_rpt_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

            // A negative handle means no data row is focused, such as on the auto-filter row or an
            // empty grid.
            if (gridView_rpt.FocusedRowHandle < 0) //포커스가 있을때
                return;


            userid_ = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "userid").ToString();

            // The user is found by id rather than by row handle, because filtering and sorting in
            // the grid can make the handle differ from the position in FSMain.sUsers.
            int index_user = getUser_Index(userid_);
            desc1.Text = FSMain.sUsers[index_user].desc1;
            desc2.Text = FSMain.sUsers[index_user].desc2;
            desc3.Text = FSMain.sUsers[index_user].desc3;
            desc4.Text = FSMain.sUsers[index_user].desc4;
            desc5.Text = FSMain.sUsers[index_user].desc5;
        }
        public string UserName { get; set; }
        public string DivName { get; set; }
        public string summaryid { get; set; }
        public string summarynm { get; set; }
        //파라미터....

        public string userid_ { get; set; }
        public string loginc { get; set; }
        public string begindt { get; set; }
        public string enddt { get; set; }

        public async void read_config()
        {
            div_area.Items.Clear();
            div_aream.Items.Clear();

            DocumentSnapshot snapshot = await FSMain.database.Collection("config").Document("base").GetSnapshotAsync();
            if (snapshot.Exists)
            {
                // The config document holds two comma-separated lists, sido1 and sido2, matched by
                // position.
                FSMain.Saconfig = snapshot.ConvertTo<aconfig>();

                // Split with StringSplitOptions.None keeps empty parts and always returns at least
                // one element, so index 0 below is valid.
                StrVal1 = FSMain.Saconfig.sido1.Split(new string[] { ",", }, StringSplitOptions.None);
                StrVal2 = FSMain.Saconfig.sido2.Split(new string[] { ",", }, StringSplitOptions.None);

                for (int i = 0; i < StrVal1.Length; i++)
                {
                    div_area.Items.Add(StrVal1[i]);
                }

                // The items were just cleared, so setting index 0 changes the selection and fires
                // div_area_SelectedIndexChanged, which runs the query.
                div_area.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Parallel arrays: StrVal1[i] is shown in div_area and StrVal2[i] is the name put into
        /// div_aream.
        /// </summary>
        private string[] StrVal1;
        private string[] StrVal2;

        private void div_area_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Example: with sido1 "A,B" and sido2 "x,y", choosing index 1 shows B and sets
            // div_aream to y, which becomes the Firestore collection name for the reload and for
            // later saves.
            div_aream.Text = StrVal2[div_area.SelectedIndex].ToString();
            btnQuery_do();

        }
    }
}
