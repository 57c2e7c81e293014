using lormeza.Module;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace lormeza
{
    /// <summary>
    /// 체크리스트 picker: the doc/{statediv}/super items of one 공종 or stage. ReturnValue1 is a
    /// comma list of item numbers; "N" before a number marks the 부적합 column.
    /// </summary>
    public class FormFindSuper : FormFindCode
    {
        public string super_code__ { get; set; }
        public string super_code2__ { get; set; }
        public string statediv { get; set; }

        public FormFindSuper()
        {
            Name = "FormFindSuper";
            Text = "체크리스트";
        }

        protected override string code() { return super_code__; }
        protected override string code2() { return super_code2__; }
        protected override bool numbers() { return true; }

        protected override async Task<List<string[]>> get_rows()
        {
            return (await read_list(statediv, "super")).Select(d => d.ConvertTo<Super>()).OrderBy(s => s.no)
                .Select(s => new[] { s.super_code1, s.super_code2, s.super_code4, s.super_code5 }).ToList();
        }
    }
}
