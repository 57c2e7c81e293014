// Stands in for DevExpress.XtraEditors (ProgressBarControl, CalcEdit, SeparatorControl, ControlNavigator),
// DevExpress.XtraEditors.Controls (EditorButton, ButtonPredefines, collections) and
// DevExpress.XtraEditors.Repository (the RepositoryItem settings objects): small WinForms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        internal ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection
    {
        internal readonly List<EditorButton> Items = new List<EditorButton>();
        public void AddRange(EditorButton[] buttons) => Items.AddRange(buttons);
    }

    public class ComboBoxItemCollection
    {
        internal readonly List<object> Items = new List<object>();
        public void AddRange(object[] items) => Items.AddRange(items);
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; the editor that owns them repaints when one changes.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal event Action Changed;
        protected void OnChanged() => Changed?.Invoke();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RepositoryItemCollection
    {
        readonly List<RepositoryItem> items = new List<RepositoryItem>();
        public int Add(RepositoryItem item) { items.Add(item); return items.Count - 1; }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemButtonEdit : RepositoryItem
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemCalcEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemBaseProgressBar : RepositoryItem
    {
        int maximum = 100, minimum, step = 10;
        bool percentView, showTitle;
        Color startColor = Color.Empty, endColor = Color.Empty;

        public RepositoryItemBaseProgressBar() { Appearance.Changed += OnChanged; }
        public int Maximum { get => maximum; set { maximum = value; OnChanged(); } }
        public int Minimum { get => minimum; set { minimum = value; OnChanged(); } }
        public int Step { get => step; set { step = value; OnChanged(); } }
        public bool PercentView { get => percentView; set { percentView = value; OnChanged(); } }
        public bool ShowTitle { get => showTitle; set { showTitle = value; OnChanged(); } }
        public Color StartColor { get => startColor; set { startColor = value; OnChanged(); } }
        public Color EndColor { get => endColor; set { endColor = value; OnChanged(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class RepositoryItemProgressBar : RepositoryItemBaseProgressBar { }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A bar filled from Minimum to Position, in a gradient from StartColor to EndColor.</summary>
    public class ProgressBarControl : Control
    {
        int position;

        public ProgressBarControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Properties.Changed += () => { Position = position; Invalidate(); };
        }

        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();

        public int Position
        {
            get => position;
            set { position = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value)); Invalidate(); }
        }

        public void PerformStep() => Position = position + Properties.Step;

        protected override void OnPaint(PaintEventArgs e)
        {
            var p = Properties;
            var back = p.Appearance.BackColor.IsEmpty ? SystemColors.Control : p.Appearance.BackColor;
            e.Graphics.Clear(back);
            var box = new Rectangle(0, 0, Width - 1, Height - 1);
            int range = p.Maximum - p.Minimum;
            double part = range > 0 ? (double)(position - p.Minimum) / range : 0;
            int filled = (int)(box.Width * part);
            if (filled > 0)
            {
                var start = p.StartColor.IsEmpty ? SystemColors.Highlight : p.StartColor;
                var end = p.EndColor.IsEmpty ? start : p.EndColor;
                var bar = new Rectangle(1, 1, filled, box.Height - 1);
                using (var brush = new LinearGradientBrush(new Rectangle(0, 0, Math.Max(box.Width, 1), box.Height), start, end, LinearGradientMode.Horizontal))
                    e.Graphics.FillRectangle(brush, bar);
            }
            e.Graphics.DrawRectangle(SystemPens.ControlDark, box);
            if (p.ShowTitle || p.PercentView)
            {
                string text = p.PercentView ? ((int)Math.Round(part * 100)) + "%" : position.ToString();
                var fore = p.Appearance.ForeColor.IsEmpty ? ForeColor : p.Appearance.ForeColor;
                TextRenderer.DrawText(e.Graphics, text, Font, box, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }

    /// <summary>A text box for numbers; its buttons are only kept.</summary>
    public class CalcEdit : TextBox
    {
        public RepositoryItemCalcEdit Properties { get; } = new RepositoryItemCalcEdit();
    }

    /// <summary>A thin horizontal line across the middle of the control.</summary>
    public class SeparatorControl : Control, ISupportInitialize
    {
        public SeparatorControl() { SetStyle(ControlStyles.ResizeRedraw, true); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            int y = Height / 2;
            e.Graphics.DrawLine(SystemPens.ControlDark, Padding.Left, y, Width - Padding.Right - 1, y);
        }
    }

    /// <summary>The grid's record navigator; the grid here does not show one.</summary>
    public class ControlNavigator : Control
    {
        public ControlNavigator() { Visible = false; }
    }
}
