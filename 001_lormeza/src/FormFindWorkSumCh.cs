/*
 * Shows a dialog of up to nine checkbox rows whose states are read from and written back to a
 * comma-separated string of "1"/"0" flags. The caller sets paraCount__, paraDiv__ and paraData__
 * before the form loads. On Load, get_Init picks a title from paraDiv__, hides all nine rows, then
 * shows the first paraCount__ and ticks each from its matching flag. Apply rebuilds the flag
 * string from those rows into ReturnValue1 and closes with OK. Cancel closes with Cancel and sets
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace lormeza
{
    public partial class FormFindWorkSumCh : Form
    {
        /// <summary>
        /// Number of rows to show and encode, used as a 1-based index into the controls named
        /// "c1".."c9" and "pn_c1".."pn_c9".
        /// </summary>
        public int paraCount__ { get; set; }
        public string paraDiv__ { get; set; }
        public string paraData__ { get; set; }

        public string ReturnValue1 { get; set; }

        public FormFindWorkSumCh()
        {
            InitializeComponent();
        }

        private void FormFindWorkSumCh_Load(object sender, EventArgs e)
        {
            get_Init();
        }

        private void get_Init()
        {
            if (paraDiv__.Contains("w26_desc"))
            {
                this.Text = "기초";
            }
            else if (paraDiv__.Contains("w27_desc"))
            {
                this.Text = "옥탑";
            }
            else if (paraDiv__.Contains("w28_desc"))
            {
                this.Text = "지붕";
            }
            
            // Example: "1,0,1" splits into three flags, so with paraCount__ 3 the boxes c1 and c3
            // end up checked.
            string[] pStr = paraData__.Split(new string[] { "," }, StringSplitOptions.None);

            // Hide every row first so that only the first paraCount__ rows are visible after the
            // next loop.
            for (int i = 1; i <= 9; i++)
            {
                var c__ = Util.GetControlByName<CheckBox>(this, "c" + i.ToString(), true);
                var pn__ = Util.GetControlByName<Panel>(this, "pn_c" + i.ToString(), true)[0];
                pn__.Visible = false;
                c__[0].Visible = false;
            }
            for (int i = 1; i <= paraCount__; i++)
            {
                var c__ = Util.GetControlByName<CheckBox>(this, "c" + i.ToString(), true);
                var pn__ = Util.GetControlByName<Panel>(this, "pn_c" + i.ToString(), true)[0];
                pn__.Visible = true;
                c__[0].Visible = true;
                // Rows beyond the supplied flags keep their existing checked state.
                if (pStr.Length >= i)
                {
                    if (pStr[i - 1].Equals("1"))
                    {
                        c__[0].Checked = true;
                    }
                    else
                    {
                        c__[0].Checked = false;
                    }
                }
            }


        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            string tempStr = "";
            for (int i = 1; i <= paraCount__; i++)
            {
                var c__ = Util.GetControlByName<CheckBox>(this, "c" + i.ToString(), true);
                if (c__[0].Checked)
                {
                    tempStr += "1,";
                }
                else
                {
                    tempStr += "0,";
                }
            }
            // Drops the trailing comma, so three rows with only c2 checked give "0,1,0". With zero
            // rows the string stays empty.
            if (tempStr.Length > 0)
            {
                tempStr = tempStr.Remove(tempStr.Length - 1);
            }

            ReturnValue1 = tempStr;
            
            DialogResult = DialogResult.OK;
            
            this.Close();
        }

        private void btnCanel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
