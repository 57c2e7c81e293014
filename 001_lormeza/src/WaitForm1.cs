using DevExpress.XtraWaitForm;
using System;
using System.Windows.Forms;

namespace lormeza
{
    /// <summary>
    /// The wait form that showPro puts on screen through SplashScreenManager. Built from FmMessage;
    /// the bar under the panel follows the SetProgress / SetProgressMax commands.
    /// </summary>
    public partial class WaitForm1 : WaitForm
    {
        public WaitForm1()
        {
            InitializeComponent();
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
            switch ((SplashScreenCommand)cmd)
            {
                case SplashScreenCommand.SetDescription:
                    SetDescription(Convert.ToString(arg));
                    break;
                case SplashScreenCommand.SetProgressMax:
                    progressBar1.Maximum = Math.Max(Convert.ToInt32(arg), 1);
                    break;
                case SplashScreenCommand.SetProgress:
                    progressBar1.Value = Math.Max(0, Math.Min(Convert.ToInt32(arg), progressBar1.Maximum));
                    break;
            }
        }

        public enum SplashScreenCommand
        {
            SetDescription,
            SetProgress,
            SetProgressMax
        }
    }
}
