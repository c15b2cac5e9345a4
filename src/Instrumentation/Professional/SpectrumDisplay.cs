/*
 * Draws a row of vertical bars, each with a value and a peak marker, scaled by a linear range, and
 * decays the peaks from a background timer. CreateObjects builds the bar, peak and range settings
 * and an empty bar collection. SetDefaults fills in defaults, subscribes the timer and builds the
 * bars, and Loaded rebuilds them after loading. Setting changes arrive through
 * PropertyChangedHook, which rebuilds, recolors, retimes or resizes as needed. The timer thread
 * and RegenerateArray share the bar collection under one lock, and each tick requests a repaint;
 * DoPaint centers the bars and draws their fills and peak lines.
 */
using System;

using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;

using System.Drawing.Design;
using Solvonex.Classes;
using Solvonex.Interfaces;
using Solvonex.Design;
using Solvonex.Types;
using System.Timers;

namespace Solvonex.Instrumentation.Professional
{
    [LicenseProviderAttribute(typeof(SolvonexLicenseProviderPro))]
    [Description("SpectrumDisplay")]
    [DefaultEvent("Click")]
    [DesignerCategory("code")]
    [Designer(typeof(SpectrumDisplayDesigner))]
    [ToolboxBitmap(typeof(ToolboxBitmaps.Access), "SpectrumDisplay.bmp")]
    public class SpectrumDisplay : ControlBase
    {
        #region Structures

        /// <summary>
        /// Its running state and interval follow Peaks.DecayEnabled and Peaks.DecayInterval, and
        /// each Elapsed tick decays the peaks of all current bars.
        /// </summary>
        private System.Timers.Timer m_Timer;

        private SpectrumDisplayBars m_Bars;
        private SpectrumDisplayPeaks m_Peaks;
        private ScaleRangeLinear m_ScaleRange;
        /// <summary>
        /// Holds one bar object per Bars.Count, and also serves as the lock object shared by
        /// RegenerateArray and TimerElapsed.
        /// </summary>
        private SpectrumDisplayBarCollection m_Items;

        #endregion

        #region GetPlugIn

        /// <summary>
        /// The PlugIn title
        /// </summary>
        protected override string GetPlugInTitle() { return "Spectrum Display"; }

        /// <summary>
        /// The PlugIn class name
        /// </summary>
        protected override string GetPlugInClassName() { return "Solvonex.Design.SpectrumDisplayEditorPlugIn"; }

        #endregion

        #region Constructor / Destructor

        /// <summary>
        /// Class Constructor
        /// </summary>
        public SpectrumDisplay()
            : base()
        {
            //Validate the license
            m_License = LicenseManager.Validate(typeof(SpectrumDisplay), this);

            DoCreate();
        }

        /// <summary>
        /// Class Destructor
        /// </summary>
        ~SpectrumDisplay()
        {
            Dispose(false);
        }

        /// <summary>
        /// Dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the disposing path stops and releases the timer; the finalizer passes false, so
            // the timer is left alone there.
            if (disposing && m_Timer != null)
            {
                // Disabled before disposal so no further ticks are raised.
                m_Timer.Enabled = false;
                m_Timer.Dispose();
                m_Timer = null;
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Create / Set Defaults

        /// <summary>
        /// Create objects
        /// </summary>
        protected override void CreateObjects()
        {
            m_Bars = new SpectrumDisplayBars();
            AddSubClass(Bars);

            m_Peaks = new SpectrumDisplayPeaks();
            AddSubClass(Peaks);

            m_ScaleRange = new ScaleRangeLinear();
            AddSubClass(ScaleRange);

            //Generate Array
            m_Items = new SpectrumDisplayBarCollection(this);
            m_Timer = new System.Timers.Timer();
        }

        /// <summary>
        /// Set values at creation
        /// </summary>
        protected override void SetComponentDefaults()
        {
            // Seeds each bar with a random value from 0 up to 75, regardless of the scale range.
            Random Gen = new Random();
            for (int Index = 0; Index < Bars.Count; Index++)
                this[Index].Value = Gen.NextDouble() * 75.0;
        }

        /// <summary>
        /// Loaded
        /// </summary>
        protected override void Loaded()
        {
            base.Loaded();
            // Rebuilds the bars once loading has finished, so the collection matches the loaded
            // Bars.Count.
            RegenerateArray();
        }

        /// <summary>
        /// Set defaults
        /// </summary>
        protected override void SetDefaults()
        {
            base.SetDefaults();

            Border.Style = BorderStyleControl.Lowered;
            BackColor = System.Drawing.Color.Black;

            // Thirty-two bars 5 pixels wide and 1 pixel apart span 191 pixels from the first bar's
            // left edge to the last bar's right edge.
            Bars.Count = 32;
            Bars.Width = 5;
            Bars.Spacing = 1;
            Bars.Color = System.Drawing.Color.DodgerBlue;

            Peaks.Show = true;
            Peaks.Color = System.Drawing.Color.White;
            Peaks.DecayEnabled = true;
            Peaks.DecayInitialDelay = 750;
            Peaks.DecayInterval = 20;

            ScaleRange.Min = 0;
            ScaleRange.Span = 100;
            ScaleRange.Reverse = false;

            //Default events
            m_Timer.Elapsed += new ElapsedEventHandler(TimerElapsed);

            //Default local values
            m_Timer.Enabled = true;
            // Matches Peaks.DecayInterval; later interval changes arrive through
            // PropertyChangedHook.
            m_Timer.Interval = 20.0;

            // Builds the bars now that Bars.Count and Bars.Color hold their defaults.
            RegenerateArray();
        }

        /// <summary>
        /// Get default size
        /// </summary>
        protected override System.Drawing.Size GetDefaultSize()
        {
            return new System.Drawing.Size(195, 96);
        }

        /// <summary>
        /// Calculate AutoSize
        /// </summary>
        protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
        {
            // Only the width is derived, and it comes from the bars' required width.
            return new Size(Bars.RequiredWidth, 0);
        }

        /// <summary>
        /// Manual fixup
        /// </summary>
        protected override void ManualSizeFixup(int innerWidth, int innerHeight)
        {
            // Solves for the bar width that fills innerWidth. With innerWidth 191, spacing 1 and
            // 32 bars, (192 / 32) - 1 = 5. Integer division drops any leftover pixels.
            Bars.Width = ((innerWidth + Bars.Spacing) / (Bars.Count)) - Bars.Spacing;
        }

        #endregion

        #region PropertyChanged

        /// <summary>
        /// Property changed method
        /// </summary>
        protected override void PropertyChangedHook(object sender, string propertyName)
        {
            // A new count rebuilds the collection, which also replaces every bar's value and
            // color.
            if ((sender == Bars) && propertyName == "Count")
            {
                RegenerateArray();
            }

            if ((sender == Peaks) && propertyName == "DecayEnabled")
            {
                // Starting or stopping the timer is what turns peak decay on or off.
                m_Timer.Enabled = Peaks.DecayEnabled;
            }

            if ((sender == Peaks) && propertyName == "DecayInterval")
            {
                m_Timer.Interval = Peaks.DecayInterval;
            }

            if ((sender == Bars) && propertyName == "Color")
            {
                // Pushes the shared bar color into every bar, overriding any color set on a single
                // bar.
                for (int Index = 0; Index < Bars.Count; Index++)
                    this[Index].Color = Bars.Color;
            }

            // Any bar setting can change the required width, so the autosize is recalculated.
            if (sender == Bars)
                DoAutoSize();

            base.PropertyChangedHook(sender, propertyName);
        }

        #endregion

        #region SerialisationVisibility

        /// <summary>
        /// Replaces all bars with new ones in Bars.Color. In design mode each bar gets a random
        /// value in [Min, Min + 0.75 * Span), so with Min 0 and Span 100 the preview shows values
        /// below 75.
        /// </summary>
        protected void RegenerateArray()
        {
            Random Gen = new Random();

            // The timer's thread reads the bars under the same lock, so it never sees them half
            // rebuilt.
            lock (m_Items)
            {
                m_Items.Clear();

                for (int Index = 0; Index < Bars.Count; Index++)
                {
                    m_Items.Add(new SpectrumDisplayBar());
                    m_Items[Index].Color = Bars.Color;

                    if (Designing)
                    {
                        m_Items[Index].Value = Gen.NextDouble() * ScaleRange.Span * 0.75 + ScaleRange.Min;
                    }
                }
            }
        }

        /// <summary>
        /// Should serialize bars
        /// </summary>
        private bool ShouldSerializeBars()
        {
            return ((ISubClassBase)Bars).ShouldSerialize();
        }

        /// <summary>
        /// Reset bars
        /// </summary>
        private void ResetBars()
        {
            ((ISubClassBase)Bars).ResetToDefault();
        }

        /// <summary>
        /// Bar configuration properties
        /// </summary>
        [Category("Solvonex")]
        [Description("Bar configuration properties")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SpectrumDisplayBars Bars { get { return m_Bars; } }

        /// <summary>
        /// Should serialize peaks
        /// </summary>
        private bool ShouldSerializePeaks()
        {
            return ((ISubClassBase)Peaks).ShouldSerialize();
        }

        /// <summary>
        /// Reset peaks
        /// </summary>
        private void ResetPeaks()
        {
            ((ISubClassBase)Peaks).ResetToDefault();
        }

        /// <summary>
        /// Peaks configuration properties
        /// </summary>
        [Category("Solvonex")]
        [Description("Peaks configuration properties")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SpectrumDisplayPeaks Peaks { get { return m_Peaks; } }

        /// <summary>
        /// Should serialize scale range
        /// </summary>
        private bool ShouldSerializeScaleRange()
        {
            return ((ISubClassBase)ScaleRange).ShouldSerialize();
        }

        /// <summary>
        /// Reset scale range
        /// </summary>
        private void ResetScaleRange()
        {
            ((ISubClassBase)ScaleRange).ResetToDefault();
        }

        [Category("Solvonex")]
        [Description("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ScaleRangeLinear ScaleRange { get { return m_ScaleRange; } }

        /// <summary>
        /// Get Item
        /// </summary>
        [Browsable(false)]
        [Description("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SpectrumDisplayBar this[int Index] { get { return m_Items[Index]; } }

        #endregion

        #region Methods

        private void TimerElapsed(object sender, ElapsedEventArgs e)
        {
            // No decay runs in the designer, so the random preview values stay in place.
            if (Designing) return;

            // The range span divided by 100 is passed to each bar's decay step; with the default
            // Span of 100 it is 1.
            double ValueSpan = ScaleRange.Span / 100;

            // The bars are read under the lock RegenerateArray holds, and counted as they stand,
            // since Bars.Count changes before they are rebuilt.
            lock (m_Items)
            {
                for (int Index = 0; Index < m_Items.Count; Index++)
                {
                    this[Index].DoDecay(Peaks.DecayInitialDelay, ValueSpan);
                }
            }

            // Requests a repaint after every tick so the decayed peaks are shown.
            CodeInvalidate(this);
        }

        public void Reset()
        {
            // Resets each bar up to Bars.Count.
            for (int Index = 0; Index < Bars.Count; Index++)
                this[Index].Reset();
        }

        #endregion

        #region Paint

        /// <summary>
        /// Do paint method
        /// </summary>
        protected override void DoPaint(PaintArgs p)
        {
            // Centers the block of bars: half of the width left over after Bars.RequiredWidth goes
            // to each side.
            int BarMargins = (p.Width - Bars.RequiredWidth) / 2;
            Rectangle BarRect;
            IScaleRangeLinear R;

            R = ScaleRange;
            // Maps ScaleRange.Min to the bottom pixel and the maximum to the top, so larger values
            // draw taller bars.
            R.SetBounds(p.Bottom, p.Top);

            for (int Index = 0; Index < Bars.Count; Index++)
            {
                // Each bar starts Width + Spacing pixels after the previous one; with 5 and 1, bar
                // 3 starts 18 pixels past the margin.
                int BarLeft = p.Left + BarMargins + (Index * (Bars.Width + Bars.Spacing));
                int BarTop = R.ValueToPixels(this[Index].Value);
                int BarRight = BarLeft + Bars.Width;
                // The fill runs from the minimum's pixel to the value's pixel.
                int BarBottom = R.ValueToPixels(ScaleRange.Min, true);

                // When the two pixels come out inverted, for example with a reversed range, they
                // are swapped so the rectangle has a positive height.
                if (BarTop > BarBottom)
                    Math2.Switch(ref BarBottom, ref BarTop);

                BarRect = new Rectangle(BarLeft, BarTop, BarRight - BarLeft, BarBottom - BarTop);
                // A bar exactly at the minimum has zero height and is not filled.
                if (BarRect.Width > 0 && BarRect.Height > 0)
                    p.Graphics.FillRectangle(p.Graphics.Brush(this[Index].Color), BarRect);

                if (Peaks.Show)
                {
                    // The peak is a one-pixel line across the bar's width, ending at BarRight - 1
                    // because BarRight is one pixel past the bar.
                    BarTop = R.ValueToPixels(this[Index].Peak, true);
                    p.Graphics.DrawLine(p.Graphics.Pen(Peaks.Color), BarLeft, BarTop, BarRight - 1, BarTop);
                }
            }
        }
        #endregion
    }
}
