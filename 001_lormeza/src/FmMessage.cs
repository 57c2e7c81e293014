/*
 * Shows a wait form without a control box. The caption and description passed through the WaitForm
 * overrides are copied onto its progress panel, SetText changes only the panel caption, and
 * ClosePanel closes the form.
 */
using DevExpress.XtraWaitForm;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace lormeza
{
    public partial class FmMessage : WaitForm
    {
        public FmMessage()
        {
            InitializeComponent();
            // AutoSize lets the panel grow to fit long captions and descriptions.
            progressPanel1.AutoSize = true;
        }
        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            progressPanel1.Caption = caption;
        }
        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            progressPanel1.Description = description;
        }
        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
        }

        public void SetText(string data)
        {
            progressPanel1.Caption = data;
            
        }
        public void ClosePanel()
        {
            this.Close();
            // Once this field is cleared, later SetText, SetCaption or SetDescription calls on
            // this instance throw NullReferenceException.
            progressPanel1 = null;
        }

        private void FmMessage_Load(object sender, EventArgs e)
        {

        }
    }
}
