using lormeza.Module;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace lormeza
{
    /// <summary>
    /// 감리착안사항 picker: the doc/nonstate/paper texts of one 공종, returned one per line.
    /// </summary>
    public class FormFindPaper : FormFindCode
    {
        public string paper_code__ { get; set; }
        public string paper_code2__ { get; set; }

        public FormFindPaper()
        {
            Name = "FormFindPaper";
            Text = "착안사항";
        }

        protected override string code() { return paper_code__; }
        protected override string code2() { return paper_code2__; }

        protected override async Task<List<string[]>> get_rows()
        {
            return (await read_list("nonstate", "paper")).Select(d => d.ConvertTo<Paper>()).OrderBy(p => p.no)
                .Select(p => new[] { p.paper_code1, p.paper_code2, p.paper_code1, p.paper_code3 }).ToList();
        }
    }
}
