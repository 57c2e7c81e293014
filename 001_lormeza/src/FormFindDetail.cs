using lormeza.Module;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace lormeza
{
    /// <summary>
    /// 세부내용 picker: the doc/nonstate/detail texts of one stage, returned one per line.
    /// </summary>
    public class FormFindDetail : FormFindCode
    {
        public string detail_code__ { get; set; }
        public string detail_code2__ { get; set; }

        public FormFindDetail()
        {
            Name = "FormFindDetail";
            Text = "세부내용";
        }

        protected override string code() { return detail_code__; }
        protected override string code2() { return detail_code2__; }

        protected override async Task<List<string[]>> get_rows()
        {
            return (await read_list("nonstate", "detail")).Select(d => d.ConvertTo<Detail>()).OrderBy(p => p.no)
                .Select(p => new[] { p.detail_code1, p.detail_code2, p.detail_code1, p.detail_code3 }).ToList();
        }
    }
}
