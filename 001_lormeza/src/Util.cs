using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace lormeza
{
    /// <summary>
    /// Stateless helpers shared across forms. Every member except PaddingLeftByZero is static.
    /// </summary>
    class Util
    {
        [DllImport("kernel32", CharSet = CharSet.Ansi)]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32", CharSet = CharSet.Ansi)]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Write failures are reported in a message box and not rethrown.
        /// </summary>
        public static void add_ini(string section, string key, string val, string filePath)
        {
            try
            {
                WritePrivateProfileString(section, key, val, filePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        public static string read_txt(string filePath)
        {
            try
            {
                // Returns the file text without surrounding whitespace, or "" on any read error.
                string text = System.IO.File.ReadAllText(filePath).Trim();
                return text;
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// The buffer capacity is at least 16, while the API is told it may write up to size
        /// characters. Values longer than size-1 come back truncated by the API.
        /// </summary>
        public static StringBuilder read_ini(string section, string key, string def, int size, string filePath)
        {
            StringBuilder temp = new StringBuilder(Math.Max(size, 16));
            int i = GetPrivateProfileString(section, key, def, temp, size, filePath);
            return temp;
        }

        /// <summary>
        /// The value is read through IniFile, not the Win32 API. def and size play no part in the
        /// result.
        /// </summary>
        public static string read_str(string section, string key, string def, int size, string filePath)
        {
            //2023 - 03 - 27, Util 올바르지 않은 INI format 이슈에 대한 보안 조치
            IniFile ini = new IniFile();
            // The value is taken from a fresh IniFile loaded from filePath on each call.
            ini.Load(filePath, false);
            return ini[section][key].ToString();
        }

        /// <summary>
        /// The match needs the exact runtime type, so controls of a subclass of T are not returned.
        /// Children of a matching control are still searched when searchDescendants is true.
        /// </summary>
        public static List<T> GetControlByName<T>(Control controlToSearch, string nameOfControlsToFind, Boolean searchDescendants) where T : class
        {
            var controlsFound = new List<T>();
            foreach (Control control in controlToSearch.Controls)
            {
                if (control.Name == nameOfControlsToFind && control.GetType() == typeof(T))
                {
                    controlsFound.Add(control as T);
                }
                if (searchDescendants)
                {
                    controlsFound.AddRange(GetControlByName<T>(control, nameOfControlsToFind, true));
                }

            }

            return controlsFound;
        }

        public static List<T> GetControlByName_all<T>(Control controlToSearch, string nameOfControlsToFind, Boolean searchDescendants) where T : class
        {
            var controlsFound = new List<T>();
            foreach (Control control in controlToSearch.Controls)
            {
                if (control.GetType() == typeof(T))
                {
                    controlsFound.Add(control as T);
                }
                if (searchDescendants)
                {
                    controlsFound.AddRange(GetControlByName<T>(control, nameOfControlsToFind, true));
                }

            }

            return controlsFound;
        }

        public static string ConSpaceZero(string value)
        {
            string dat = "0";

            // Null or empty returns ""; any other string comes back unchanged.
            if (value == null || value.ToString().Length < 1)
            {
                dat = "";
                return dat;
            }

            if (value.Length < 1) dat = "0";
            else dat = value;

            return dat;
        }

        public static string ConIntToStr(int value)
        {
            string dat = "";

            if (value.ToString().Length < 1)
            {
                dat = "";
                return dat;
            }

            if (dat.Equals("0")) dat = "";
            // With "#,###", zero formats as an empty string and 1234567 as "1,234,567", using the
            // current culture's group separator.
            dat = string.Format("{0:#,###}", Util.ToInt32(value));
            return dat;
        }

        public static string ConDouToStr(double value)
        {
            // Uses the current culture's number format. Zero becomes "".
            string dat = Convert.ToDouble(value).ToString();
            if (value.ToString().Length < 1)
            {
                dat = "";
                return dat;
            }

            if (dat.Equals("0")) dat = "";
            return dat;
        }

        public static string ConDouToStr2(double value)
        {
            string dat = Convert.ToDouble(value).ToString();
            if (value.ToString().Length < 1)
            {
                dat = "0";
                return dat;
            }

            if (dat.Equals("0"))
            {
                dat = "";
                return dat;
            }

            // Shows at least one and at most two decimals, padded on the left to width 4. So 2
            // gives " 2.0", 3.456 gives "3.46" and 12.5 gives "12.5". Zero returns "" before this
            // step.
            dat = string.Format("{0:0.0#}", Convert.ToDouble(value));
            dat = dat.PadLeft(4);
            return dat;
        }

        public static int ConStrToInt(string value)
        {
            // Null or empty gives 0. Other text follows ToInt32(string), so non-digit text also
            // gives 0.
            if (value == null || value.Length < 1) return 0;
            return Util.ToInt32(value);
        }

        /// <summary>
        /// Null, empty and "0" all become "". Any other value is returned unchanged.
        /// </summary>
        public static string ConZeroTospace(string value)
        {
            string dat = value;
            if (value == null || value.Length < 1 || value.Equals("0")) dat = "";

            if (dat.Equals("0"))
            {
                dat = "";
                return dat;
            }
            return dat;
        }

        public static double ConStrToDou(string value)
        {
            if (value == null || value.Length < 1) return 0.0;
            // Parsed with the current culture. Text that is not a number throws FormatException.
            return Convert.ToDouble(value);
        }

        /// <summary>
        /// Null, empty and "0" become "".
        /// </summary>
        public static string ConStrToSpace(string aa)
        {
            string dat = "";
            dat = aa;
            if (aa == null || aa.Length < 1 || aa.Equals("0")) dat = "";

           
            return dat;
        }

        /// <summary>
        /// The info folder is created even when folder is empty. folder is appended directly to
        /// ExePath, so it must carry its own leading separator. CreateDirectory also builds any
        /// missing parent folders.
        /// </summary>
        public static void CreateDir_Business(string folder)
        {
            string sDir = "";

            sDir = FSMain.ExePath + "\\info";
            if (!Directory.Exists(sDir)) { Directory.CreateDirectory(sDir); }

            if (folder.Length < 1) return;

            sDir = FSMain.ExePath + folder;
            if (!Directory.Exists(sDir)) { Directory.CreateDirectory(sDir); }

            sDir = FSMain.ExePath + folder + "\\Excel";
            if (!Directory.Exists(sDir)) { Directory.CreateDirectory(sDir); }

            sDir = FSMain.ExePath + folder + "\\Image";
            if (!Directory.Exists(sDir)) { Directory.CreateDirectory(sDir); }

            sDir = FSMain.ExePath + folder + "\\Imageto";
            if (!Directory.Exists(sDir)) { Directory.CreateDirectory(sDir); }

            sDir = FSMain.ExePath + folder + "\\Imageki";
            if (!Directory.Exists(sDir)) { Directory.CreateDirectory(sDir); }

            sDir = FSMain.ExePath + folder + "\\PDF";
            if (!Directory.Exists(sDir)) { Directory.CreateDirectory(sDir); }

            //20230407 체육수준학습보고서 pdfday -------------------------------
            sDir = FSMain.ExePath + folder + "\\PDFDay1";
            if (!Directory.Exists(sDir)) { Directory.CreateDirectory(sDir); }

            sDir = FSMain.ExePath + folder + "\\PDFDay2";
            if (!Directory.Exists(sDir)) { Directory.CreateDirectory(sDir); }

            sDir = FSMain.ExePath + folder + "\\PDFDay3";
            if (!Directory.Exists(sDir)) { Directory.CreateDirectory(sDir); }

            sDir = FSMain.ExePath + folder + "\\PDFDay4";
            if (!Directory.Exists(sDir)) { Directory.CreateDirectory(sDir); }

            sDir = FSMain.ExePath + folder + "\\PDFDay5";
            if (!Directory.Exists(sDir)) { Directory.CreateDirectory(sDir); }

            sDir = FSMain.ExePath + folder + "\\PDFDay";
            if (!Directory.Exists(sDir)) { Directory.CreateDirectory(sDir); }
        }

        /// <summary>
        /// The top Report folder sits under ExePath, while the report folders go under
        /// ExePath+folder. rptname2 adds a third level only when it is longer than one character.
        /// </summary>
        public static void CreateDir_Business_Rpt(string folder, string rptname, string rptname2)
        {
            string sDir = "";

            sDir = FSMain.ExePath + "\\Report";
            if (!Directory.Exists(sDir)) { Directory.CreateDirectory(sDir); }

            sDir = FSMain.ExePath + folder + "\\Report\\" + rptname;
            if (!Directory.Exists(sDir)) { Directory.CreateDirectory(sDir); }

            if (rptname2 != null)
            {
                if (rptname2.Length > 1)
                {
                    sDir = FSMain.ExePath + folder + "\\Report\\" + rptname + "\\" + rptname2;
                    if (!Directory.Exists(sDir)) { Directory.CreateDirectory(sDir); }
                }
            }
        }

        /// <summary>
        /// Does nothing when the source is missing. Errors are shown in a message box and not
        /// rethrown.
        /// </summary>
        public static void FileCopy(string sourceFile, string destFile)
        {
            try
            {
                if (File.Exists(sourceFile))
                {
                    if (File.Exists(destFile)) File.Delete(destFile);

                    File.Copy(sourceFile, destFile, true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Busy-waits for MS milliseconds while pumping the message queue, so the window keeps
        /// repainting. Click and timer handlers can run during the wait. A zero or negative MS
        /// still makes at least one DoEvents pass.
        /// </summary>
        public static DateTime Delay(int MS)
        {
            DateTime ThisMoment = DateTime.Now;
            TimeSpan duration = new TimeSpan(0, 0, 0, 0, MS);
            DateTime AfterWards = ThisMoment.Add(duration);

            // The comparison is >=, so the loop ends only once the clock has moved past
            // AfterWards.
            while (AfterWards >= ThisMoment)
            {
                System.Windows.Forms.Application.DoEvents();
                ThisMoment = DateTime.Now;
            }

            return DateTime.Now;
        }

        /// <summary>
        /// With tag "1", "10,20,30" at index 1 gives "20", and an index out of range returns the
        /// whole input. With tag "count", "a,b," gives "3" because empty fields are kept. Any other
        /// tag returns the input.
        /// </summary>
        public static string GetFieldByIndexStr(string FromStr, string aTag, int aIndex)
        {
            string FldData = FromStr;

            if (FromStr == null) return FldData;

            if (aTag.Equals("1"))
            {
                string[] dat = FromStr.Split(new[] { "," }, StringSplitOptions.None);
                if (dat == null) return "0";


                if (dat.Length > aIndex && aIndex >= 0) FldData = dat[aIndex];
            }

            if (aTag.Equals("count"))
            {
                FldData = FromStr.Split(new[] { "," }, StringSplitOptions.None).Length.ToString();
            }
            return FldData;
        }

        /// <summary>
        /// Splits on "\n" only, so fields from "\r\n" text keep their trailing "\r". An index at or
        /// past the field count throws IndexOutOfRangeException.
        /// </summary>
        public static string GetFieldByIndexEnter(string FromStr, string aTag, int aIndex)
        {
            string FldData = FromStr;
            if (FromStr == null) return FldData;

            if (aTag.Equals("1"))
            {
                string[] dat = FromStr.Split(new[] { "\n" }, StringSplitOptions.None);
                if (dat.Length == 0) return "0";
                if (aIndex >= 0) FldData = dat[aIndex];
            }
            if (aTag.Equals("count")) FldData = FromStr.Split(new[] { "\n" }, StringSplitOptions.None).Length.ToString();
            return FldData;
        }

        public static string ReplaceT(string value)
        {
            // ReplaceT and ReplaceExcel apply the same mapping. "!" becomes a line break, "/"
            // becomes a full-width won sign, and ". ^ ?" become commas.
            string val = value.Replace(".", ",").Replace("^", ",").Replace("?", ",").Replace("!", "\n").Replace("/", "￦");
            if (val.Length < 1) val = "";
            
            return val;
        }

        public static string ReplaceF(string value)
        {
            // The "." is mapped to "," before "/" is mapped to ".". The dots produced by the last
            // step therefore stay dots and are not turned into commas.
            string val = value.Replace(".", ",").Replace("^", ",").Replace("?", ",").Replace("!", "\n").Replace("/", ".");

            if (val.Equals("0")) val = "";
            return val;
        }

        /// <summary>
        /// Drops the first character. The input must be non-empty, or Substring throws.
        /// </summary>
        public static string Replace123(string value)
        {
            string val = value.Substring(1, value.Length-1);


            if (val.Equals("0")) val = "";
            return val;
        }

        public static string ReplaceU(string value)
        {
            // Every one of the five marks becomes a comma.
            string val = value.Replace(".", ",").Replace("^", ",").Replace("?", ",").Replace("!", ",").Replace("/", ",");
            if (val.Length < 1) val = "";

            return val;
        }

        public static string ReplaceExcel(string value)
        {
            string val = value.Replace(".", ",").Replace("^", ",").Replace("?", ",").Replace("!", "\n").Replace("/", "￦");
            if (val.Length < 1) val = "";
            
            return val;
        }

        public static string ReplacePDF(string value)
        {
            // Spaces are removed rather than "." being mapped, so dots survive into PDF text.
            string val = value.Replace(" ", "").Replace("^", ",").Replace("?", ",").Replace("!", "\n").Replace("/", "￦");
            if (val.Length < 1) val = "";

            return val;
        }

        /// <summary>
        /// Strings already iCnt long or longer are returned unchanged.
        /// </summary>
        public string PaddingLeftByZero(string strVal, int iCnt)
        {
            return strVal.PadLeft(iCnt, '0');
        }

        /// <summary>
        /// An unrecognised flag returns "". Month 3 and day 5 are padded to "03" and "05".
        /// </summary>
        public static string CondateTimePicker_String(DateTimePicker dp, string flag = "yyyymmdd")
        {
            DateTime dt = dp.Value;
            string result;
            result = string.Format("{0}-{1}-{2}", dt.Year, dt.Month, dt.Day);

            char pad = '0';
            string s_y = dt.Year.ToString().PadLeft(2, pad);
            string s_m = dt.Month.ToString().PadLeft(2, pad);
            string s_d = dt.Day.ToString().PadLeft(2, pad);

            string schdate = "";
            if (flag.Equals("yyyymmdd")) schdate = s_y + s_m + s_d;
            if (flag.Equals("yyyy-mm-dd")) schdate = s_y + "-" + s_m + "-" + s_d;

            return schdate;
        }

        /// <summary>
        /// The length test runs on str before the dashes are removed. Both flags parse the same
        /// yyyyMMdd digits once dashes are gone. A date that cannot be built falls back to now and
        /// shows the error.
        /// </summary>
        public static void SetStringDateTimePicker(ref DateTimePicker dateTime1, string str, string flag = "yyyymmdd")
        {
            string adate = str.Replace("-", "");
            if (str.Length < 8)
            {
                dateTime1.Value = DateTime.Now;
                return;
            }
            try
            {
                if (flag.Equals("yyyymmdd"))
                {
                    string s_y = adate.Substring(0, 4);
                    string s_m = adate.Substring(4, 2);
                    string s_d = adate.Substring(6, 2);
                    dateTime1.Value = new DateTime(Util.ToInt32(s_y), Util.ToInt32(s_m), Util.ToInt32(s_d));
                }

                if (flag.Equals("yyyy-mm-dd"))
                {
                    string s_y = adate.Substring(0, 4);
                    string s_m = adate.Substring(4, 2);
                    string s_d = adate.Substring(6, 2);
                    dateTime1.Value = new DateTime(Util.ToInt32(s_y), Util.ToInt32(s_m), Util.ToInt32(s_d));
                }
            }
            catch (Exception ex)
            {
                dateTime1.Value = DateTime.Now;
                MessageBox.Show("error=>" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Inputs shorter than 8 characters return "". Anything that does not match dformat makes
        /// ParseExact throw. The result is a one-character weekday name.
        /// </summary>
        public static string get_datetime_yoil(string dstr, string dformat = "yyyyMMdd")
        {
            string retday = "";
            if (dstr.Length > 7)
            {
                DateTime dt = DateTime.ParseExact(dstr, dformat, null);
                if (dt.DayOfWeek == DayOfWeek.Monday) retday = "월";
                if (dt.DayOfWeek == DayOfWeek.Tuesday) retday = "화";
                if (dt.DayOfWeek == DayOfWeek.Wednesday) retday = "수";
                if (dt.DayOfWeek == DayOfWeek.Thursday) retday = "목";
                if (dt.DayOfWeek == DayOfWeek.Friday) retday = "금";
                if (dt.DayOfWeek == DayOfWeek.Saturday) retday = "토";
                if (dt.DayOfWeek == DayOfWeek.Sunday) retday = "일";
            }

            return retday;
        }

        /// <summary>
        /// The same Font instance is assigned to every cell and header, so it must stay undisposed
        /// while the view uses it.
        /// </summary>
        public static void ChangeFontSize(GridView view, System.Drawing.Font font)
        {
            if (view == null) return;

            foreach (GridColumn column in view.Columns)
            {
                column.AppearanceCell.Font = font;
                column.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            }

            foreach (GridColumn column in view.Columns)
            {
                column.AppearanceHeader.Font = font;
                column.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            }
        }

        // 짝수이면 0 를 리턴하고 홉수이면 1을 리턴
        public static int Chk_number(int n)
        {
            int ret = 0;
            if (n % 2 == 0 && n != 0) ret = 0;
            else if (n % 2 == 1) ret = 1;
            else ret = 0;

            return ret;
        }

        public static string get_initialDir_PDF() {
            return Util.Get_ReadText(FSMain.ExePath + "openinit.txt");
        }

        public static string get_initialDir_MPEG()
        {
            return Util.Get_ReadText(FSMain.ExePath + "openinitmpeg.txt");
        }

        /// <summary>
        /// If the settings file is empty, a fixed default folder is used. The path is returned even
        /// when creating it failed.
        /// </summary>
        public static string get_initialDir_Rpt_PDF(string businame, string folder2)
        {
            string rpt_dir = Util.Get_ReadText(FSMain.ExePath + "openrptinit.txt");
            if (rpt_dir.Length < 1) rpt_dir = "D:\\SASAC출력물";

            if (!Directory.Exists(rpt_dir))
            {
                try
                {
                    Directory.CreateDirectory(rpt_dir);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("선택가능한 폴더를 선택바랍니다.\n" + ex.Message.ToString());
                }
            }
            return rpt_dir;
        }

        /// <summary>
        /// A two-character programid creates rootfolder\title but returns "". Otherwise programid
        /// needs at least two characters. Its first two are looked up in sRptTable, and an unknown
        /// code gives an empty title, so the folder is rootfolder itself.
        /// </summary>
        public static string rpt_initialDir(string rootfolder, string programid, string title)
        {
            string getCode(string code)
            {
                string rpt_name = "";
                string bb = code.Substring(0, 2);
                for (int i = 0; i < FSMain.sRptTable.Count; i++)
                {
                    if (FSMain.sRptTable[i].ProgramID.Equals(bb))
                    {
                        rpt_name = FSMain.sRptTable[i].Title;
                        break;
                    }
                }
                return rpt_name;
            }
            string ret_rptdir = "";
            if (programid.Length.Equals(2)) //자유양식으로 선택하여 출력한 경우
            {
                CreateDirM(rootfolder + "\\" + title);
            }
            else
            {
                string txttitle = getCode(programid); // 레포트명
                string dir = rootfolder + "\\" + txttitle;
                CreateDirM(dir);
                ret_rptdir = dir;
            }

            return ret_rptdir;
        }

        public static void CreateDirM(string path) {
            if (!Directory.Exists(path))
            {
                try
                {
                    // Paths of one character or less are not created.
                    if(path.Length > 1)
                        Directory.CreateDirectory(path);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("선택가능한 폴더를 선택바랍니다.\n" + ex.Message.ToString());
                }
            }
        }

        public static void set_initialDir_PDF(string path)
        {
            Add_Text2(FSMain.ExePath + "openinit.txt", path);
        }

        public static void set_initialDir_Rpt_PDF(string path)
        {
            string fileName = FSMain.ExePath + "openrptinit.txt";

            // An empty path leaves the saved report folder unchanged.
            if (path.Length > 0)
            {
                Add_Text2(fileName, path);
            }
        }

        /// <summary>
        /// Non-empty lines are joined with no separator, so a multi-line file comes back as one
        /// string. A missing file gives "".
        /// </summary>
        public static string Get_ReadText(string path)
        {
            string mtext = "";

            if (File.Exists(path))
            {
                string[] lines = File.ReadAllLines(path);

                foreach (string line in lines)
                {
                    if (line.Length > 0)
                        mtext += line;
                }
            }

            return mtext;
        }

        /// <summary>
        /// The last character of value is dropped before splitting on commas. For example "a,b," is
        /// written as the two lines "a" and "b". An empty value throws.
        /// </summary>
        public static void Add_Text(string path, string value)
        {
            string[] alist = value.Substring(0, value.Length - 1).Split(new[] { "," }, StringSplitOptions.None);

            File.WriteAllLines(path, alist);
        }

        public static void Add_Text2(string path, string value)
        {
            File.WriteAllText(path, value);
        }

        /// <summary>
        /// text must be non-empty, or Substring throws.
        /// </summary>
        public static string str_lastdel(string text)
        {
            text = text.Substring(0, text.Length - 1);
            return text;
        }


        /// <summary>
        /// Name matching is a case-sensitive substring test. A null root returns null rather than
        /// an empty list.
        /// </summary>
        public static List<T> GetControlByNameLike<T>(Control controlToSearch, string nameOfControlsToFind, Boolean searchDescendants) where T : class
        {
            var controlsFound = new List<T>();
            if (controlToSearch == null) return null;
            foreach (Control control in controlToSearch.Controls)
            {

                if (control.Name.Contains(nameOfControlsToFind) && control.GetType() == typeof(T))
                {
                    controlsFound.Add(control as T);
                }
                if (searchDescendants)
                {
                    controlsFound.AddRange(GetControlByNameLike<T>(control, nameOfControlsToFind, true));
                }

            }

            return controlsFound;
        }

        /// <summary>
        /// Toggles every Button whose name contains a lowercase "b" anywhere in the tree under
        /// conColl.
        /// </summary>
        public static void ReSetButton(Control conColl, bool isdo)
        {
            List<Button> lblList = GetControlByNameLike<Button>(conColl, "b", true);

            if (lblList == null) return;

            int Max = lblList.Count;

            for (int i = 0; i < Max; i++)
            {
                lblList[i].Enabled = isdo;
            }
        }

        /// <summary>
        /// Returns the whole days of dt1 minus dt2, truncated toward zero. The result is negative
        /// when dt1 is earlier. Dates are parsed with the current culture.
        /// </summary>
        public static int getday_remain(string dt1, string dt2)
        {
            DateTime aa = Convert.ToDateTime(dt1);
            DateTime bb = Convert.ToDateTime(dt2);

            return Util.ToInt32(aa.Subtract(bb).Days);
        }

        /// <summary>
        /// Returns the first open form with that Name, or null.
        /// </summary>
        public static Form YNFrom(string formname)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.Name == formname)
                {
                    return form;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns a new Bitmap that the caller owns and should dispose.
        /// </summary>
        public static Image resizeImage(Image imgToResize, Size size)
        {
            return (Image)(new Bitmap(imgToResize, size));
        }

        /// <summary>
        /// Only strings made entirely of digit characters are converted. "-5", " 12", "1,000" and
        /// "" all give 0 instead of throwing. A digit string too large for int, such as
        /// "99999999999", still throws from Convert.ToInt32.
        /// </summary>
        public static int ToInt32(string param)
        {
            int retVal = 0;
            if (param == null || param.Length < 1) retVal = 0;
            else if (param.All(char.IsDigit)) retVal = Convert.ToInt32(param);

            return retVal;
        }

        public static int ToInt32(int param)
        {
            int retVal = Convert.ToInt32(param);

            return retVal;
        }
    }
}
