using System;
using System.Windows.Forms;

namespace lormeza
{
    /// <summary>
    /// Shows the PDF at path. When findtext is given (the help topics of Help.filereadpdf), the
    /// viewer goes to the first page that holds it.
    /// </summary>
    public partial class FormPDF : Form
    {
        public string path { get; set; }
        public string findtext { get; set; }

        public FormPDF()
        {
            InitializeComponent();
        }

        private void FormPDF_Load(object sender, EventArgs e)
        {
            this.Text = System.IO.Path.GetFileName(path);
            pdfViewer1.LoadDocument(path);
            if (!string.IsNullOrEmpty(findtext))
            {
                pdfViewer1.FindText(findtext);
            }
        }
    }
}
