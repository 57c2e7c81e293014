// Stands in for DevExpress.Utils (AppearanceObject, AppearanceOptions, DefaultBoolean) and the skin
// calls of DevExpress.Skins / DevExpress.UserSkins: plain colour and font holders read by the controls here.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
    }

    /// <summary>Colours and font of one part of a control; the owning control repaints when one changes.</summary>
    public class AppearanceObject
    {
        Color backColor, foreColor, borderColor;
        Font font;
        internal event Action Changed;

        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; Changed?.Invoke(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Changed?.Invoke(); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; Changed?.Invoke(); } }
        public Font Font { get => font; set { font = value; Changed?.Invoke(); } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }
}

namespace DevExpress.Skins
{
    /// <summary>Forms here are drawn by WinForms itself, so there are no skins to switch on.</summary>
    public static class SkinManager
    {
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>No extra skins exist here to register.</summary>
    public static class BonusSkins
    {
        public static void Register() { }
    }
}
