// Stands in for DevExpress.XtraWaitForm (WaitForm, ProgressPanel) and DevExpress.XtraSplashScreen
// (SplashScreenManager): a wait window shown beside the working form and driven by commands.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraWaitForm
{
    /// <summary>A borderless window that tells the user to wait; subclasses show the texts and react to commands.</summary>
    public class WaitForm : Form
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
        }

        internal string Caption { get; private set; }
        internal string Description { get; private set; }

        public virtual void SetCaption(string caption) => Caption = caption;
        public virtual void SetDescription(string description) => Description = description;
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    /// <summary>A turning wheel with a caption and a description under it.</summary>
    public class ProgressPanel : Control
    {
        string caption = "Please Wait", description = "Loading ...";
        int angle;
        readonly Timer timer = new Timer { Interval = 100 };

        public ProgressPanel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            Appearance.Changed += Invalidate;
            timer.Tick += (s, e) => { angle = (angle + 30) % 360; Invalidate(); };
            timer.Start();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string Caption { get => caption; set { caption = value; Relayout(); } }
        public string Description { get => description; set { description = value; Relayout(); } }

        public override bool AutoSize { get => base.AutoSize; set { base.AutoSize = value; Relayout(); } }

        Font BoldFont => new Font(Font, FontStyle.Bold);

        public override Size GetPreferredSize(Size proposedSize)
        {
            using (var bold = BoldFont)
            {
                var c = TextRenderer.MeasureText(caption ?? "", bold);
                var d = TextRenderer.MeasureText(description ?? "", Font);
                return new Size(Height + Math.Max(c.Width, d.Width) + 8, Math.Max(Height, c.Height + d.Height + 6));
            }
        }

        void Relayout()
        {
            if (AutoSize) Size = GetPreferredSize(Size.Empty);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Appearance.Options.UseBackColor && Appearance.BackColor != Color.Transparent)
                e.Graphics.Clear(Appearance.BackColor);
            var g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            int d = Math.Min(Height, 40) - 8;
            var wheel = new Rectangle(4, (Height - d) / 2, d, d);
            for (int i = 0; i < 12; i++)
            {
                int alpha = 40 + ((i * 30 + 360 - angle) % 360) * 215 / 360;
                using (var pen = new Pen(Color.FromArgb(alpha, SystemColors.Highlight), 3))
                    g.DrawArc(pen, wheel, i * 30, 15);
            }
            int x = wheel.Right + 8;
            using (var bold = BoldFont)
            {
                var c = TextRenderer.MeasureText(caption ?? "", bold);
                TextRenderer.DrawText(g, caption, bold, new Point(x, Height / 2 - c.Height), ForeColor);
                TextRenderer.DrawText(g, description, Font, new Point(x, Height / 2 + 2), ForeColor);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Keeps one wait form on screen at a time, on the thread that showed it.</summary>
    public class SplashScreenManager
    {
        static WaitForm form;

        /// <summary>The manager of the wait form; commands sent while no form is shown are dropped.</summary>
        public static SplashScreenManager Default { get; } = new SplashScreenManager();

        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (form != null && !form.IsDisposed)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("The splash form has already been shown.");
                return;
            }
            form = (WaitForm)Activator.CreateInstance(type);
            if (parentForm != null) form.Show(parentForm); else form.Show();
            form.Refresh();
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            var f = form;
            form = null;
            if (f == null || f.IsDisposed)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("The splash form has already been closed.");
                return;
            }
            OnFormThread(f, () => { f.Close(); f.Dispose(); });
        }

        public void SendCommand(Enum cmd, object arg)
        {
            var f = form;
            if (f != null && !f.IsDisposed)
                OnFormThread(f, () => { f.ProcessCommand(cmd, arg); f.Refresh(); });
        }

        static void OnFormThread(Form f, Action a)
        {
            if (f.InvokeRequired) f.Invoke(a); else a();
        }
    }
}
