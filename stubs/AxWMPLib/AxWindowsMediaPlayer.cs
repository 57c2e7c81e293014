// Stands in for AxWMPLib.AxWindowsMediaPlayer and WMPLib.IWMPControls (the Windows Media Player ActiveX
// control, which cannot be hosted here): a plain control that shows the chosen file and the player's state
// in its Text; no media is decoded.
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize, WMPLib.IWMPControls
    {
        private string url = "";
        private bool opened;

        public AxWindowsMediaPlayer()
        {
            BackColor = System.Drawing.Color.Black;
            ForeColor = System.Drawing.Color.White;
        }

        public AxHost.State OcxState { get; set; }

        public WMPLib.IWMPControls Ctlcontrols => this;

        // Setting URL opens the file and starts playing it, as the player's autoStart does.
        public string URL
        {
            get => url;
            set { url = value ?? ""; Ctlcontrols.play(); }
        }

        public void close() { url = ""; opened = false; Show("Closed"); }

        void WMPLib.IWMPControls.play()
        {
            opened = url.Length > 0 && File.Exists(url);
            if (url.Length > 0) Show(opened ? "Playing" : "Media not found");
        }

        void WMPLib.IWMPControls.stop() { if (opened) Show("Stopped"); }

        void WMPLib.IWMPControls.pause() { if (opened) Show("Paused"); }

        private void Show(string state)
        {
            Text = url.Substring(url.LastIndexOfAny(new[] { '/', '\\' }) + 1) + "\n" + state;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}

namespace WMPLib
{
    public interface IWMPControls
    {
        void play();
        void stop();
        void pause();
    }
}
