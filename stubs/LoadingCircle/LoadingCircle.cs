// Stand-in for the third-party MRG LoadingCircle spinner control (MRG.Controls.UI.LoadingCircle):
// a small working spinner with only the members that CalSync's MainForm and its designer set.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MRG.Controls.UI
{
    /// <summary>
    /// A spinner: while Active, a ring of spokes, the bright one in the full colour and those behind
    /// it fading out, the bright spoke moving on at each timer tick. Draws nothing while inactive.
    /// </summary>
    public class LoadingCircle : Control
    {
        /// <summary>Named sets of radius and spoke values.</summary>
        public enum StylePresets
        {
            /// <summary>Twelve thin spokes filling a 25 px square.</summary>
            MacOSX,
            /// <summary>Leaves the values as they are.</summary>
            Custom
        }

        #region Private Members

        private readonly Timer timer;
        private bool active;
        private int numberSpoke;
        private int currentSpoke;
        private StylePresets stylePreset;

        #endregion

        /// <summary>Creates an inactive, double-buffered spinner in the MacOSX style.</summary>
        public LoadingCircle()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            this.Color = Color.DarkGray;
            this.StylePreset = StylePresets.MacOSX;
            this.timer = new Timer { Interval = 80 };
            this.timer.Tick += this.Timer_Tick;
        }

        #region Properties

        /// <summary>Whether the spinner turns and is drawn.</summary>
        public bool Active
        {
            get { return this.active; }
            set
            {
                this.active = this.timer.Enabled = value;
                this.Invalidate();
            }
        }

        /// <summary>The colour of the bright spoke; the others fade from it.</summary>
        public Color Color { get; set; }

        /// <summary>Distance in pixels from the centre to the inner end of each spoke.</summary>
        public int InnerCircleRadius { get; set; }

        /// <summary>Distance in pixels from the centre to the outer end of each spoke.</summary>
        public int OuterCircleRadius { get; set; }

        /// <summary>The width of each spoke in pixels.</summary>
        public int SpokeThickness { get; set; }

        /// <summary>The number of spokes (at least 1).</summary>
        public int NumberSpoke
        {
            get { return this.numberSpoke; }
            set { this.numberSpoke = Math.Max(1, value); }
        }

        /// <summary>Milliseconds between two steps of the bright spoke.</summary>
        public int RotationSpeed
        {
            get { return this.timer.Interval; }
            set { this.timer.Interval = Math.Max(1, value); }
        }

        /// <summary>A named style; setting MacOSX sets the radius and spoke values it stands for.</summary>
        public StylePresets StylePreset
        {
            get { return this.stylePreset; }
            set
            {
                this.stylePreset = value;
                if (value == StylePresets.MacOSX)
                {
                    this.InnerCircleRadius = 5;
                    this.OuterCircleRadius = 11;
                    this.NumberSpoke = 12;
                    this.SpokeThickness = 2;
                }
                this.Invalidate();
            }
        }

        #endregion

        /// <summary>Draws the spokes around the control's centre while Active, nothing otherwise.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!this.active)
            {
                return;
            }
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            PointF centre = new PointF(this.Width / 2f, this.Height / 2f);
            for (int i = 0; i < this.numberSpoke; i++)
            {
                // Steps behind the bright spoke: 0 is full colour, the furthest is faintest.
                int behind = (this.currentSpoke - i + this.numberSpoke) % this.numberSpoke;
                int alpha = 255 - behind * 200 / this.numberSpoke;
                double angle = 2 * Math.PI * i / this.numberSpoke - Math.PI / 2;
                float cos = (float)Math.Cos(angle), sin = (float)Math.Sin(angle);
                using (Pen pen = new Pen(Color.FromArgb(alpha, this.Color), this.SpokeThickness))
                {
                    pen.StartCap = pen.EndCap = LineCap.Round;
                    e.Graphics.DrawLine(pen, centre.X + this.InnerCircleRadius * cos, centre.Y + this.InnerCircleRadius * sin,
                        centre.X + this.OuterCircleRadius * cos, centre.Y + this.OuterCircleRadius * sin);
                }
            }
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            this.currentSpoke = (this.currentSpoke + 1) % this.numberSpoke;
            this.Invalidate();
        }

        /// <summary>Stops the timer with the control.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
