/*
 * Event handlers for a form that edits project summary records, their attached site images and the
 * dialogs that fill in its fields. Records live in Firestore under a path keyed twice by the group
 * code FSMain.Fgr_cd, and FSMain.sWorksummary holds an in-memory copy of them. Add, copy and
 * delete first write to Firestore, then refresh that list, rebuild the grid with
 * SetGrid_worksummary and focus a row. Three image slots are picked by rb0, rb1 and rb2 through
 * get_photono_png. Each slot image is sent through FireStoreUpload and also mirrored to a local
 * folder named after the business, and btnZip_Click archives that folder.
 */
using DevExpress.XtraGrid.Views.Grid;
using Google.Cloud.Firestore;
using lormeza.Module;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace lormeza
{
    public partial class FormWorkSummary : Form
    {
        /// <summary>
        /// 지정된 문서의 특정 코드만 읽어서 반영
        /// </summary>
        private async Task<bool> Update_worksummary_onerecord(string nameOfCollenction, string coll2, string coll3, string worksummaryid_, bool IsLast)
        {
            // Stays false unless the document exists and is merged into the list; the catch block
            // also sets it back to false.
            bool isdo = false;
            // Removes cached entries with the requested id before the fetch, so the refreshed
            // snapshot replaces the old copy instead of sitting beside it.
            for (int i = 0; i < FSMain.sWorksummary.Count; i++)
            {
                if (FSMain.sWorksummary[i].worksummaryid.Equals(worksummaryid_))
                {
                    FSMain.sWorksummary.RemoveAt(i);
                }
            }
            try
            {
                // The path is collection nameOfCollenction / document Fgr_cd / collection coll2 /
                // document Fgr_cd / collection coll3 / document worksummaryid_. btnCopy_DO passes
                // get_areauser(), get_groupsimg() and "worksummary", the same segments that
                // Add_Document_with_CustomID_3 receives when the record is written.
                DocumentReference docRef = FSMain.database.Collection(nameOfCollenction).Document(FSMain.Fgr_cd)
                    .Collection(coll2).Document(FSMain.Fgr_cd).Collection(coll3).Document(worksummaryid_);
                // With Firestore, a missing document gives a snapshot whose Exists is false rather
                // than an exception, so that case returns false without showing a message.
                DocumentSnapshot snapshot = await docRef.GetSnapshotAsync();
                if (snapshot.Exists)
                {
                    Worksummary workItem = snapshot.ConvertTo<Worksummary>();
                    if (snapshot.Exists)
                    {
                        FSMain.sWorksummary.Add(workItem);
                        // Rebuilds the list with a unique, sorted id: entries with a null id are
                        // dropped, the rest are sorted by id, and the first entry of each id group
                        // is kept. For example, ids B, A, B become A, B.
                        FSMain.sWorksummary =
                            FSMain.sWorksummary.Where(p => p.worksummaryid != null)
                          .OrderBy(p => p.worksummaryid)
                          .GroupBy(p => p.worksummaryid)
                          .Select(grp => grp.FirstOrDefault())
                          .ToList();
                        // Only here does the method report success; callers combine this with
                        // SetGrid_worksummary's result before moving the grid focus.
                        isdo = true;
                    }
                }
            }
            catch (Exception ex)
            {
                isdo = false;
                // Network, permission or conversion failures land here; the exception text is
                // shown and false is returned instead of the exception being rethrown.
                MessageBox.Show("자료없음!" + ex.Message.ToString());
            }

            return isdo;
        }

        private async void btnRemote_Click(object sender, EventArgs e)
        {
            // The confirmation text warns that deleting the summary also deletes the related
            // supervision data; any answer except Yes leaves everything untouched.
            if (MessageBox.Show(w01_business_name.Text + "  정말로 삭제 하겠습니까? \n 삭제하면 공사감리등 관련자료가 전부 같이 삭제 됩니다 \n 그래도 삭제 하겠습니까?", "YesOrNo", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Points FSMain's shared pictureBox1 at this form's image box so the deletion
                // routine works against the control the user sees.
                FSMain.pictureBox1 = pictureBoxm;
                bool IsDeleted = false;
                // Task.WhenAny with one task completes when that task finishes and returns it, so
                // ret.Result is already available and does not block the UI thread.
                Task<bool> ret = await Task.WhenAny(FSMain.Del_Worksummary(worksummaryid.Text, "",true));
                IsDeleted = ret.Result;
                if (IsDeleted == true)
                {

                    // After a successful delete, the whole list is reloaded from the "worksummary"
                    // source and the grid is rebuilt in "all" mode; both must succeed before the
                    // focus moves.
                    Task<bool> ds = await Task.WhenAny(FSMain.Check_Json_worksummary("worksummary"));
                    bool ret2 = SetGrid_worksummary("all");
                    // Focuses and selects the last row: with 5 rows the handle is 4.
                    if (ds.Result && ret2)
                    {
                        //그리드에서 해당항목 선택
                        int k = gridView_worksum.RowCount - 1;
                        gridView_worksum.ClearSelection();
                        gridView_worksum.FocusedRowHandle = k;
                        gridView_worksum.SelectRow(k);
                    }
                }
            }
        }
        /// <summary>
        /// Maps the radio choice to a slot file name: rb0 gives workcnt.jpg, rb1 gives
        /// workcnt2.jpg, rb2 gives workcnt3.jpg, and "0" if none is checked. As a side effect it
        /// shows w85_amt only for rb1 and w86_amt only for rb2, so callers that use it twice simply
        /// repeat the same visibility change.
        /// </summary>
        private string get_photono_png()
        {
            //저장명
            string fileName_ = "0";
            if (rb0.Checked)
            {
                fileName_ = "workcnt.jpg";
                w85_amt.Visible = false;
                w86_amt.Visible = false;
            }
            else if (rb1.Checked)
            {
                fileName_ = "workcnt2.jpg";
                w85_amt.Visible = true;
                w86_amt.Visible = false;
            }
            else if (rb2.Checked)
            {
                fileName_ = "workcnt3.jpg";
                w85_amt.Visible = false;
                w86_amt.Visible = true;
            }
            return fileName_;
        }


        /// <summary>
        /// 현장위치도 대지현황도 이미지선택
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Only .jpg files are offered, and the dialog opens in the folder remembered from the
            // last pick.
            OpenFileDialog fd = new OpenFileDialog();
            fd.Title = "Select Image  JPG";
            fd.Filter = "JPG files (*.jpg)|*.JPG";
            fd.FilterIndex = 1;
            fd.InitialDirectory = Util.get_initialDir_PDF();
            if (fd.ShowDialog() == DialogResult.OK)
            {
                fName = fd.FileName;
                // The file is read through the form-level stream and the bitmap is copied into a
                // new Bitmap. The displayed image then no longer depends on the stream, which is
                // closed right after.
                stream = File.Open(fName, FileMode.Open);
                Image picture_;
                using (Bitmap src = new Bitmap(stream))
                    picture_ = new Bitmap(src);
                pictureBoxm.Image = picture_;
                stream.Close();
                // Stores the chosen folder so the next dialog opens there.
                Util.set_initialDir_PDF(Path.GetDirectoryName(fd.FileName));
                // Picking a file starts the upload at once, using the fName just set and the slot
                // selected by the radio buttons.
                btnUpload_Click(sender,e);
            }
        }
        /// <summary>
        /// 업로드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Needs a displayed image and a file name longer than one character. fName is cleared
            // after every attempt, so clicking upload again without picking a new file shows the
            // prompt.
            if (pictureBoxm.Image != null && fName.Length > 1)
            {
                // The remote key has the form "work^" + group code + "^" + business name; download
                // and delete build the same key, so renaming the business points at a different
                // remote folder.
                string filter_upload = "work^" + FSMain.Fgr_cd + "^" + w01_business_name.Text;
                string photono_png = get_photono_png();
                FireStoreUpload.file_updownload("upload", pictureBox, filter_upload, fName, photono_png);
                // The local mirror path is ExePath + business name + "\" + slot file, for example
                // ExePath + "A\workcnt2.jpg" for business "A" with rb1 checked.
                string chupath = FSMain.ExePath + w01_business_name.Text + "\\" + get_photono_png();
                Directory.CreateDirectory(Path.GetDirectoryName(chupath));
                // Overwrites any earlier local copy of the same slot, so the mirror always matches
                // the last upload made from this machine.
                File.Copy(fName, chupath,true);
                fName = "";
            }
            else
            {
                fName = "";
                MessageBox.Show("이미지를 선택한후 업로드 바랍니다");
            }
        }
        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            // Fetches all three slots from the remote store, not only the slot currently selected.
            btnDownLoad_all("down", "workcnt.jpg");
        }

        /// <summary>
        /// Returns false when no business name is set. Otherwise, for k = 1 to 3, it downloads the
        /// slot when tag is "down" and displays the local file if one exists. The last existing
        /// slot is the one left visible, and true means the loop finished without an exception, not
        /// that any file was found.
        /// </summary>
        private bool btnDownLoad_all(string tag, string ext)
        {
            //상부이미지 다운로드
            bool ret = false;
            if (w01_business_name.Text.Length < 1)
            {
                return false;
            }

            try
            {
                // Creates the business folder first so that downloads have a place to write
                // successPath1.
                Util.CreateDir_Business(w01_business_name.Text);
                string filter_upload = "work^" + FSMain.Fgr_cd + "^" + w01_business_name.Text;
                // Cleared first, so if no slot file exists locally the box ends up empty instead
                // of keeping the previous record's image.
                pictureBoxm.Image = null;
                for (int k = 1; k <= 3; k++)
                {
                    string sChild = "workcnt" + k.ToString() + ".jpg";
                    // Slot 1 has no digit, matching the name get_photono_png returns for rb0;
                    // slots 2 and 3 become workcnt2.jpg and workcnt3.jpg.
                    if (k == 1) { sChild = "workcnt.jpg"; }
                    string photono_png = sChild;
                    string successPath1 = FSMain.ExePath + w01_business_name.Text + "\\" + photono_png;
                    if (tag.Equals("down"))
                    {
                        FireStoreUpload.file_updownload_update("Do_Download_urlupdate",
                            pictureBoxm, filter_upload, fName, photono_png, successPath1, false,
                            "worksum", filter_upload + "^" + sChild);
                    }
                    if (File.Exists(successPath1))
                    {
                        // Uses the same copy-then-close pattern as btnSelect_Click so the local
                        // file is not held open by the image shown.
                        FileStream stream_ = File.Open(successPath1, FileMode.Open);
                        Image picture2_;
                        using (Bitmap src = new Bitmap(stream_))
                            picture2_ = new Bitmap(src);
                        pictureBoxm.Image = picture2_;
                        stream_.Close();
                    }
                    pictureBoxm.SizeMode = PictureBoxSizeMode.StretchImage;
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure in a download or a file read ends the loop early and makes the
                // method report false.
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Deletes the slot selected by the radio buttons, first in the remote store and then its
        /// local mirror file, if there is one.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            //삭제
            string filter_upload = "work^" + FSMain.Fgr_cd + "^" + w01_business_name.Text;
            string photono_png = get_photono_png();
            string successPath1 = FSMain.ExePath + w01_business_name.Text + "\\" + get_photono_png();
            FireStoreUpload.file_updownload("delete", pictureBoxm, filter_upload, fName, photono_png, successPath1);
            pictureBoxm.SizeMode = PictureBoxSizeMode.StretchImage;
            try
            {
                if (File.Exists(successPath1))
                {

                    // The image is cleared before the file is deleted, so the box does not keep
                    // showing a slot that no longer exists.
                    pictureBoxm.Image = null;
                    File.Delete(successPath1);
                }
            }
            catch (Exception ex)
            {
                // A failing local delete, such as a locked file, is reported in a message box; the
                // remote delete has already been requested by then.
                MessageBox.Show(ex.Message.ToString());
            }
        }
        /// <summary>
        /// 시설현황체크
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_w34_desc_Click(object sender, EventArgs e)
        {
            // The clicked button's name decides which text box is sent and written back. The match
            // uses Contains, so any name that includes the field name, such as one with a "btn_"
            // prefix, selects that field.
            string butDiv = (sender as Button).Name;
            using (FormFindWorkSumC frm = new FormFindWorkSumC())
            {
                // The numeric value of w33_desc is passed as the dialog's count; the number comes
                // from Util.ToInt32.
                frm.paraCount__ = Util.ToInt32(w33_desc.Text);
                frm.paraDiv__ = butDiv;
                if (butDiv.Contains("w34_desc")) { frm.paraData__ = w34_desc.Text; }
                if (butDiv.Contains("w09_building_structure")) { frm.paraData__ = w09_building_structure.Text; }
                if (butDiv.Contains("w06_architectural_drawing")) { frm.paraData__ = w06_architectural_drawing.Text; }
                DialogResult result = frm.ShowDialog();
                frm.StartPosition = FormStartPosition.CenterParent;
                // Only an OK result copies ReturnValue1 back; Cancel leaves every field as it was.
                if (result == DialogResult.OK)
                {
                    if (butDiv.Contains("w34_desc")) { w34_desc.Text = frm.ReturnValue1; }
                    if (butDiv.Contains("w06_architectural_drawing")) { w06_architectural_drawing.Text = frm.ReturnValue1; }
                    if (butDiv.Contains("w09_building_structure")) { w09_building_structure.Text = frm.ReturnValue1; }
                }
            }
        }
        /// <summary>
        /// 층구분
        /// w08_building_scale //지상층수
        /// 동수 w07_building_scale
        /// 용도 w11_yeon_area
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_w08_building_scale_Click(object sender, EventArgs e)
        {
            // Same pattern as btn_w34_desc_Click, but it uses FormFindWorkSum for the w08, w07 and
            // w11 fields.
            string butDiv = (sender as Button).Name;
            using (FormFindWorkSum frm = new FormFindWorkSum())
            {
                frm.paraCount__ = Util.ToInt32(w33_desc.Text);
                frm.paraDiv__ = butDiv;
                if (butDiv.Contains("w08_building_scale")) { frm.paraData__ = w08_building_scale.Text; }
                if (butDiv.Contains("w07_building_scale")) { frm.paraData__ = w07_building_scale.Text; }
                if (butDiv.Contains("w11_yeon_area")) { frm.paraData__ = w11_yeon_area.Text; }
                DialogResult result = frm.ShowDialog();
                frm.StartPosition = FormStartPosition.CenterParent;
                if (result == DialogResult.OK)
                {
                    if (butDiv.Contains("w08_building_scale")) { w08_building_scale.Text = frm.ReturnValue1; }
                    if (butDiv.Contains("w07_building_scale")) { w07_building_scale.Text = frm.ReturnValue1; }
                    if (butDiv.Contains("w11_yeon_area")) { w11_yeon_area.Text = frm.ReturnValue1; }
                    if (butDiv.Contains("w11_yeon_area"))
                    {
                        double tAmt = 0;
                        string[] dd = w11_yeon_area.Text.Trim().Split(',');
                        if (dd.Length > 1)
                        {
                            for (int e_ = 0; e_ < dd.Length; e_++)
                            {
                                tAmt += Convert.ToDouble(dd[e_]);
                            }
                            w35_desc.Text = tAmt.ToString();
                        }
                        else
                        {
                            w35_desc.Text = w11_yeon_area.Text;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 주변현황체크
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_w27_desc_Click(object sender, EventArgs e)
        {
            // Same name-based routing, using FormFindWorkSumCh for w26_desc, w27_desc and
            // w28_desc.
            string butDiv = (sender as Button).Name;
            using (FormFindWorkSumCh frm = new FormFindWorkSumCh())
            {
                frm.paraCount__ = Util.ToInt32(w33_desc.Text);
                frm.paraDiv__ = butDiv;
                if (butDiv.Contains("w26_desc")) { frm.paraData__ = w26_desc.Text; }
                if (butDiv.Contains("w27_desc")) { frm.paraData__ = w27_desc.Text; }
                if (butDiv.Contains("w28_desc")) { frm.paraData__ = w28_desc.Text; }
                DialogResult result = frm.ShowDialog();
                frm.StartPosition = FormStartPosition.CenterParent;
                if (result == DialogResult.OK)
                {
                    if (butDiv.Contains("w26_desc")) { w26_desc.Text = frm.ReturnValue1; }
                    if (butDiv.Contains("w27_desc")) { w27_desc.Text = frm.ReturnValue1; }
                    if (butDiv.Contains("w28_desc")) { w28_desc.Text = frm.ReturnValue1; }
                }
            }
        }
        /// <summary>
        /// 활용용역사
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_w05_architect_Click(object sender, EventArgs e)
        {
            // The button name picks the role passed to the lookup dialog: designer, supervisor or
            // contractor.
            string butDiv = (sender as Button).Name;
            using (FormFindCustN frm = new FormFindCustN())
            {
                frm.paraCount__ = Util.ToInt32(w33_desc.Text);
                if (butDiv.Contains("w05_architect")) { frm.paraDiv__ = "설계자"; }
                if (butDiv.Contains("w19_supervisor")) { frm.paraDiv__ = "감리자"; }
                if (butDiv.Contains("w21_construction_company")) { frm.paraDiv__ = "시공자"; }
                DialogResult result = frm.ShowDialog();
                frm.StartPosition = FormStartPosition.CenterParent;
                if (result == DialogResult.OK)
                {
                    // The designer's second return value goes to w54_seol_gun, and the
                    // contractor's goes to w29_desc; the supervisor uses only ReturnValue1.
                    if (butDiv.Contains("w05_architect")) { w05_architect.Text = frm.ReturnValue1; w54_seol_gun.Text = frm.ReturnValue2; }
                    if (butDiv.Contains("w19_supervisor")) { w19_supervisor.Text = frm.ReturnValue1; }
                    if (butDiv.Contains("w21_construction_company")) { w21_construction_company.Text = frm.ReturnValue1; }
                    if (butDiv.Contains("w21_construction_company")) { w29_desc.Text = frm.ReturnValue2; }
                }
            }
        }
        /// <summary>
        /// 투입인원
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_w32_desc_Click(object sender, EventArgs e)
        {
            // The w32_desc button opens the user lookup in "leader2" mode and the w31_desc button
            // in "support" mode; each writes back only to its own field.
            string butDiv = (sender as Button).Name;
            using (FormFindUser frm = new FormFindUser())
            {
                frm.paraCount__ = Util.ToInt32(w33_desc.Text);
                if (butDiv.Contains("w32_desc")) { frm.paraDiv__ = "leader2"; }
                if (butDiv.Contains("w31_desc")) { frm.paraDiv__ = "support"; }
                DialogResult result = frm.ShowDialog();
                frm.StartPosition = FormStartPosition.CenterParent;
                if (result == DialogResult.OK)
                {
                    if (butDiv.Contains("w32_desc")) { w32_desc.Text = frm.ReturnValue1; }
                    if (butDiv.Contains("w31_desc")) { w31_desc.Text = frm.ReturnValue1; }
                }
            }

        }
        /// <summary>
        /// 사용승인일
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dw15_ok_day_ValueChanged(object sender, EventArgs e)
        {
            // Each date picker copies its value into the matching text box, and those text boxes
            // are what the save and copy code reads.
            w15_ok_day.Text = Util.CondateTimePicker_String(dw15_ok_day, "yyyy-mm-dd");
        }
        /// <summary>
        /// 착공일
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dw17_start_day_ValueChanged(object sender, EventArgs e)
        {
            w17_start_day.Text = Util.CondateTimePicker_String(dw17_start_day, "yyyy-mm-dd");
        }
        private void dw18_tobe_completed_day_ValueChanged(object sender, EventArgs e)
        {
            w18_tobe_completed_day.Text = Util.CondateTimePicker_String(dw18_tobe_completed_day, "yyyy-mm-dd");
        }
        /// <summary>
        ///  ZIP 파일기능
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZip_Click(object sender, EventArgs e)
        {
            // The folder to archive is the business's local image mirror, the same folder the
            // upload and download code writes into.
            string saveP = FSMain.ExePath + w01_business_name.Text;
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.FileName = w01_business_name.Text;
            dialog.Title = "백업할 파일명";
            if (dialog.ShowDialog() != DialogResult.OK) { return; }
            if (dialog.FileName != "")
            {
                // ".zip" is appended to the chosen name, so "proj" becomes "proj.zip". If a file
                // with that name already exists, ZipFile.CreateFromDirectory throws an
                // IOException, which is reported here.
                string zipPath = dialog.FileName + ".zip";
                try
                {
                    ZipFile.CreateFromDirectory(saveP, zipPath);
                }
                catch (IOException ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                    return;
                }
                // On success, Explorer opens on the folder that holds the new archive.
                System.Diagnostics.Process.Start(Path.GetDirectoryName(zipPath));
            }           

        }
        /// <summary>
        /// Opens the signature dialog for the current record with its id, full name, and start and
        /// end dates as "yyyymmdd" strings. An OK result re-runs btnQuery_do so the form shows the
        /// updated data.
        /// </summary>
        private void Proc_Sign(string divname,string name,string loginc="no")
        {
            using (FormInsUserSign2 frm = new FormInsUserSign2())
            {
                frm.DivName = divname;
                frm.UserName = name;
                frm.loginc = loginc;
                frm.summaryid = worksummaryid.Text;
                frm.summarynm = w01_business_name_full.Text;
                frm.begindt = Util.CondateTimePicker_String(dw17_start_day, "yyyymmdd");
                frm.enddt = Util.CondateTimePicker_String(dw18_tobe_completed_day, "yyyymmdd");

                frm.StartPosition = FormStartPosition.CenterParent;
                var result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    btnQuery_do();
                }
            }
        }
        private void btnSign_Click(object sender, EventArgs e)
        {
        }

        private void btn_w31_desc_Click(object sender, EventArgs e)
        {

        }

        private void lb_w34_desc_Click(object sender, EventArgs e)
        {

        }

        private void rb0_Click(object sender, EventArgs e)
        {
            rb0_Click_do();
        }
        /// <summary>
        /// Clears the image and calls get_photono_png only for its effect on the visibility of
        /// w85_amt and w86_amt, then loads the slot images in "read" mode.
        /// </summary>
        private void rb0_Click_do()
        {
            pictureBoxm.Image = null;
            string photono_png = get_photono_png();
            btnDownLoad_("read",".jpg");
        }

        private async void btnAppend_Click(object sender, EventArgs e)
        {
            // Refuses to create another record once the cached list reaches Sgroup.maxcount: with
            // a limit of 30 and 30 records, the message is shown and nothing is written.
            if (FSMain.sWorksummary.Count >= Convert.ToInt32(FSMain.Sgroup.maxcount))
            {
                MessageBox.Show("사업개요는 " + Convert.ToInt32(FSMain.Sgroup.maxcount) + " 개이상 생성이 불가능합니다.\n삭제프로젝트는 백업후 삭제하시고 추가  진행바랍니다.\nvendor.example");
                return;
            }
            // The new id is the local time to the second, so ids sort by creation time. Two
            // appends within the same second produce the same id.
            string worksummaryid_ = System.DateTime.Now.ToString("yyyyMMdd_HHmmss");
            string sToday = System.DateTime.Now.ToString("yyyyMMdd");
            // Nothing is created, and no message is shown, unless the logged-in user id is longer
            // than 10 characters.
            if (FSMain.Fuserid.Length > 10)
            {
                // The defaults are a placeholder project name, today's yyyyMMdd date for the date
                // fields, and preset values for structure, count and supervision type. Every value
                // goes through Util.ConSpaceZero before it is stored.
                Dictionary<string, object> dic = new Dictionary<string, object>()
                    {
                        {"gr_cd",FSMain.Fgr_cd },
                        {"userid",FSMain.Fuserid },
                        {"worksummaryid",worksummaryid_ },
                        {"w01_business_name",Util.ConSpaceZero("00공사") },
                        {"w01_business_name_full",Util.ConSpaceZero("00공사") },
                        {"w02_site_location",Util.ConSpaceZero("") },
                        {"w03_land_area",Util.ConSpaceZero("") },
                        {"w04_construction_owner",Util.ConSpaceZero("") },
                        {"w05_architect",Util.ConSpaceZero("") },
                        {"w06_architectural_drawing",Util.ConSpaceZero("") },
                        {"w07_building_scale",Util.ConSpaceZero("1") },
                        {"w08_building_scale",Util.ConSpaceZero("0") },
                        {"w09_building_structure",Util.ConSpaceZero("철근콘크리트조(RC조)") },
                        {"w10_building_area",Util.ConSpaceZero("") },
                        {"w11_yeon_area",Util.ConSpaceZero("") },
                        {"w12_gunpe_yul",Util.ConSpaceZero("") },
                        {"w13_capacity_rate",Util.ConSpaceZero("") },
                        {"w14_highest_height",Util.ConSpaceZero("") },
                        {"w15_ok_day",Util.ConSpaceZero(sToday) },
                        {"w16_ok_number",Util.ConSpaceZero("") },
                        {"w17_start_day",Util.ConSpaceZero(sToday) },
                        {"w18_tobe_completed_day",Util.ConSpaceZero(sToday) },
                        {"w19_supervisor",Util.ConSpaceZero("") },
                        {"w20_supervision_work",Util.ConSpaceZero("비상주") },
                        {"w21_construction_company",Util.ConSpaceZero("") },
                        {"w22_manager",Util.ConSpaceZero("") },
                        {"w23_supervision_sub",Util.ConSpaceZero("") },
                        {"w24_scale",Util.ConSpaceZero("신축") },
                        {"w25_desc",Util.ConSpaceZero("동별") },
                        {"w26_desc",Util.ConSpaceZero("") },
                        {"w27_desc",Util.ConSpaceZero("1") },
                        {"w28_desc",Util.ConSpaceZero("") },
                        {"w29_desc",Util.ConSpaceZero("") },
                        {"w30_desc",Util.ConSpaceZero("") },
                        {"w31_desc",Util.ConSpaceZero("") },
                        {"w32_desc",Util.ConSpaceZero("") },
                        {"w33_desc",Util.ConSpaceZero("1") },
                        {"w34_desc",Util.ConSpaceZero("1동") },
                        {"w35_desc",Util.ConSpaceZero("") },
                        {"w36_desc",Util.ConSpaceZero("") },
                        {"w37_desc",Util.ConSpaceZero("") },
                        {"w38_desc",Util.ConSpaceZero("") },
                        {"w39_desc",Util.ConSpaceZero("") },
                        {"w51_yong_area",Util.ConSpaceZero("") },
                        {"w52_dong_heigt",Util.ConSpaceZero("") },
                        {"w53_dam_gam",Util.ConSpaceZero("") },
                        {"w54_seol_gun",Util.ConSpaceZero("") },
                        {"w55_super_gam",Util.ConSpaceZero("") },
                        {"w56_tomok_gamri",Util.ConSpaceZero("") },
                        {"w57_kike_gamri",Util.ConSpaceZero("") },
                        {"w58_jok_gami",Util.ConSpaceZero("") },
                        {"w59_sikong_dae",Util.ConSpaceZero("") },
                        {"w60_an_kwan",Util.ConSpaceZero("") },
                        {"w61_pum_kwan",Util.ConSpaceZero("") },
                        {"w71_sasac_begin",Util.ConSpaceZero("") },
                        {"w72_sasac_end",Util.ConSpaceZero("") },
                        {"w73_sasac_usemon",Util.ConSpaceZero("") },
                        {"w74_area",Util.ConSpaceZero("") },
                        {"w81_amt",Util.ConSpaceZero("") },
                        {"w82_amt",Util.ConSpaceZero("") },
                        {"w83_amt",Util.ConSpaceZero("") },
                        {"w84_amt",Util.ConSpaceZero("") },
                        {"w85_amt",Util.ConSpaceZero("") },
                        {"w86_amt",Util.ConSpaceZero("") },                        
                        {"w87_amt",Util.ConSpaceZero(sToday) },
                        {"w88_amt",Util.ConSpaceZero(sToday) },
                        {"w89_bang",Util.ConSpaceZero("") }
                    };
                int fin = gridView_worksum.RowCount;
                // Writes the document under the same area / group / groups / group / "worksummary"
                // path that Update_worksummary_onerecord reads from.
                Task<bool> ret = await Task.WhenAny(FSMain.Add_Document_with_CustomID_3(FSMain.get_areauser(), FSMain.Fgr_cd, FSMain.get_groupsimg(), FSMain.Fgr_cd,
                    "worksummary", worksummaryid_, dic));
                if (ret.Result)
                {
                    // On success, the full list is reloaded and the grid rebuilt in "all" mode,
                    // then the last row is focused as in btnRemote_Click.
                    Task<bool> ds = await Task.WhenAny(FSMain.Check_Json_worksummary("worksummary"));
                    bool ret2 = SetGrid_worksummary("all");
                    if (ds.Result && ret2)
                    {
                        //그리드에서 해당항목 선택
                        int k = gridView_worksum.RowCount - 1;
                        gridView_worksum.ClearSelection();
                        gridView_worksum.FocusedRowHandle = k;
                        gridView_worksum.SelectRow(k);
                    }
                }
            }
        }
        /// <summary>
        /// Copies the fields currently on the form into a new document with id sid. Both name
        /// fields get a "_2" suffix, and w20_supervision_work is always set to "상주" rather than
        /// copied.
        /// </summary>
        private async void btnCopy_DO(string sid)
        {    
            if (FSMain.Fuserid.Length > 10)
            {
                Dictionary<string, object> dic = new Dictionary<string, object>()
                    {
                        {"gr_cd",FSMain.Fgr_cd },
                        {"userid",FSMain.Fuserid },
                        {"worksummaryid",sid },
                        {"w01_business_name",Util.ConSpaceZero(w01_business_name.Text + "_2") },
                        {"w01_business_name_full",Util.ConSpaceZero(w01_business_name_full.Text + "_2") },
                        {"w02_site_location",Util.ConSpaceZero(w02_site_location.Text) },
                        {"w03_land_area",Util.ConSpaceZero(w03_land_area.Text) },
                        {"w04_construction_owner",Util.ConSpaceZero(w04_construction_owner.Text) },
                        {"w05_architect",Util.ConSpaceZero(w05_architect.Text) },
                        {"w06_architectural_drawing",Util.ConSpaceZero(w06_architectural_drawing.Text) },
                        {"w07_building_scale",Util.ConSpaceZero(w07_building_scale.Text) },
                        {"w08_building_scale",Util.ConSpaceZero(w08_building_scale.Text) },
                        {"w09_building_structure",Util.ConSpaceZero(w09_building_structure.Text) },
                        {"w10_building_area",Util.ConSpaceZero(w10_building_area.Text) },
                        {"w11_yeon_area",Util.ConSpaceZero(w11_yeon_area.Text) },
                        {"w12_gunpe_yul",Util.ConSpaceZero(w12_gunpe_yul.Text) },
                        {"w13_capacity_rate",Util.ConSpaceZero(w13_capacity_rate.Text) },
                        {"w14_highest_height",Util.ConSpaceZero(w14_highest_height.Text) },
                        {"w15_ok_day",Util.ConSpaceZero(w15_ok_day.Text) },
                        {"w16_ok_number",Util.ConSpaceZero(w16_ok_number.Text) },
                        {"w17_start_day",Util.ConSpaceZero(w17_start_day.Text) },
                        {"w18_tobe_completed_day",Util.ConSpaceZero(w18_tobe_completed_day.Text) },
                        {"w19_supervisor",Util.ConSpaceZero(w19_supervisor.Text) },
                        {"w20_supervision_work",Util.ConSpaceZero("상주") },
                        {"w21_construction_company",Util.ConSpaceZero(w21_construction_company.Text) },
                        {"w22_manager",Util.ConSpaceZero(w22_manager.Text) },
                        {"w23_supervision_sub",Util.ConSpaceZero(w23_supervision_sub.Text) },
                        {"w24_scale",Util.ConSpaceZero(w24_scale.Text) },
                        {"w25_desc",Util.ConSpaceZero(w25_desc.Text) },
                        {"w26_desc",Util.ConSpaceZero(w26_desc.Text) },
                        {"w27_desc",Util.ConSpaceZero(w27_desc.Text) },
                        {"w28_desc",Util.ConSpaceZero(w28_desc.Text) },
                        {"w29_desc",Util.ConSpaceZero(w29_desc.Text) },
                        {"w30_desc",Util.ConSpaceZero(w30_desc.Text) },
                        {"w31_desc",Util.ConSpaceZero(w31_desc.Text) },
                        {"w32_desc",Util.ConSpaceZero(w32_desc.Text) },
                        {"w33_desc",Util.ConSpaceZero(w33_desc.Text) },
                        {"w34_desc",Util.ConSpaceZero(w34_desc.Text) },
                        {"w35_desc",Util.ConSpaceZero(w35_desc.Text) },
                        {"w36_desc",Util.ConSpaceZero(w36_desc.Text) },
                        {"w37_desc",Util.ConSpaceZero(w37_desc.Text) },
                        {"w38_desc",Util.ConSpaceZero(w38_desc.Text) },
                        {"w39_desc",Util.ConSpaceZero(w39_desc.Text) },
                        {"w51_yong_area",Util.ConSpaceZero(w51_yong_area.Text) },
                        {"w52_dong_heigt",Util.ConSpaceZero(w52_dong_heigt.Text) },
                        {"w53_dam_gam",Util.ConSpaceZero(w53_dam_gam.Text) },
                        {"w54_seol_gun",Util.ConSpaceZero(w54_seol_gun.Text) },
                        {"w55_super_gam",Util.ConSpaceZero(w55_super_gam.Text) },
                        {"w56_tomok_gamri",Util.ConSpaceZero(w56_tomok_gamri.Text) },
                        {"w57_kike_gamri",Util.ConSpaceZero(w57_kike_gamri.Text) },
                        {"w58_jok_gami",Util.ConSpaceZero(w58_jok_gami.Text) },
                        {"w59_sikong_dae",Util.ConSpaceZero(w59_sikong_dae.Text) },
                        {"w60_an_kwan",Util.ConSpaceZero(w60_an_kwan.Text) },
                        {"w61_pum_kwan",Util.ConSpaceZero(w61_pum_kwan.Text) },
                        {"w71_sasac_begin",Util.ConSpaceZero(w71_sasac_begin.Text) },
                        {"w72_sasac_end",Util.ConSpaceZero(w72_sasac_end.Text) },
                        {"w73_sasac_usemon",Util.ConSpaceZero(w73_sasac_usemon.Text) },
                        {"w74_area",Util.ConSpaceZero(w74_area.Text) },
                        {"w81_amt",Util.ConSpaceZero(w81_amt.Text) },
                        {"w82_amt",Util.ConSpaceZero(w82_amt.Text) },
                        {"w83_amt",Util.ConSpaceZero(w83_amt.Text) },
                        {"w84_amt",Util.ConSpaceZero(w84_amt.Text) },
                        {"w85_amt",Util.ConSpaceZero(w85_amt.Text) },
                        {"w86_amt",Util.ConSpaceZero(w86_amt.Text) },
                        {"w87_amt",Util.ConSpaceZero(w87_amt.Text) },
                        {"w88_amt",Util.ConSpaceZero(w88_amt.Text) },
                        {"w89_bang",Util.ConSpaceZero(w89_bang.Text) }
                    };
                // The row count before the add is the handle the new row is expected to take: with
                // 4 rows, fin is 4, and row 4 is focused afterwards.
                int fin = gridView_worksum.RowCount;
                Task<bool> ret = await Task.WhenAny(FSMain.Add_Document_with_CustomID_3(FSMain.get_areauser(), FSMain.Fgr_cd, FSMain.get_groupsimg(), FSMain.Fgr_cd,
                    "worksummary", sid, dic));
                if (ret.Result)
                {
                    // If no grid row is focused, the document has already been written but the
                    // cache and grid are not refreshed.
                    if (gridView_worksum.FocusedRowHandle < 0) { return; }
                    string chno = gridView_worksum.GetRowCellValue(gridView_worksum.FocusedRowHandle, "No").ToString();
                    // Fetches only the new document into the cache instead of reloading the whole
                    // list, then rebuilds the grid in "one" mode.
                    Task<bool> ds = await Task.WhenAny(Update_worksummary_onerecord(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary", sid, true));
                    bool ret2 = SetGrid_worksummary("one");
                    if (ds.Result && ret2)
                    {
                        //그리드에서 해당항목 선택
                        gridView_worksum.FocusedRowHandle = fin;
                        gridView_worksum.SelectRow(fin);
                    }
                }
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // The input box is prefilled with a timestamp id the user can edit; whatever text it
            // returns is used directly as the copy's document id.
            string worksummaryid_ = System.DateTime.Now.ToString("yyyyMMdd_HHmmss");
            string destProjN = Microsoft.VisualBasic.Interaction.InputBox("프로그램ID 입력키부분을 입력", "사업개요 복사", worksummaryid_);
            btnCopy_DO(destProjN);
        }

        private void dw87_amt_ValueChanged(object sender, EventArgs e)
        {
            // Unlike the other date pickers, w87_amt uses the compact "yyyymmdd" pattern; new
            // records default it to today's date in the same compact form.
            w87_amt.Text = Util.CondateTimePicker_String(dw87_amt, "yyyymmdd");
        }
    }
}
