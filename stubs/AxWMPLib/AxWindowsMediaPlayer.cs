// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer), which
// needs COM and is not here. It decodes and renders nothing: it opens the address with
// System.Net.WebRequest, reads the stream at a nominal 128 kbit/s and reports the status that
// FrmMain shows, drawing that status and the address on its area.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace AxWMPLib
{
    public delegate void _WMPOCXEvents_BufferingEventHandler(object sender, _WMPOCXEvents_BufferingEvent e);
    public delegate void _WMPOCXEvents_DoubleClickEventHandler(object sender, _WMPOCXEvents_DoubleClickEvent e);
    public delegate void _WMPOCXEvents_MediaChangeEventHandler(object sender, _WMPOCXEvents_MediaChangeEvent e);
    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);
    public delegate void _WMPOCXEvents_MediaErrorEventHandler(object sender, _WMPOCXEvents_MediaErrorEvent e);
    public delegate void _WMPOCXEvents_EndOfStreamEventHandler(object sender, _WMPOCXEvents_EndOfStreamEvent e);
    public delegate void _WMPOCXEvents_KeyUpEventHandler(object sender, _WMPOCXEvents_KeyUpEvent e);

    public class _WMPOCXEvents_BufferingEvent { }
    public class _WMPOCXEvents_DoubleClickEvent { }
    public class _WMPOCXEvents_MediaChangeEvent { }
    /// <summary>
    /// This carries no data, whereas the interop PlayStateChange arguments give the new state in
    /// newState. Handlers here have to read status instead.
    /// </summary>
    public class _WMPOCXEvents_PlayStateChangeEvent { }
    public class _WMPOCXEvents_MediaErrorEvent { }
    public class _WMPOCXEvents_EndOfStreamEvent { }

    public class _WMPOCXEvents_KeyUpEvent
    {
        /// <summary>
        /// Only the key code is carried; the interop KeyUp event also has nShiftState, which this
        /// class lacks.
        /// </summary>
        public short nKeyCode;

        public _WMPOCXEvents_KeyUpEvent(short keyCode)
        {
            nKeyCode = keyCode;
        }
    }

    public class Settings
    {
        /// <summary>
        /// Plain fields that nothing here reads, so volume and mute change no sound, unlike Windows
        /// Media Player, where these settings set the output.
        /// </summary>
        public int volume;
        public bool mute;
    }

    public class Network
    {
        public int bufferingProgress;
    }

    public class Controls
    {
        private AxWindowsMediaPlayer player;

        public Controls(AxWindowsMediaPlayer player)
        {
            this.player = player;
        }

        public void play() { player.Play(); }
        public void pause() { player.Pause(); }
        public void stop() { player.Stop(); }
    }

    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private const int BytesPerSecond = 16000;
        private const int BufferBytes = BytesPerSecond;

        private string url = "";
        private string playerStatus = "";
        private volatile int session;
        private volatile bool paused;
        private Form screen;
        private Control home;
        private int homeIndex;

        public Settings settings = new Settings();
        public Network network = new Network();
        public Controls Ctlcontrols;
        public bool stretchToFit;
        public AxHost.State OcxState { get; set; }

        public event _WMPOCXEvents_BufferingEventHandler Buffering;
        public event _WMPOCXEvents_DoubleClickEventHandler DoubleClickEvent;
        public event _WMPOCXEvents_MediaChangeEventHandler MediaChange;
        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;
        public event _WMPOCXEvents_MediaErrorEventHandler MediaError;
        public event _WMPOCXEvents_EndOfStreamEventHandler EndOfStream;
        public event _WMPOCXEvents_KeyUpEventHandler KeyUpEvent;

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new Controls(this);
            BackColor = Color.Black;
            ForeColor = Color.White;
        }

        public void BeginInit() { }
        public void EndInit() { }

        public string status
        {
            get { return playerStatus; }
        }

        public string URL
        {
            get { return url; }
            // Setting the address always starts a new connection. The real control does this only
            // while settings.autoStart is on, and no such setting exists here.
            set
            {
                url = value;
                Open();
            }
        }

        public bool fullScreen
        {
            get { return screen != null; }
            set
            {
                if (value == fullScreen) return;
                if (value)
                {
                    home = Parent;
                    homeIndex = home.Controls.GetChildIndex(this);
                    screen = new Form();
                    screen.FormBorderStyle = FormBorderStyle.None;
                    screen.WindowState = FormWindowState.Maximized;
                    screen.TopMost = true;
                    Parent = screen;
                    screen.Show();
                    Focus();
                    return;
                }
                Parent = home;
                home.Controls.SetChildIndex(this, homeIndex);
                screen.Dispose();
                screen = null;
            }
        }

        internal void Play()
        {
            if (playerStatus == "Paused")
            {
                paused = false;
                SetStatus("Playing");
            }
            else if (url != "" && (playerStatus == "Stopped" || playerStatus == "Ready"))
                Open();
        }

        internal void Pause()
        {
            if (playerStatus != "Playing" && playerStatus != "Buffering") return;
            paused = true;
            SetStatus("Paused");
        }

        internal void Stop()
        {
            session++;
            paused = false;
            if (playerStatus != "" && playerStatus != "Ready")
                SetStatus("Stopped");
        }

        private void Open()
        {
            int mine = ++session;
            paused = false;
            network.bufferingProgress = 0;
            SetStatus("Connecting...");
            string address = url;
            new Thread(() => Read(address, mine)) { IsBackground = true }.Start();
        }

        // Runs off the UI thread; everything it reports is posted back to the UI thread.
        private void Read(string address, int mine)
        {
            Stream stream;
            try
            {
                stream = WebRequest.Create(address).GetResponse().GetResponseStream();
            }
            catch
            {
                Post(mine, () =>
                {
                    if (MediaError != null) MediaError(this, new _WMPOCXEvents_MediaErrorEvent());
                    SetStatus("Ready");
                });
                return;
            }
            byte[] buffer = new byte[4096];
            long total = 0;
            int n;
            try
            {
                while (mine == session && (n = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    total += n;
                    if (total < BufferBytes)
                    {
                        int progress = (int)(total * 100 / BufferBytes);
                        Post(mine, () => ShowProgress(progress));
                    }
                    else
                    {
                        Post(mine, () => ShowProgress(100));
                        Thread.Sleep(n * 1000 / BytesPerSecond);
                    }
                    while (paused && mine == session)
                        Thread.Sleep(50);
                }
            }
            catch { }
            stream.Close();
            Post(mine, () =>
            {
                SetStatus("Stopped");
                if (EndOfStream != null) EndOfStream(this, new _WMPOCXEvents_EndOfStreamEvent());
            });
        }

        private void ShowProgress(int progress)
        {
            if (paused) return;
            if (progress < 100)
            {
                network.bufferingProgress = progress;
                if (Buffering != null) Buffering(this, new _WMPOCXEvents_BufferingEvent());
                SetStatus("Buffering", true);
                return;
            }
            network.bufferingProgress = 100;
            if (playerStatus == "Playing") return;
            SetStatus("Playing");
            if (MediaChange != null) MediaChange(this, new _WMPOCXEvents_MediaChangeEvent());
        }

        private void Post(int mine, Action report)
        {
            try
            {
                BeginInvoke((MethodInvoker)delegate
                {
                    if (mine == session && !IsDisposed) report();
                });
            }
            catch (InvalidOperationException) { }
        }

        // PlayStateChange follows every change of status, and every step of the buffering progress.
        private void SetStatus(string newStatus, bool progressChanged = false)
        {
            if (newStatus == playerStatus && !progressChanged) return;
            playerStatus = newStatus;
            Invalidate();
            if (PlayStateChange != null) PlayStateChange(this, new _WMPOCXEvents_PlayStateChangeEvent());
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, playerStatus + Environment.NewLine + url, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (DoubleClickEvent != null) DoubleClickEvent(this, new _WMPOCXEvents_DoubleClickEvent());
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (KeyUpEvent != null) KeyUpEvent(this, new _WMPOCXEvents_KeyUpEvent((short)e.KeyValue));
        }

        protected override void Dispose(bool disposing)
        {
            session++;
            base.Dispose(disposing);
        }
    }
}
