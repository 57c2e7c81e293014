/*
 * Saves UI selections to the Report section of opt.ini in the executable's folder and restores
 * them later. It also looks up employees in the shared FSMain.sEmp list. Each set method writes a
 * grid's focused row handle, a combo's index or a raw string. The matching get method reads the
 * value back, with "0" as the default, and reapplies it only when the control has enough rows. The
 * grid and ComboBox overloads of a pair share one key, so a value saved from one control is
 * restored into the other.
 */
using System;
using System.Linq;
using lormeza.Module2;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;

namespace lormeza
{
    public class Common
    {
        public void set_worksum_Value(ref DevExpress.XtraGrid.Views.Grid.GridView gridView1)
        {
            Util.add_ini("Report", "worksumselect", gridView1.FocusedRowHandle.ToString(), FSMain.ExePath + "opt.ini");
        }
        public void set_worksum_Value(ref ComboBox comb)
        {
            Util.add_ini("Report", "worksumselect", comb.SelectedIndex.ToString(), FSMain.ExePath + "opt.ini");
        }
        public void get_worksum_Value(ref DevExpress.XtraGrid.Views.Grid.GridView gridView1)
        {
            int s_row;
            // A missing key yields the default "0", so a first run focuses the first row.
            s_row = Util.ToInt32(Util.read_ini("Report", "worksumselect", "0", 132, FSMain.ExePath + "opt.ini").ToString());
            // A saved index that the current, shorter row set cannot reach is ignored, and focus
            // stays where it was.
            if (gridView1.RowCount > s_row)
            {
                // Clearing first leaves the restored row as the only selected one, instead of
                // adding it to an earlier selection.
                gridView1.ClearSelection();
                gridView1.FocusedRowHandle = s_row;
                gridView1.SelectRow(s_row);
            }
        }
        public void get_worksum_Value(ref ComboBox comb)
        {
            int s_row;
            s_row = Util.ToInt32(Util.read_ini("Report", "worksumselect", "0", 132, FSMain.ExePath + "opt.ini").ToString());
            // A saved -1, written when nothing was selected, passes this check and clears the
            // selection.
            if (comb.Items.Count > s_row)
            {
                comb.SelectedIndex = s_row;
            }
        }
        public void set_worksum0_Value(ref DevExpress.XtraGrid.Views.Grid.GridView gridView1)
        {
            // The separate key worksumselect0 lets a second selection be kept apart from
            // worksumselect.
            Util.add_ini("Report", "worksumselect0", gridView1.FocusedRowHandle.ToString(), FSMain.ExePath + "opt.ini");
        }
        public void set_worksum0_Value(ref ComboBox combo)
        {
            Util.add_ini("Report", "worksumselect0", combo.SelectedIndex.ToString(), FSMain.ExePath + "opt.ini");
        }
        public void get_worksum0_Value(ref DevExpress.XtraGrid.Views.Grid.GridView gridView1)
        {
            int s_row0;
            s_row0 = Util.ToInt32(Util.read_ini("Report", "worksumselect0", "0", 132, FSMain.ExePath + "opt.ini").ToString());
            if (gridView1.RowCount > s_row0)
            {
                gridView1.ClearSelection();
                gridView1.FocusedRowHandle = s_row0;
                gridView1.SelectRow(s_row0);
            }
        }
        public void get_worksum0_Value(ref ComboBox comb)
        {
            int s_row0;
            s_row0 = Util.ToInt32(Util.read_ini("Report", "worksumselect0", "0", 132, FSMain.ExePath + "opt.ini").ToString());
            if (comb.Items.Count > s_row0)
            {
                comb.SelectedIndex = s_row0;
            }
        }
        public void set_workdt_Value(string dt)
        {
            Util.add_ini("Report", "workdt", dt, FSMain.ExePath + "opt.ini");
        }
        public void get_workdt_Value(ref DevExpress.XtraGrid.Views.Grid.GridView gridView1)
        {
            string s_row;
            // The stored workdt string is the ID value to search for, not a row index.
            s_row = Util.read_ini("Report", "workdt", "0", 132, FSMain.ExePath + "opt.ini").ToString();
            // Expanding first lets the row loop reach data rows that sit inside collapsed groups.
            gridView1.ExpandAllGroups();
            int s_row0 = get_index_Gridview(ref gridView1, "ID", s_row);
            if (gridView1.RowCount > s_row0)
            {
                gridView1.ClearSelection();
                gridView1.FocusedRowHandle = s_row0;
                gridView1.SelectRow(s_row0);
            }
        }
        /// <summary>
        /// Returns the first row handle whose ID cell equals the given string, or -1 if none does.
        /// The column read is the literal "ID", and keyField is not consulted. A cell holding a
        /// number never equals the string. IDs of three characters or fewer are skipped, so "A123"
        /// can match but "123" cannot.
        /// </summary>
        public int get_index_Gridview(ref DevExpress.XtraGrid.Views.Grid.GridView gridView1, string keyField, string a_work_id_)
        {
            int result = -1;
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                object id = gridView1.GetRowCellValue(i, "ID");
                if (id != null && id.ToString().Length > 3 && id.Equals(a_work_id_))
                {
                    result = i;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// 직원 이름을 반환
        /// </summary>
        /// <param name="DivName_">부서명</param>
        /// <param name="dt_">담당일(이 기간 동안 근무한 직원 이름)</param>
        /// <param name="email_">이메일 ref변수</param>
        /// <returns>직원 이름 반환</returns>
        private string get_emp_name(string DivName_, string dt_, ref string email_)
        {
            // Spaces are removed on both sides, so "Sales Team" finds an emp_div of "SalesTeam".
            // Contains makes this a substring match, and an empty name matches every employee.
            string tmp_comparedept = DivName_.Replace(" ", string.Empty);
            string tmp_ = "";

            int dt__ = 0;
            if (dt_.Length > 0)
            {
                // Dashes are dropped so a dashed date becomes an integer that can be compared with
                // begin_dt and end_dt. The range test includes both ends.
                dt__ = Util.ToInt32(dt_.Replace("-", string.Empty));
            }

            // The first match in list order wins. With no match the result is "" and email_ keeps
            // its incoming value.
            for (int k = 0; k < FSMain.sEmp.Count(); k++)
            {
                if (FSMain.sEmp[k].emp_div.Replace(" ", string.Empty).Contains(tmp_comparedept))
                {
                    if (dt_.Length > 0)
                    {
                        int tmp_begin_dt = Util.ToInt32(FSMain.sEmp[k].begin_dt);
                        int tmp_end_dt = Util.ToInt32(FSMain.sEmp[k].end_dt);
                        if (dt__ >= tmp_begin_dt && dt__ <= tmp_end_dt)
                        {
                            tmp_ = FSMain.sEmp[k].emp_name.ToString();
                            email_ = FSMain.sEmp[k].emp_email.ToString();
                            break;
                        }
                    }
                    else
                    {
                        tmp_ = FSMain.sEmp[k].emp_name.ToString();
                        email_ = FSMain.sEmp[k].emp_email.ToString();
                        break;
                    }
                }
            }
            return tmp_;
        }
        public string get_emp(string div_up, string tday_, ref string email_)
        {
            return get_emp_name(div_up, tday_, ref email_);
        }
    }
}
