// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer and WMPLib),
// a device and renderer that can't run here. It decodes and shows no video: it keeps a real playback
// clock for the file it was given, raises PlayStateChange and PositionChange from the message loop,
// toggles play and pause on a click, and paints the file's name, the state and the position.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3
    }

    public interface IWMPControls
    {
        double currentPosition { get; set; }
        void play();
        void pause();
        void stop();
    }
}

namespace AxWMPLib
{
    /// <summary>
    /// This stub's event carries no newState field, unlike WMPLib's, where handlers can read the
    /// new state from e.newState.
    /// </summary>
    public class _WMPOCXEvents_PlayStateChangeEvent
    {
    }

    public class _WMPOCXEvents_PositionChangeEvent
    {
    }

    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);
    public delegate void _WMPOCXEvents_PositionChangeEventHandler(object sender, _WMPOCXEvents_PositionChangeEvent e);

    public class AxWindowsMediaPlayer : Control, ISupportInitialize, WMPLib.IWMPControls
    {
        private string url = string.Empty;
        private double position;
        private readonly Stopwatch clock = new Stopwatch();
        private WMPLib.WMPPlayState state = WMPLib.WMPPlayState.wmppsStopped;
        private readonly System.Windows.Forms.Timer repaint = new System.Windows.Forms.Timer();

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;
        public event _WMPOCXEvents_PositionChangeEventHandler PositionChange;

        public AxWindowsMediaPlayer()
        {
            BackColor = Color.Black;
            ForeColor = Color.White;
            repaint.Interval = 100;
            repaint.Tick += delegate { Invalidate(); };
        }

        public AxHost.State OcxState { get; set; }

        public string URL
        {
            get { return url; }
            set
            {
                // Setting the URL leaves this stub stopped, unlike Windows Media Player, whose
                // default autoStart setting starts playback as soon as the URL is set.
                url = value;
                position = 0;
                clock.Reset();
                SetState(WMPLib.WMPPlayState.wmppsStopped);
            }
        }

        public WMPLib.IWMPControls Ctlcontrols
        {
            get { return this; }
        }

        public WMPLib.WMPPlayState playState
        {
            get { return state; }
        }

        public double currentPosition
        {
            // This stub's position keeps growing without limit and playback never ends on its own,
            // unlike Windows Media Player, which stops when it reaches the end of the media.
            get { return position + clock.Elapsed.TotalSeconds; }
            set
            {
                position = value;
                if (clock.IsRunning)
                    clock.Restart();
                else
                    clock.Reset();
                Raise(delegate { if (PositionChange != null) PositionChange(this, new _WMPOCXEvents_PositionChangeEvent()); });
                Invalidate();
            }
        }

        public void play()
        {
            clock.Start();
            SetState(WMPLib.WMPPlayState.wmppsPlaying);
        }

        // as in Windows Media Player, pause does nothing unless the file plays
        public void pause()
        {
            if (state != WMPLib.WMPPlayState.wmppsPlaying)
                return;
            position = currentPosition;
            clock.Reset();
            SetState(WMPLib.WMPPlayState.wmppsPaused);
        }

        public void stop()
        {
            position = 0;
            clock.Reset();
            SetState(WMPLib.WMPPlayState.wmppsStopped);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void SetState(WMPLib.WMPPlayState newState)
        {
            repaint.Enabled = newState == WMPLib.WMPPlayState.wmppsPlaying;
            Invalidate();
            if (newState == state)
                return;
            state = newState;
            Raise(delegate { if (PlayStateChange != null) PlayStateChange(this, new _WMPOCXEvents_PlayStateChangeEvent()); });
        }

        // Windows Media Player raises its events from the message loop, after the call has returned.
        private void Raise(SendOrPostCallback raise)
        {
            SynchronizationContext.Current.Post(raise, null);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (state == WMPLib.WMPPlayState.wmppsPlaying)
                pause();
            else
                play();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = Path.GetFileName(url) + Environment.NewLine + state + Environment.NewLine
                + TimeSpan.FromTicks((long)(currentPosition * TimeSpan.TicksPerSecond)).ToString(@"hh\:mm\:ss\.fff");
            using (Brush brush = new SolidBrush(ForeColor))
                e.Graphics.DrawString(text, Font, brush, 8, 8);
        }
    }
}
