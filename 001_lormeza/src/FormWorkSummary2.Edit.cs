/*
 * Event handlers for a partial work-summary form. They edit one project record at a time and keep
 * the grid, a local project folder and remote storage in step. Deleting, adding and copying
 * records go through FSMain's async calls. After a successful change, each handler reloads the
 * summary list with Check_Json_worksummary and SetGrid_worksummary, then refocuses a row. Picking
 * a JPG stores its path in the fName field, which btnUpload_Click uses and then resets. Several
 * lookup buttons share one handler per dialog and choose their target text box from the clicked
 * button's name. Moving the grid focus loads that record's fields, its employee list and whether
 * work-day records exist.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using System.IO;
using System.Threading.Tasks;
using System.Diagnostics;
using System.IO.Compression;
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;
using Google.Cloud.Firestore;

namespace lormeza
{
    /// <summary>
    /// 공사개요 Ver 2.0
    /// </summary>
    public partial class FormWorkSummary2 : Form
    {
        /// <summary>
        /// Deletes the focused summary remotely after the user confirms, then rebuilds the grid and
        /// focuses its last row. Each await goes through Task.WhenAny on a single task. .Result is
        /// read only after that task has finished, and a faulted task rethrows there, into the
        /// catch below.
        /// </summary>
        private async void btnRemote_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this.w01_business_name.Text + "  정말로 삭제 하겠습니까? \n 삭제하면 공사감리등 관련자료가 전부 같이 삭제 됩니다 \n 그래도 삭제 하겠습니까?", "YesOrNo", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    // The progress display is opened with the form's title as its key, and the
                    // finally block closes it with the same key.
                    showPro.show(this.Text);
                    showPro.showDes(this.Text, "삭제중입니다..");
                    // FSMain is handed this form's picture box before the delete call runs.
                    FSMain.pictureBox1 = pictureBoxm;
                    if ((await Task.WhenAny<bool>(FSMain.Del_Worksummary2(worksummaryid.Text, "", true))).Result)
                    {
                        if ((await Task.WhenAny<bool>(FSMain.Check_Json_worksummary("worksummary"))).Result)
                        {
                            // The grid is reloaded only when the remote delete and the JSON
                            // refresh both return true; otherwise the grid is left as it was.
                            if (SetGrid_worksummary("all"))
                            {
                                // Focuses the last remaining row. If the grid is now empty,
                                // RowCount - 1 is -1.
                                int count = gridView_worksum.RowCount - 1;
                                this.gridView_worksum.ClearSelection();
                                this.gridView_worksum.FocusedRowHandle = count;
                                this.gridView_worksum.SelectRow(count);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from any of the awaited calls end up here and are shown as a
                    // message. The progress display is still closed by the finally block.
                    MessageBox.Show(ex.Message.ToString());
                }
                finally
                {
                    showPro.close(this.Text);
                }
            }
        }

        /// <summary>
        /// Lets the user pick a JPG, shows it in pictureBoxm, remembers the folder for the next
        /// dialog, and uploads at once by calling btnUpload_Click directly.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            //오픈 파일 대화 상자를 만든다.
            var dlg = new OpenFileDialog();
            //파일의 종류를 설정한다.
            dlg.Title = "Select Image  JPG";
            // A single filter entry, so FilterIndex 1 selects it.
            dlg.Filter = "JPG files (*.jpg)|*.JPG";
            dlg.FilterIndex = 1;
            dlg.InitialDirectory = Util.get_initialDir_PDF();
            //대화 상자를 화면에 출력한다.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                //사용자가 선택한 파일을 fName 변수에 저장한다.
                this.fName = dlg.FileName;
                // The file is read through a stream that is closed after the Bitmap is built; the
                // Bitmap shown is a copy, so it does not rely on that stream when it is drawn.
                this.stream = File.Open(this.fName, FileMode.Open);
                //사용자가 가진 이미지 파일을 pictureBoxm 에 표시한다.
                Image img;
                using (Image src = Image.FromStream(this.stream))
                {
                    img = new Bitmap(src);
                }
                pictureBoxm.Image = img;
                this.stream.Close();
                //PDF 저장디렉토리 유지시킴
                Util.set_initialDir_PDF(Path.GetDirectoryName(dlg.FileName));
                // Runs the upload straight away, with fName already set from the dialog.
                btnUpload_Click(sender, e);
            }
        }

        /// <summary>
        /// Uploads the chosen image and keeps a local copy. It needs both an image in pictureBoxm
        /// and an fName longer than one character, which btnSelect_Click provides.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            if (pictureBoxm.Image != null && fName.Length > 1)
            {
                // The storage keyword joins the prefix, the group code and the business name with
                // '^'. btnDelete_Click builds the same string so that it addresses the same stored
                // image.
                string keyword = "work2^" + FSMain.Fgr_cd + "^" + w01_business_name.Text;
                string savenm = get_photono_png();
                // get_photono_png supplies the stored file name here and again for the local path
                // below, so the remote object and the local copy are named alike.
                FireStoreUpload.file_updownload("upload", pictureBox, keyword, fName, savenm,"",false,"",true);
                //공사개요 선택한후 생성
                //경로 설정
                string path = FSMain.ExePath + w01_business_name.Text + "\\" + get_photono_png();
                //폴더 생성
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                // The local copy goes to ExePath plus the business name as a folder. The folder is
                // created first, and an existing file of the same name is overwritten.
                File.Copy(fName,path,true);
                // Clearing fName means a second click without a new selection fails the Length > 1
                // test and takes the else branch.
                fName = "";
            }
            else
            {
                // fName is reset here too, so a stale path from an earlier selection is never
                // reused.
                fName = "";
                MessageBox.Show("이미지를 선택한후 업로드 바랍니다");
            }
        }

        /// <summary>
        /// Deletes the stored image using the same keyword and file name as the upload. It then
        /// deletes the local copy under ExePath + business name if that file exists.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string keyword = "work2^" + FSMain.Fgr_cd+ "^" + w01_business_name.Text;
            string savenm = get_photono_png(); 

            string paradelete = FSMain.ExePath + w01_business_name.Text + "\\" + get_photono_png();
            // The remote delete receives the local path as well. It runs outside the try below, so
            // its exceptions are not caught by this method.
            FireStoreUpload.file_updownload("delete", pictureBoxm, keyword, fName, savenm,paradelete,false,"",true);
            pictureBoxm.SizeMode = PictureBoxSizeMode.StretchImage;
            try
            {
                string path = paradelete;
                // pictureBoxm is cleared only when a local copy was found. If no local file
                // exists, the picture stays on screen.
                if (File.Exists(path))
                {
                    pictureBoxm.Image = null;
                    File.Delete(path);
                }
            }
            catch (Exception r)
            {
                MessageBox.Show(r.Message.ToString());
            }
        }

        /// <summary>
        /// Shared handler for the w34_desc, w09_building_structure and w06_architectural_drawing
        /// buttons. The sender must be a Button, because `as Button` gives null otherwise and .Name
        /// would then throw.
        /// </summary>
        private void btn_w34_desc_Click(object sender, EventArgs e)
        {
            string selbtn = (sender as Button).Name;
            using (FormFindWorkSumC form = new FormFindWorkSumC())
            {
                // The value of w33_desc, converted by Util.ToInt32, is passed to every lookup
                // dialog in this file as paraCount__.
                form.paraCount__ = Util.ToInt32(this.w33_desc.Text);
                form.paraDiv__ = selbtn;
                // Matching uses Contains on the button name, so a button whose name holds one of
                // these keys feeds that field's current text to the dialog.
                if (selbtn.Contains("w34_desc"))
                {
                    form.paraData__ = w34_desc.Text;
                }

                if (selbtn.Contains("w09_building_structure"))
                {
                    form.paraData__ = w09_building_structure.Text;
                }

                if (selbtn.Contains("w06_architectural_drawing"))
                {
                    form.paraData__ = w06_architectural_drawing.Text;
                }

                // The dialog is modal. Only OK writes ReturnValue1 back, to the same field whose
                // text was sent in.
                DialogResult drt = form.ShowDialog();
                form.StartPosition = FormStartPosition.CenterParent;
                if (drt == DialogResult.OK)
                {
                    if (selbtn.Contains("w34_desc"))
                    {
                        w34_desc.Text = form.ReturnValue1;
                    }

                    if (selbtn.Contains("w06_architectural_drawing"))
                    {
                        w06_architectural_drawing.Text = form.ReturnValue1;
                    }

                    if (selbtn.Contains("w09_building_structure"))
                    {
                        w09_building_structure.Text = form.ReturnValue1;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for w08_building_scale, w07_building_scale and w11_yeon_area. After an OK
        /// on the w11_yeon_area button, it also derives w35_desc from the new w11 text.
        /// </summary>
        private void btn_w08_building_scale_Click(object sender, EventArgs e)
        {
            string selbtn = (sender as Button).Name;
            using (FormFindWorkSum form = new FormFindWorkSum())
            {
                form.paraCount__ = Util.ToInt32(this.w33_desc.Text);
                form.paraDiv__ = selbtn;

                if (selbtn.Contains("w08_building_scale"))
                {
                    form.paraData__ = w08_building_scale.Text;
                }

                if (selbtn.Contains("w07_building_scale"))
                {
                    form.paraData__ = w07_building_scale.Text;
                }

                if (selbtn.Contains("w11_yeon_area"))
                {
                    form.paraData__ = w11_yeon_area.Text;
                }

                DialogResult drt = form.ShowDialog();
                form.StartPosition = FormStartPosition.CenterParent;
                if (drt == DialogResult.OK)
                {
                    if (selbtn.Contains("w08_building_scale"))
                    {
                        w08_building_scale.Text = form.ReturnValue1;
                    }

                    if (selbtn.Contains("w07_building_scale"))
                    {
                        w07_building_scale.Text = form.ReturnValue1;
                    }

                    if (selbtn.Contains("w11_yeon_area"))
                    {
                        w11_yeon_area.Text = form.ReturnValue1;
                    }

                    // w35_desc gets the total of the comma-separated areas in w11. For example,
                    // "120.5,80" splits into two parts, and 120.5 + 80 = 200.5 is written as
                    // "200.5".
                    if (selbtn.Contains("w11_yeon_area"))
                    {
                        double sumTotalArea = 0.0;
                        string[] yeons = w11_yeon_area.Text.Trim().Split(new String[] { "," }, StringSplitOptions.None);
                        if (yeons.Length > 1)
                        {
                            for (int y = 0; y < yeons.Length; y++)
                            {
                                sumTotalArea = sumTotalArea + Convert.ToDouble(yeons[y]);
                            }
                            w35_desc.Text = sumTotalArea.ToString();
                        }
                        else
                        {
                            // With no comma (one piece), the text is copied unchanged without
                            // parsing, so a non-numeric single value still reaches w35_desc.
                            w35_desc.Text = w11_yeon_area.Text;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same shared-handler pattern for w26_desc, w27_desc and w28_desc, using
        /// FormFindWorkSumCh.
        /// </summary>
        private void btn_w27_desc_Click(object sender, EventArgs e)
        {
            string selbtn = (sender as Button).Name;
            using (FormFindWorkSumCh form = new FormFindWorkSumCh())
            {
                form.paraCount__ = Util.ToInt32(this.w33_desc.Text);
                form.paraDiv__ = selbtn;
                if (selbtn.Contains("w26_desc"))
                {
                    form.paraData__ = w26_desc.Text;
                }

                if (selbtn.Contains("w27_desc"))
                {
                    form.paraData__ = w27_desc.Text;
                }

                if (selbtn.Contains("w28_desc"))
                {
                    form.paraData__ = w28_desc.Text;
                }

                DialogResult drt = form.ShowDialog();
                form.StartPosition = FormStartPosition.CenterParent;
                if (drt == DialogResult.OK)
                {
                    if (selbtn.Contains("w26_desc"))
                    {
                        w26_desc.Text = form.ReturnValue1;
                    }

                    if (selbtn.Contains("w27_desc"))
                    {
                        w27_desc.Text = form.ReturnValue1;
                    }

                    if (selbtn.Contains("w28_desc"))
                    {
                        w28_desc.Text = form.ReturnValue1;
                    }
                }
            }
        }

        /// <summary>
        /// Picks a party through FormFindCustN. The role string sent as paraDiv__ is fixed per
        /// button, not the button name.
        /// </summary>
        private void btn_w05_architect_Click(object sender, EventArgs e)
        {
            string selbtn = (sender as Button).Name;
            using (FormFindCustN form = new FormFindCustN())
            {
                form.paraCount__ = Util.ToInt32(this.w33_desc.Text);
                if (selbtn.Contains("w05_architect"))
                {
                    form.paraDiv__ = "설계자";
                }

                if (selbtn.Contains("w19_supervisor"))
                {
                    form.paraDiv__ = "감리자";
                }

                if (selbtn.Contains("w21_construction_company"))
                {
                    form.paraDiv__ = "시공자";
                }

                DialogResult drt = form.ShowDialog();
                form.StartPosition = FormStartPosition.CenterParent;
                if (drt == DialogResult.OK)
                {
                    if (selbtn.Contains("w05_architect"))
                    {
                        w05_architect.Text = form.ReturnValue1;
                    }

                    if (selbtn.Contains("w19_supervisor"))
                    {
                        w19_supervisor.Text = form.ReturnValue1;
                    }

                    if (selbtn.Contains("w21_construction_company"))
                    {
                        w21_construction_company.Text = form.ReturnValue1;
                    }

                    // For the construction-company button, the dialog's second return value also
                    // fills w29_desc.
                    if (selbtn.Contains("w21_construction_company"))
                    {
                        w29_desc.Text = form.ReturnValue2;
                    }
                }
            }
        }

        /// <summary>
        /// Picks a user through FormFindUser. It sends "leader2" for the w32_desc button and
        /// "support" for the w31_desc button, and writes ReturnValue1 back to the matching field.
        /// </summary>
        private void btn_w32_desc_Click(object sender, EventArgs e)
        {
            string selbtn = (sender as Button).Name;
            using (FormFindUser form = new FormFindUser())
            {
                form.paraCount__ = Util.ToInt32(this.w33_desc.Text);
                if (selbtn.Contains("w32_desc"))
                {
                    form.paraDiv__ = "leader2";
                }

                if (selbtn.Contains("w31_desc"))
                {
                    form.paraDiv__ = "support";
                }

                DialogResult drt = form.ShowDialog();
                form.StartPosition = FormStartPosition.CenterParent;
                if (drt == DialogResult.OK)
                {
                    if (selbtn.Contains("w32_desc"))
                    {
                        w32_desc.Text = form.ReturnValue1;
                    }

                    if (selbtn.Contains("w31_desc"))
                    {
                        w31_desc.Text = form.ReturnValue1;
                    }
                }
            }
        }

        /// <summary>
        /// Each date picker handler copies the picker's value, formatted by Util, into its paired
        /// text box on every change. The copy and save code read those text boxes, not the pickers.
        /// </summary>
        private void dw15_ok_day_ValueChanged(object sender, EventArgs e)
        {
            this.w15_ok_day.Text = Util.CondateTimePicker_String(this.dw15_ok_day, "yyyy-mm-dd");
        }

        private void dw17_start_day_ValueChanged(object sender, EventArgs e)
        {
            this.w17_start_day.Text = Util.CondateTimePicker_String(this.dw17_start_day, "yyyy-mm-dd");
        }

        private void dw18_tobe_completed_day_ValueChanged(object sender, EventArgs e)
        {
            this.w18_tobe_completed_day.Text = Util.CondateTimePicker_String(this.dw18_tobe_completed_day, "yyyy-mm-dd");
        }

        /// <summary>
        /// Zips the project's local folder (ExePath + business name) into a file the user names,
        /// then opens the folder that holds the archive.
        /// </summary>
        private void btnZip_Click(object sender, EventArgs e)
        {
            string dirpath = FSMain.ExePath + w01_business_name.Text;
            SaveFileDialog dlgSave = new SaveFileDialog();
            dlgSave.FileName = w01_business_name.Text; //기본 저장 이름

            dlgSave.Title = "백업할 파일명";
            DialogResult result = dlgSave.ShowDialog();

            // Cancel or an empty name skips the backup entirely.
            if (result == DialogResult.OK && dlgSave.FileName != "")
            {
                // ".zip" is always appended, so a name typed as "a.zip" becomes "a.zip.zip".
                string zipnm = dlgSave.FileName + ".zip";
                try
                {
                    // CreateFromDirectory throws if the source folder does not exist or the target
                    // file already exists. Both cases are caught below and shown as a message.
                    ZipFile.CreateFromDirectory(dirpath, zipnm);
                    // Starting a process on a directory path opens it in the shell's file browser.
                    Process.Start(Path.GetDirectoryName(zipnm));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Opens the signature form for the current record with its ID, full name, and start and
        /// end dates in "yyyymmdd" form, as produced by Util. If the form returns OK, the main
        /// query is re-run so the grid reflects the change.
        /// </summary>
        private void Proc_Sign(string divname, string name, string loginc = "no")
        {
            using (FormInsUserSign2 form = new FormInsUserSign2())
            {
                form.DivName = divname;
                form.UserName = name;
                form.loginc = loginc;
                form.summaryid = worksummaryid.Text;
                form.summarynm = this.w01_business_name_full.Text;
                form.begindt = Util.CondateTimePicker_String(dw17_start_day, "yyyymmdd");
                form.enddt = Util.CondateTimePicker_String(dw18_tobe_completed_day, "yyyymmdd");
                DialogResult drw = form.ShowDialog();
                form.StartPosition = FormStartPosition.CenterParent;
                if (drw == DialogResult.OK)
                {
                    btnQuery_Click_do();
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

        /// <summary>
        /// Reloads the record's image: clears the picture first, then reads it back through
        /// btnDownLoad_ with the ".jpg" extension.
        /// </summary>
        private void rb0_Click(object sender, EventArgs e)
        {
            rb0_Click_do();
        }

        private void rb0_Click_do()
        {
            pictureBoxm.Image = null;
            get_photono_png();
            btnDownLoad_("read", ".jpg");
        }

        /// <summary>
        /// Creates a new summary with default values, unless the group's quota is reached. The
        /// quota is FSMain.Sgroup.desc5 read as an integer: with desc5 "5" and five entries in
        /// sWorksummary2, the add is refused.
        /// </summary>
        private async void btnAppend_Click(object sender, EventArgs e)
        {
            if (FSMain.sWorksummary2.Count >= Convert.ToInt32(FSMain.Sgroup.desc5))
            {
                MessageBox.Show("사업개요는 " + Convert.ToInt32(FSMain.Sgroup.desc5).ToString() + " 개이상 생성이 불가능합니다.\n추가계약을 한후 진행바랍니다.\nvendor.example");
                return;
            }
            // The record ID is the current time to the second, so two adds within the same second
            // produce the same ID.
            string worksummaryId = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            string ymd = DateTime.Now.ToString("yyyyMMdd");
            string nowdt = DateTime.Now.ToString("yyyy-MM-dd");
            // The w71/w72 pair defaults to a 30-day span from today. The approval, start and
            // completion days and w87/w88 all default to today in yyyyMMdd form.
            DateTime value = System.DateTime.Now;
            DateTime end_day = value.AddDays(30);
            string enddt = end_day.ToString("yyyy-MM-dd");
            // Nothing is created, and no message is shown, unless FSMain.Fuserid is longer than 10
            // characters.
            if (FSMain.Fuserid.Length > 10)
            {
                // Every value passes through Util.ConSpaceZero, including the empty defaults. Keys
                // must match the field names used by btnCopy_DO and the loaders.
                Dictionary<string, object> data1 = new Dictionary<string, object>()
                {
                    {"gr_cd",FSMain.Fgr_cd},
                    {"userid",FSMain.Fuserid},
                    {"worksummaryid",worksummaryId},
                    {"w01_business_name",Util.ConSpaceZero("00공사")},
                    {"w01_business_name_full",Util.ConSpaceZero("00공사")},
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
                    {"w15_ok_day",Util.ConSpaceZero(ymd) },
                    {"w16_ok_number",Util.ConSpaceZero("") },
                    {"w17_start_day",Util.ConSpaceZero(ymd) },
                    {"w18_tobe_completed_day",Util.ConSpaceZero(ymd) },
                    {"w19_supervisor",Util.ConSpaceZero("") },
                    {"w20_supervision_work",Util.ConSpaceZero("상주") },
                    {"w21_construction_company",Util.ConSpaceZero("") },
                    {"w22_manager",Util.ConSpaceZero("") },
                    {"w23_supervision_sub",Util.ConSpaceZero("") },
                    {"w24_scale",Util.ConSpaceZero("신축") },
                    {"w25_desc",Util.ConSpaceZero("") },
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
                    {"w71_sasac_begin",Util.ConSpaceZero(nowdt) },
                    {"w72_sasac_end",Util.ConSpaceZero(enddt) },
                    {"w73_sasac_usemon",Util.ConSpaceZero("") },
                    {"w74_area",Util.ConSpaceZero("") },
                    {"w81_amt",Util.ConSpaceZero("") },
                    {"w82_amt",Util.ConSpaceZero("") },
                    {"w83_amt",Util.ConSpaceZero("") },
                    {"w84_amt",Util.ConSpaceZero("") },
                    {"w85_amt",Util.ConSpaceZero("") },
                    {"w86_amt",Util.ConSpaceZero("") },
                    {"w87_amt",Util.ConSpaceZero(ymd) },
                    {"w88_amt",Util.ConSpaceZero(ymd) },
                    {"w89_bang",Util.ConSpaceZero("") }
                };
                // This count is overwritten before it is read. The focus after the refresh goes to
                // the new last row.
                int count = this.gridView_worksum.RowCount;
                // Writes the document under the chosen ID, then refreshes the JSON cache and the
                // whole grid. Each step runs only if the previous one returned true.
                if ((await Task.WhenAny<bool>(FSMain.Add_Document_with_CustomID_3(FSMain.get_areauser(), FSMain.Fgr_cd, FSMain.get_groupsimg(), FSMain.Fgr_cd, "worksummary", worksummaryId, data1))).Result)
                {
                    if ((await Task.WhenAny<bool>(FSMain.Check_Json_worksummary("worksummary"))).Result)
                    {
                        if (SetGrid_worksummary("all"))
                        {
                            count = gridView_worksum.RowCount - 1;
                            this.gridView_worksum.ClearSelection();
                            this.gridView_worksum.FocusedRowHandle = count;
                            this.gridView_worksum.SelectRow(count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves a copy of the record on screen under the ID sid. Both business names get "_2"
        /// appended, and w20 is reset to its default instead of being copied. All other fields come
        /// from the current text boxes.
        /// </summary>
        private async void btnCopy_DO(string sid)
        {
            if (FSMain.Fuserid.Length > 10)
            {
                Dictionary<string, object> data1 = new Dictionary<string, object>()
                {
                    {"gr_cd",FSMain.Fgr_cd},
                    {"userid",FSMain.Fuserid},
                    {"worksummaryid",sid},
                    {"w01_business_name",Util.ConSpaceZero(this.w01_business_name.Text+"_2")},
                    {"w01_business_name_full",Util.ConSpaceZero(this.w01_business_name_full.Text + "_2")},
                    {"w02_site_location",Util.ConSpaceZero(this.w02_site_location.Text) },
                    {"w03_land_area",Util.ConSpaceZero(this.w03_land_area.Text) },
                    {"w04_construction_owner",Util.ConSpaceZero(this.w04_construction_owner.Text) },
                    {"w05_architect",Util.ConSpaceZero(this.w05_architect.Text) },
                    {"w06_architectural_drawing",Util.ConSpaceZero(this.w06_architectural_drawing.Text) },
                    {"w07_building_scale",Util.ConSpaceZero(this.w07_building_scale.Text) },
                    {"w08_building_scale",Util.ConSpaceZero(this.w08_building_scale.Text) },
                    {"w09_building_structure",Util.ConSpaceZero(this.w09_building_structure.Text) },
                    {"w10_building_area",Util.ConSpaceZero(this.w10_building_area.Text) },
                    {"w11_yeon_area",Util.ConSpaceZero(this.w11_yeon_area.Text) },
                    {"w12_gunpe_yul",Util.ConSpaceZero(this.w12_gunpe_yul.Text) },
                    {"w13_capacity_rate",Util.ConSpaceZero(this.w13_capacity_rate.Text) },
                    {"w14_highest_height",Util.ConSpaceZero(this.w14_highest_height.Text) },
                    {"w15_ok_day",Util.ConSpaceZero(this.w15_ok_day.Text) },
                    {"w16_ok_number",Util.ConSpaceZero(this.w16_ok_number.Text) },
                    {"w17_start_day",Util.ConSpaceZero(this.w17_start_day.Text) },
                    {"w18_tobe_completed_day",Util.ConSpaceZero(this.w18_tobe_completed_day.Text) },
                    {"w19_supervisor",Util.ConSpaceZero(this.w19_supervisor.Text) },
                    {"w20_supervision_work",Util.ConSpaceZero("상주") },
                    {"w21_construction_company",Util.ConSpaceZero(this.w21_construction_company.Text) },
                    {"w22_manager",Util.ConSpaceZero(this.w22_manager.Text) },
                    {"w23_supervision_sub",Util.ConSpaceZero(this.w23_supervision_sub.Text) },
                    {"w24_scale",Util.ConSpaceZero(this.w24_scale.Text) },
                    {"w25_desc",Util.ConSpaceZero(this.w25_desc.Text) },
                    {"w26_desc",Util.ConSpaceZero(this.w26_desc.Text) },
                    {"w27_desc",Util.ConSpaceZero(this.w27_desc.Text) },
                    {"w28_desc",Util.ConSpaceZero(this.w28_desc.Text) },
                    {"w29_desc",Util.ConSpaceZero(this.w29_desc.Text) },
                    {"w30_desc",Util.ConSpaceZero(this.w30_desc.Text) },
                    {"w31_desc",Util.ConSpaceZero(this.w31_desc.Text) },
                    {"w32_desc",Util.ConSpaceZero(this.w32_desc.Text) },
                    {"w33_desc",Util.ConSpaceZero(this.w33_desc.Text) },
                    {"w34_desc",Util.ConSpaceZero(this.w34_desc.Text) },
                    {"w35_desc",Util.ConSpaceZero(this.w35_desc.Text) },
                    {"w36_desc",Util.ConSpaceZero(this.w36_desc.Text) },
                    {"w37_desc",Util.ConSpaceZero(this.w37_desc.Text) },
                    {"w38_desc",Util.ConSpaceZero(this.w38_desc.Text) },
                    {"w39_desc",Util.ConSpaceZero(this.w39_desc.Text) },
                    {"w51_yong_area",Util.ConSpaceZero(this.w51_yong_area.Text) },
                    {"w52_dong_heigt",Util.ConSpaceZero(this.w52_dong_heigt.Text) },
                    {"w53_dam_gam",Util.ConSpaceZero(this.w53_dam_gam.Text) },
                    {"w54_seol_gun",Util.ConSpaceZero(this.w54_seol_gun.Text) },
                    {"w55_super_gam",Util.ConSpaceZero(this.w55_super_gam.Text) },
                    {"w56_tomok_gamri",Util.ConSpaceZero(this.w56_tomok_gamri.Text) },
                    {"w57_kike_gamri",Util.ConSpaceZero(this.w57_kike_gamri.Text) },
                    {"w58_jok_gami",Util.ConSpaceZero(this.w58_jok_gami.Text) },
                    {"w59_sikong_dae",Util.ConSpaceZero(this.w59_sikong_dae.Text) },
                    {"w60_an_kwan",Util.ConSpaceZero(this.w60_an_kwan.Text) },
                    {"w61_pum_kwan",Util.ConSpaceZero(this.w61_pum_kwan.Text) },
                    {"w71_sasac_begin",Util.ConSpaceZero(this.w71_sasac_begin.Text) },
                    {"w72_sasac_end",Util.ConSpaceZero(this.w72_sasac_end.Text) },
                    {"w73_sasac_usemon",Util.ConSpaceZero(this.w73_sasac_usemon.Text) },
                    {"w74_area",Util.ConSpaceZero(this.w74_area.Text) },
                    {"w81_amt",Util.ConSpaceZero(this.w81_amt.Text) },
                    {"w82_amt",Util.ConSpaceZero(this.w82_amt.Text) },
                    {"w83_amt",Util.ConSpaceZero(this.w83_amt.Text) },
                    {"w84_amt",Util.ConSpaceZero(this.w84_amt.Text) },
                    {"w85_amt",Util.ConSpaceZero(this.w85_amt.Text) },
                    {"w86_amt",Util.ConSpaceZero(this.w86_amt.Text) },
                    {"w87_amt",Util.ConSpaceZero(this.w87_amt.Text) },
                    {"w88_amt",Util.ConSpaceZero(this.w88_amt.Text) },
                    {"w89_bang",Util.ConSpaceZero(this.w89_bang.Text) }
                };
                // fin is the row count before the add. After the refresh, focus moves to that
                // handle, the first one past the rows that existed before.
                int fin = gridView_worksum.RowCount;
                if ((await Task.WhenAny<bool>(FSMain.Add_Document_with_CustomID_3(FSMain.get_areauser(), FSMain.Fgr_cd, FSMain.get_groupsimg(), FSMain.Fgr_cd, "worksummary", sid, data1))).Result)
                {
                    // With no focused row, the method returns here, after the document has already
                    // been written remotely, so the grid is not refreshed.
                    if (gridView_worksum.FocusedRowHandle < 0)
                    {
                        return;
                    }
                    string Fnostr = gridView_worksum.GetRowCellValue(gridView_worksum.FocusedRowHandle, "No").ToString();
                    // Only the new record is reloaded, through Update_worksummary_onerecord and
                    // SetGrid_worksummary("one"), not the whole list.
                    if ((await Task.WhenAny<bool>(this.Update_worksummary_onerecord(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary", sid, true))).Result)
                    {
                        if (SetGrid_worksummary("one"))
                        {
                            this.gridView_worksum.FocusedRowHandle = fin;
                            this.gridView_worksum.SelectRow(fin);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks for the new record's ID, proposing a timestamp. The user may edit it. The entered
        /// value goes straight to btnCopy_DO.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            //프로그램ID 입력
            string worksummaryId = DateTime.Now.ToString("yyyyMMdd_HHmmss");

            // VB's InputBox returns an empty string on Cancel, and that value is still passed on.
            string sitem = Microsoft.VisualBasic.Interaction.InputBox("프로그램ID 입력키부분을 입력", "사업개요 복사", worksummaryId);
            btnCopy_DO(sitem);
        }

        private void dw87_amt_ValueChanged(object sender, EventArgs e)
        {
            this.w87_amt.Text = Util.CondateTimePicker_String(this.dw87_amt, "yyyy-mm-dd");
        }

        private void dw88_amt_ValueChanged(object sender, EventArgs e)
        {
            this.w88_amt.Text = Util.CondateTimePicker_String(this.dw88_amt, "yyyy-mm-dd");
        }

        /// <summary>
        /// Opens the signature form with an empty division and user name, and the default loginc of
        /// "no".
        /// </summary>
        private void btnAllCreate_Click(object sender, EventArgs e)
        {
            Proc_Sign("", "");
        }

        private void btn_w32_desc_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads everything for the newly focused row. It fills the fields from FSMain's cached
        /// summary, reloads the employee list, and locks the business name when work-day records
        /// exist. A negative handle means no data row is focused, so nothing is loaded.
        /// </summary>
        private async void gridView_worksum_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gridView_worksum.FocusedRowHandle < 0)
            {
                return;
            }

            // The grid's "No" column holds the record ID. It is mapped to an index into FSMain's
            // cached summaries before the fields are filled.
            string worksummaryid_ = gridView_worksum.GetRowCellValue(gridView_worksum.FocusedRowHandle, "No").ToString();
            int index = FSMain.GetWoroSummaryIndex(worksummaryid_);
            GetSpecificData_Of_A_Document(index);
            // The employee list is cleared before the fetch so that entries from the previously
            // focused record cannot remain. It is cleared again if the fetch returns false.
            FSMain.sEmp.Clear();
            if ((await Task.WhenAny<bool>(FSMain.GetAllDocuments_emp_all(worksummaryid_, ""))).Result)
            {
                FSMain.sEmp.Where(p => p.emp_div != null).OrderBy(p => p.emp_div).GroupBy(p => p.emp_div).Select(grp => grp.FirstOrDefault()).ToList();
                SetGrid_Emp("");
            }
            else
            {
                FSMain.sEmp.Clear();
            }

            // The result of this await is not checked. The decision below reads FSMain.sWorkDay
            // directly.
            await Task.WhenAny<bool>(FSMain.GetAllDocuments_workdayExists(worksummaryid_, ""));
            // When any work-day entry exists, the business name is locked. That name is also the
            // local folder name and part of the storage keyword used by the image and backup
            // handlers in this file.
            if (FSMain.sWorkDay.Count > 0)
            {
                w01_business_name.Enabled = false;
            }
            else
            {
                w01_business_name.Enabled = true;
            }
        }
    }
}
