/*
 * Dialog that shows up to nine labelled combo boxes, fills them from a comma-separated string and
 * returns the edited values joined by commas. The caller sets paraDiv__, paraCount__ and
 * paraData__ before the form loads. Load runs get_Init, which picks the title and the list items
 * from paraDiv__. Apply reads c1 through the paraCount__-th box into ReturnValue1 and closes with
 * OK, while Cancel closes without setting it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace lormeza
{
    public partial class FormFindWorkSumC : Form
    {
        public FormFindWorkSumC()
        {
            InitializeComponent();
        }

        private void FormFindWorkSumC_Load(object sender, EventArgs e)
        {
            get_Init();
        }
        

        /// <summary>
        /// The title comes from the first key found in paraDiv__; if none matches, the designer
        /// title stays. Every row is hidden first, then only the first paraCount__ rows are shown,
        /// so rows beyond the count stay hidden.
        /// </summary>
        private void get_Init()
        {
            // 제목 처리
            if (paraDiv__.Contains("w34_desc"))
            {
                this.Text = "건축동명";
            }
            else if (paraDiv__.Contains("w06_architectural_drawing"))
            {
                this.Text = "건물용도";
            }
            else if (paraDiv__.Contains("w09_building_structure"))
            {
                this.Text = "건물구조";
            }

            // 동명 분리
            string[] name = paraData__.Split(new string[] { "," }, StringSplitOptions.None);

            // panel 콤보박스 전부 초기화
            for (int i = 1; i <= 9; i++)
            {
                // Controls are looked up by built name, so rows depend on the designer names
                // c1..c9 and pn_c1..pn_c9, and only the first match is used.
                var cb = Util.GetControlByName<ComboBox>(this, "c" + i.ToString(), true);
                var panel = Util.GetControlByName<Panel>(this, "pn_c" + i.ToString(), true);
                panel[0].Visible = false;
                cb[0].Visible = false;
            }

            // panel 콤보박스 보이기
            for (int i = 1; i <= paraCount__; i++)
            {
                var cb = Util.GetControlByName<ComboBox>(this, "c" + i.ToString(), true);
                var panel = Util.GetControlByName<Panel>(this, "pn_c" + i.ToString(), true);
                cb[0].Visible = true;

                // 건물용도
                if (paraDiv__.Contains("w06_architectural_drawing"))
                {
                    cb[0].Items.Add("단독주택");
                    cb[0].Items.Add("공동주택");
                    cb[0].Items.Add("제1종 근린생활시설");
                    cb[0].Items.Add("제2종 근린생활시설");
                    cb[0].Items.Add("문화 및 집회시설");
                    cb[0].Items.Add("종교시설");
                    cb[0].Items.Add("판매시설");
                    cb[0].Items.Add("운수시설");
                    cb[0].Items.Add("의료시설");
                    cb[0].Items.Add("교육연구시설");
                    cb[0].Items.Add("노유자(노인 및 어린이)시");
                    cb[0].Items.Add("수련시설");
                    cb[0].Items.Add("운동시설");
                    cb[0].Items.Add("업무시설");
                    cb[0].Items.Add("숙박시설");
                    cb[0].Items.Add("위락시설");
                    cb[0].Items.Add("공장");
                    cb[0].Items.Add("창고시설");
                    cb[0].Items.Add("위험물 저장 및 처리 시설");
                    cb[0].Items.Add("자동차 관련 시설");
                    cb[0].Items.Add("동물 및 식물 관련 시설");
                    cb[0].Items.Add("자원순환 관련 시설");
                    cb[0].Items.Add("교정 및 군사 시설");
                    cb[0].Items.Add("방송통신시설");
                    cb[0].Items.Add("발전시설");
                    cb[0].Items.Add("묘지 관련 시설");
                    cb[0].Items.Add("관광 휴게시설");
                    cb[0].Items.Add("그 밖에 대통령령으로 정하는 시설");
                }

                // 건물구조
                else if (paraDiv__.Contains("w09_building_structure"))
                {
                    cb[0].Items.Add("철근콘크리트조(RC조)");
                    cb[0].Items.Add("철골철근콘크리트조(SRC조)");
                    cb[0].Items.Add("철골조");
                    cb[0].Items.Add("경량철골조");
                    cb[0].Items.Add("강파이프조");
                    cb[0].Items.Add("조적조");
                    cb[0].Items.Add("판넬조");
                }
                panel[0].Visible = true;

                // 동명 복구
                if (name.Length >= i)
                {
                    cb[0].Text = name[i - 1];
                }
            }
            
        }

        /// <summary>
        /// Values are joined in row order, so position i in the result matches entry i of
        /// paraData__.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            string value1 = "";
            for (int i = 1; i <= paraCount__; i++)
            {
                var cb = Util.GetControlByName<ComboBox>(this, "c" + i.ToString(), true);
                value1 = value1 + cb[0].Text + ",";
            }
            // Drops the trailing comma the loop leaves: "A,B," becomes "A,B".
            value1 = value1.Remove(value1.Length - 1);
            this.ReturnValue1 = value1;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// ReturnValue1 is not touched, so callers should read it only after an OK result.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// These are read in Load, so they must be set before the form is shown.
        /// </summary>
        public int paraCount__ { get; set; }
        public string paraDiv__ { get; set; }
        public string paraData__ { get; set; }
        public string ReturnValue1 { get; set; }
    }
}
