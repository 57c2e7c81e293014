/*
 * Edits up to nine comma-separated values, one text box per value, and returns them joined again
 * in ReturnValue1. The caller sets paraCount__, the number of boxes to show, and paraData__, the
 * comma-separated values, before the form loads. Load hides all nine rows, then shows and fills
 * the first paraCount__ of them. Apply reads those same boxes back in order.
 */
using DevExpress.Data.Filtering;
using Firebase.Auth;
using Google.Cloud.Firestore;
using Google.Cloud.Firestore.V1;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace lormeza
{
    public partial class FormFindWorkSum : Form
    {
        public int paraCount__ { get; set; }
        public string paraDiv__ { get; set; }
        public string paraData__ { get; set; }
        public string ReturnValue1 { get; set; }

        public FormFindWorkSum()
        {
            InitializeComponent();
        }

        private void FormFindWorkSum_Load(object sender, EventArgs e)
        {
            get_Init();
        }

        private void get_Init()
        {
            // The checks are else-if, so only the first matching key sets the title; any other key
            // keeps the designer title.
            if (paraDiv__.Contains("w08_building_scale"))
            {
                this.Text = "건축규모지하";
            }else if (paraDiv__.Contains("w07_building_scale"))
            {
                this.Text = "건축규모지상";
            }else if (paraDiv__.Contains("w11_yeon_area"))
            {
                this.Text = "연면적";
            }

            string[] valur_ = paraData__.Split(',');

            // Every row is hidden first, so rows beyond paraCount__ stay hidden.
            for (int i = 1; i <= 9; i++)
            {
                List<TextBox> _findControl = Util.GetControlByName<TextBox>(this, "c" + i.ToString(), true);
                List<Panel> _findControlPn = Util.GetControlByName<Panel>(this, "pn_c" + i.ToString(), true);
                _findControlPn[0].Visible = false;

                _findControl[0].Visible = false;
            }

            for (int i = 1; i <= paraCount__; i++)
            {
                List<TextBox> _findControl = Util.GetControlByName<TextBox>(this, "c" + i.ToString(), true);
                List<Panel> _findControlPn = Util.GetControlByName<Panel>(this, "pn_c" + i.ToString(), true);
                _findControl[0].Visible = true;
                _findControlPn[0].Visible = true;

                // This skips indexes past the supplied values. For example, paraData__ "10,20"
                // with paraCount__ 3 fills c1 with "10" and c2 with "20", and leaves c3 unchanged.
                if (valur_.Length >= i)
                {
                    _findControl[0].Text = valur_[i - 1];
                }               
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            string tempChck = "";

            // Each visible box adds its text plus a comma, so boxes holding "10", "20" and ""
            // build "10,20,,".
            for (int i = 1; i <= paraCount__; i++)
            {
                List<TextBox> _findControl = Util.GetControlByName<TextBox>(this, "c" + i.ToString(), true);
                tempChck += _findControl[0].Text + ",";         
            }
            // With paraCount__ of 1 or more, this drops the final comma, turning "10,20,," into
            // "10,20,".
            tempChck = tempChck.Remove(tempChck.Length - 1);
            ReturnValue1 = tempChck;


            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
