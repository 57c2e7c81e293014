using System.Drawing;
using System.Windows.Forms;

namespace GalleRex
{
    /// <summary>
    /// Selects the text a progress bar shows while work runs.
    /// </summary>
    public enum ProgressBarDisplayMode
    {
        NoText,
        Percentage,
        CurrProgress,
        CustomText,
        TextAndPercentage,
        TextAndCurrProgress
    }

    /// <summary>
    /// A progress bar that paints its own bar colour and a text over the bar.
    /// </summary>
    public class LabelProgressBar : ProgressBar
    {
        public string CustomText { get; set; } = "";
        public Color ProgressColor { get; set; } = Color.LightGreen;
        public Color TextColor { get; set; } = Color.Black;
        public Font TextFont { get; set; } = SystemFonts.DefaultFont;
        public ProgressBarDisplayMode VisualMode { get; set; } = ProgressBarDisplayMode.CurrProgress;

        public LabelProgressBar()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        private string BarText()
        {
            string percent = (Maximum > Minimum ? (Value - Minimum) * 100 / (Maximum - Minimum) : 0) + "%";
            string progress = Value + "/" + Maximum;
            switch (VisualMode)
            {
                case ProgressBarDisplayMode.Percentage: return percent;
                case ProgressBarDisplayMode.CurrProgress: return progress;
                case ProgressBarDisplayMode.CustomText: return CustomText;
                case ProgressBarDisplayMode.TextAndPercentage: return CustomText + " " + percent;
                case ProgressBarDisplayMode.TextAndCurrProgress: return CustomText + " " + progress;
                default: return "";
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rect = ClientRectangle;
            e.Graphics.FillRectangle(SystemBrushes.Control, rect);
            if (Maximum > Minimum)
            {
                rect.Width = (int)((long)rect.Width * (Value - Minimum) / (Maximum - Minimum));
            }
            using (var brush = new SolidBrush(ProgressColor))
            {
                e.Graphics.FillRectangle(brush, rect);
            }
            TextRenderer.DrawText(e.Graphics, BarText(), TextFont, ClientRectangle, TextColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
