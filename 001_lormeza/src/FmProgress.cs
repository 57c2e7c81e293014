/*
 * Shows a borderless, topmost window with two DevExpress progress bars: the bottom bar is driven
 * by tag 1 and the top bar by tag 2. The Load handler gives both bars a 0-to-maxr range, a step of
 * 1 and percent text. Callers, possibly on worker threads, push values through InitProgressBar1,
 * which reapplies maxr and moves the update onto the UI thread when needed.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Google.Cloud.Firestore;
using System;


using System.Drawing;
using System.Windows.Forms;

namespace lormeza
{
    public partial class FmProgress : System.Windows.Forms.Form
    {

        #region Properties

        public string message { get; set; }

        #endregion

        public FmProgress()
        {
            InitializeComponent();

            this.Load += FmProgress_Load;
        }





        private void FmProgress_Load(object sender, EventArgs e)
        {
            

            progressBarControl.Properties.Step = 1;
            progressBarControl.Properties.PercentView = true;
            // maxr is read here and again on every update, so set it before the form is shown or
            // before the next value is pushed.
            progressBarControl.Properties.Maximum = maxr;
            progressBarControl.Properties.Minimum = 0;
            progressBarControl.Properties.StartColor = Color.Red;
            progressBarControl.Properties.EndColor = Color.Green;

            progressBarControl1.Properties.Step = 1;
            progressBarControl1.Properties.PercentView = true;
            progressBarControl1.Properties.Maximum = maxr;
            progressBarControl1.Properties.Minimum = 0;
            progressBarControl1.Properties.StartColor = Color.Red;
            progressBarControl1.Properties.EndColor = Color.Green;
            this.FormBorderStyle = FormBorderStyle.None;
            this.TopMost = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

            this.Width = 500;
          
            this.BackColor = Color.AliceBlue;
            this.FormBorderStyle = FormBorderStyle.None;

          

            
        }
        #region Methods

        /// <summary>
        /// Tags other than 1 and 2 are ignored, so no bar changes.
        /// </summary>
        public void InitProgressBar1(int value, int tag = 1)
        {
            if (tag == 1)
            {
                SetProgressValue(progressBarControl, value);

            }
            if (tag == 2)
            {
                SetProgressValue2(progressBarControl1, value);
            }
        }
       

        private void SetProgressValue(ProgressBarControl progressBar, int value)
        {
            progressBar.Properties.Maximum = maxr;
            // Invoke runs the update on the control's UI thread and blocks the calling thread
            // until it finishes.
            if (progressBar.InvokeRequired)
            {
                progressBar.Invoke(new MethodInvoker(() =>
                {
                    progressBar.Position = value;
                    // PerformStep adds Step after Position is set, so with Step 1 a value of 40
                    // displays 41.
                    progressBar.PerformStep();
                    // Update forces an immediate repaint of the bar instead of waiting for the
                    // next paint message.
                    progressBar.Update();
                }));
            }
            else
            {
                progressBar.Position = value;
                progressBar.PerformStep();
                progressBar.Update();
            }
        }
        /// <summary>
        /// Performs the same steps as SetProgressValue; InitProgressBar1 routes tag 2 here for the
        /// top bar.
        /// </summary>
        private void SetProgressValue2(ProgressBarControl progressBar, int value)
        {
            progressBar.Properties.Maximum = maxr;
            if (progressBar.InvokeRequired)
            {
                progressBar.Invoke(new MethodInvoker(() =>
                {
                    progressBar.Position = value;
                    progressBar.PerformStep();
                    progressBar.Update();
                }));
            }
            else
            {
                progressBar.Position = value;
                progressBar.PerformStep();
                progressBar.Update();
            }
        }
        /// <summary>
        /// Picks the fill colour by quarter of a 0–100 scale. Values 0–24, 25–49 and 50–74 each get
        /// their own colour, and anything else, including negatives and values of 75 or more, takes
        /// the last colour. For example, 60 matches the third branch.
        /// </summary>
        private void SetProgressColor(LabelProgressBar progressBar, int value)
        {
            if (0 <= value && value < 25)
            {
                progressBar.ProgressColor = Color.FromArgb(116, 182, 102);
            }
            else if (25 <= value && value < 50)
            {
                progressBar.ProgressColor = Color.FromArgb(118, 190, 219);
            }
            else if (50 <= value && value < 75)
            {
                progressBar.ProgressColor = Color.FromArgb(230, 176, 95);
            }
            else
            {
                progressBar.ProgressColor = Color.FromArgb(201, 92, 84);
            }
        }

        #endregion
    }
}
