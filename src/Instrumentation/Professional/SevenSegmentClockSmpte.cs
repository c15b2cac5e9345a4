/*
 * Shows a time on seven-segment digits as hours, minutes and seconds, followed by a frame count
 * and a field count that are stored as separate integers. The hours, minutes and seconds come from
 * a ValueDateTime sub-object. Its Changing and Changed events are raised again as this control's
 * ValueBeforeChange and ValueChanged, with the control as sender. Changes to the Show flags, to
 * DigitSpacing or to the segment size trigger DoAutoSize, and both CalculateAutoSize and DoPaint
 * first call UpdateCharacterCounts so the cell counts match the current flags. DoPaint divides the
 * width into digit and separator cells, centres the row and draws each shown block through
 * DrawBlock, which passes a NeedsColon flag from block to block so colons fall between blocks.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using Solvonex.Types;
using Solvonex.Classes;
using Solvonex.Design;
using Solvonex.Interfaces;
using Solvonex;
using Solvonex.Delegates;

namespace Solvonex.Instrumentation.Professional
{
    [DefaultEvent("ValueChanged")]
    [ToolboxBitmap(typeof(ToolboxBitmaps.Access), "SevenSegmentClockSmpte.bmp")]
    [LicenseProvider(typeof(SolvonexLicenseProviderPro))]
    [Designer(typeof(SevenSegmentClockSmpteDesigner))]
    [Description("SevenSegmentClockSmpte"), DesignerCategory("code")]
    public class SevenSegmentClockSmpte : SevenSegmentBase
    {
        /// <summary>
        /// The displayed date/time is created once in CreateObjects. The Value setter copies into
        /// it rather than replacing it, so the event handlers attached in CreateObjects stay
        /// connected.
        /// </summary>
        ValueDateTime m_Value;
        /// <summary>
        /// Frame and field are independent of m_Value and are not range-checked; DrawBlock shows
        /// only their last two digits.
        /// </summary>
        private int m_ValueFrame;
        private int m_ValueField;
        private Boolean m_ShowHours;
        private Boolean m_ShowMinutes;
        private Boolean m_ShowSeconds;
        private Boolean m_ShowField;
        private Boolean m_ShowFrame;
        /// <summary>
        /// Digit cells and separator cells. UpdateCharacterCounts recomputes both before each
        /// autosize and each paint.
        /// </summary>
        private int m_CharCount;
        private int m_ColonCount;
        private ClockHourStyle m_HourStyle;
        private SmpteFrameStyle m_FrameStyle;
        /// <summary>
        /// Set in DoPaint before any block is drawn and read by DrawBlock, so they only hold valid
        /// widths during a paint.
        /// </summary>
        private int m_DigitWidth;
        private int m_ColonWidth;

        protected override string GetPlugInTitle()
        {
            return "Seven Segment Clock SMPTE";
        }

        protected override string GetPlugInClassName()
        {
            return "Solvonex.Design.SevenSegmentClockSmpteEditorPlugIn";
        }

        /// <summary>Occurs after the value has changed.</summary>
        [Category("Solvonex")]
        public event ValueDateTimeEventHandler ValueChanged;
        /// <summary>Occurs before the value has changed.</summary>
        [Category("Solvonex")]
        public event ValueDateTimeEventHandler ValueBeforeChange;

        /// <summary>Initializes a new instance of the Solvonex.Instrumentation.Professional.SevenSegmentClockSmpte class.</summary>
        public SevenSegmentClockSmpte()
            : base()
        {
            // LicenseManager.Validate throws a LicenseException when no valid license is granted,
            // which ends construction before DoCreate runs.
            m_License = LicenseManager.Validate(typeof(SevenSegmentClockSmpte), this);
            base.DoCreate();
        }

        ~SevenSegmentClockSmpte()
        {
            Dispose(false);
        }

        /// <summary>Creates sub-components and other objects.</summary>
        protected override void CreateObjects()
        {
            base.CreateObjects();

            // Must be assigned before the next line, because AddSubClass reads it back through the
            // Value getter.
            m_Value = new ValueDateTime();
            base.AddSubClass(Value);
            Value.Changing += new ValueDateTimeEventHandler(OnValueBeforeChange);
            Value.Changed += new ValueDateTimeEventHandler(OnValueChanged);
        }

        /// <summary>Sets the properties to their default values.</summary>
        protected override void SetDefaults()
        {
            base.SetDefaults();

            ShowHours = true;
            ShowMinutes = true;
            ShowSeconds = true;
            ShowField = true;
            ShowFrame = true;
            HourStyle = ClockHourStyle.Hour12;
            // In the default layout, drop frame puts a semicolon before the frame block instead of
            // a colon.
            FrameStyle = SmpteFrameStyle.DropFrame;
            ValueField = 0;
            ValueFrame = 0;

            Outline.Thickness = 3;
            Outline.Color = Color.Black;
        }

        protected override Size GetDefaultSize()
        {
            return new Size(203, 31);
        }

        protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
        {
            UpdateCharacterCounts();

            Size digitSize = Segment.GetRequiredSize(Segment7Character.Zero);
            Size colonSize = Segment.GetRequiredSize(Segment7Character.Colon);

            // Each digit cell takes its width plus DigitSpacing plus 1, and each separator cell
            // likewise; one trailing spacing is removed. With digit width 15, colon width 3,
            // spacing 2 and all blocks shown (10 digits, 3 separators): 18*10 + 6*3 - 2 = 196.
            return new Size((digitSize.Width + DigitSpacing + 1) * m_CharCount + (colonSize.Width + DigitSpacing + 1) * m_ColonCount - DigitSpacing, digitSize.Height + 1);
        }

        /// <summary>Called before any component or object property has changed to provide a hook into the property change operation.</summary>
        /// <param name="sender">The object whoes property has changed.</param>
        /// <param name="propertyName">The property name that has changed.</param>
        protected override void PropertyChangedHook(object sender, string propertyName)
        {
            // A spacing change alters the total width, so the control is resized.
            if ((sender == this) && (propertyName == "DigitSpacing")) { DoAutoSize(); }

            if ((sender == this) && (propertyName == "ShowHours")) { DoAutoSize(); }
            if ((sender == this) && (propertyName == "ShowMinutes")) { DoAutoSize(); }
            if ((sender == this) && (propertyName == "ShowSeconds")) { DoAutoSize(); }
            if ((sender == this) && (propertyName == "ShowMilliseconds")) { DoAutoSize(); }
            if ((sender == this) && (propertyName == "ShowField")) { DoAutoSize(); }
            if ((sender == this) && (propertyName == "ShowFrame")) { DoAutoSize(); }

            // The required size of digits and separators comes from Segment, so a change in its
            // size has to resize the control as well.
            if ((sender == Segment) && (propertyName == "Size")) { DoAutoSize(); }

            // The base hook runs after the local checks so that base handling still takes place.
            base.PropertyChangedHook(sender, propertyName);
        }

        private bool ShouldSerializeValue() { return Value.ShouldSerialize(); }
        private void ResetValue() { Value.ResetToDefault(); }
        /// <summary>Gets or sets the value.</summary>
        [Category("Solvonex")]
        [Description("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [RefreshProperties(RefreshProperties.All)]
        public ValueDateTime Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                // Only the DateTime is copied; the assigned object is not kept.
                m_Value.AsDateTime = (value).AsDateTime;
            }
        }

        [Category("Solvonex")]
        [Description("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime ValueDataBind
        {
            get
            {
                // A plain DateTime view of Value for data binding. It is hidden from serialization
                // because Value already serializes its contents.
                return Value.AsDateTime;
            }
            set
            {
                Value.AsDateTime = value;
            }
        }

        private bool ShouldSerializeValueField() { return base.PropertyShouldSerialize("ValueField"); }
        private void ResetValueField() { base.PropertyReset("ValueField"); }
        /// <summary>Specifies the field value.</summary>
        [Category("Solvonex")]
        [Description("Specifies the field value.")]
        [RefreshProperties(RefreshProperties.All)]
        public int ValueField
        {
            get { return m_ValueField; }
            set
            {
                base.PropertyUpdateDefault("ValueField", value);
                // The stored value and the change notification are only updated when the new value
                // differs, so assigning an equal value raises nothing. The other properties follow
                // the same pattern.
                if (ValueField != value) { m_ValueField = value; DoPropertyChange(this, "ValueField"); }
            }
        }

        private bool ShouldSerializeValueFrame() { return base.PropertyShouldSerialize("ValueFrame"); }
        private void ResetValueFrame() { base.PropertyReset("ValueFrame"); }
        [Category("Solvonex")]
        [Description("Specifies the frame value.")]
        [RefreshProperties(RefreshProperties.All)]
        public int ValueFrame
        {
            get { return m_ValueFrame; }
            set
            {
                base.PropertyUpdateDefault("ValueFrame", value);
                if (ValueFrame != value) { m_ValueFrame = value; DoPropertyChange(this, "ValueFrame"); }
            }
        }

        private bool ShouldSerializeShowHours() { return base.PropertyShouldSerialize("ShowHours"); }
        private void ResetShowHours() { base.PropertyReset("ShowHours"); }
        /// <summary>Specifies if the hours will be shown.</summary>
        [Category("Solvonex")]
        [Description("Specifies if the hours will be shown.")]
        [RefreshProperties(RefreshProperties.All)]
        public Boolean ShowHours
        {
            get { return m_ShowHours; }
            set
            {
                base.PropertyUpdateDefault("ShowHours", value);
                if (ShowHours != value) { m_ShowHours = value; DoPropertyChange(this, "ShowHours"); }
            }
        }

        private bool ShouldSerializeShowMinutes() { return base.PropertyShouldSerialize("ShowMinutes"); }
        private void ResetShowMinutes() { base.PropertyReset("ShowMinutes"); }
        /// <summary>Specifies if the minutes will be shown.</summary>
        [Category("Solvonex")]
        [Description("Specifies if the minutes will be shown.")]
        [RefreshProperties(RefreshProperties.All)]
        public Boolean ShowMinutes
        {
            get { return m_ShowMinutes; }
            set
            {
                base.PropertyUpdateDefault("ShowMinutes", value);
                if (ShowMinutes != value) { m_ShowMinutes = value; DoPropertyChange(this, "ShowMinutes"); }
            }
        }

        private bool ShouldSerializeShowSeconds() { return base.PropertyShouldSerialize("ShowSeconds"); }
        private void ResetShowSeconds() { base.PropertyReset("ShowSeconds"); }
        /// <summary>Specifies if the seconds will be shown.</summary>
        [Category("Solvonex")]
        [Description("Specifies if the seconds will be shown.")]
        [RefreshProperties(RefreshProperties.All)]
        public Boolean ShowSeconds
        {
            get { return m_ShowSeconds; }
            set
            {
                base.PropertyUpdateDefault("ShowSeconds", value);
                if (ShowSeconds != value) { m_ShowSeconds = value; DoPropertyChange(this, "ShowSeconds"); }
            }
        }

        private bool ShouldSerializeShowField() { return base.PropertyShouldSerialize("ShowField"); }
        private void ResetShowField() { base.PropertyReset("ShowField"); }
        /// <summary>Specifies if the field value will be shown.</summary>
        [Category("Solvonex")]
        [Description("Specifies if the field value will be shown.")]
        [RefreshProperties(RefreshProperties.All)]
        public Boolean ShowField
        {
            get { return m_ShowField; }
            set
            {
                base.PropertyUpdateDefault("ShowField", value);
                if (ShowField != value) { m_ShowField = value; DoPropertyChange(this, "ShowField"); }
            }
        }

        private bool ShouldSerializeShowFrame() { return base.PropertyShouldSerialize("ShowFrame"); }
        private void ResetShowFrame() { base.PropertyReset("ShowFrame"); }
        /// <summary>Specifies if the frame value will be shown.</summary>
        [Category("Solvonex")]
        [Description("Specifies if the frame value will be shown.")]
        [RefreshProperties(RefreshProperties.All)]
        public Boolean ShowFrame
        {
            get { return m_ShowFrame; }
            set
            {
                base.PropertyUpdateDefault("ShowFrame", value);
                if (ShowFrame != value) { m_ShowFrame = value; DoPropertyChange(this, "ShowFrame"); }
            }
        }

        private bool ShouldSerializeHourStyle() { return base.PropertyShouldSerialize("HourStyle"); }
        private void ResetHourStyle() { base.PropertyReset("HourStyle"); }
        /// <summary>Specifies the hour style.</summary>
        [Category("Solvonex")]
        [Description("Specifies the hour style.")]
        [RefreshProperties(RefreshProperties.All)]
        public ClockHourStyle HourStyle
        {
            get { return m_HourStyle; }
            set
            {
                base.PropertyUpdateDefault("HourStyle", value);
                if (HourStyle != value) { m_HourStyle = value; DoPropertyChange(this, "HourStyle"); }
            }
        }

        private bool ShouldSerializeFrameStyle() { return base.PropertyShouldSerialize("FrameStyle"); }
        private void ResetFrameStyle() { base.PropertyReset("FrameStyle"); }
        /// <summary>Specifies the frame style.</summary>
        [Category("Solvonex")]
        [Description("Specifies the frame style.")]
        [RefreshProperties(RefreshProperties.All)]
        public SmpteFrameStyle FrameStyle
        {
            get { return m_FrameStyle; }
            set
            {
                base.PropertyUpdateDefault("FrameStyle", value);
                if (FrameStyle != value) { m_FrameStyle = value; DoPropertyChange(this, "FrameStyle"); }
            }
        }

        private void UpdateCharacterCounts()
        {
            // Every shown block is two digits wide. The time blocks need one separator fewer than
            // their number, clamped at zero when none of them is shown.
            m_CharCount = 0;
            int numShow = 0;
            if (ShowHours)
            {
                m_CharCount += 2; numShow++;
            }
            if (ShowMinutes)
            {
                m_CharCount += 2; numShow++;
            }
            if (ShowSeconds)
            {
                m_CharCount += 2; numShow++;
            }

            m_ColonCount = numShow - 1;
            if (m_ColonCount < 0)
                m_ColonCount = 0;

            // The frame counts one separator when a block is shown before it, and always with drop
            // frame, whose semicolon is drawn before it whatever NeedsColon holds.
            if (ShowFrame)
            {
                m_CharCount += 2; if ((numShow > 0) || (FrameStyle == SmpteFrameStyle.DropFrame)) m_ColonCount++;
            }
            // The field adds no separator cell, because DrawBlock centres its period in the gap
            // before it rather than giving it width of its own.
            if (ShowField)
            {
                m_CharCount += 2;
            }
        }

        void OnValueChanged(object sender, ValueDateTimeEventArgs e)
        {
            // The event is raised again with this control as sender; it is null when nobody has
            // subscribed.
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        void OnValueBeforeChange(object sender, ValueDateTimeEventArgs e)
        {
            if (ValueBeforeChange != null)
            {
                ValueBeforeChange(this, e);
            }
        }

        /// <summary>
        /// Draws an optional leading separator, then Length digits, moving r to the right as it
        /// goes. Period takes precedence over semicolon, and semicolon over colon. The colon is
        /// drawn only when NeedsColon is set, but the semicolon and the period are drawn whenever
        /// they are requested.
        /// </summary>
        private void DrawBlock(PaintArgs p, iRectangle r, int Value, int Length, ref bool NeedsColon, bool NeedsSemicolon, bool NeedsPeriod)
        {
            String s;
            Segment7Character character = Segment7Character.Zero;

            if (NeedsPeriod)
            {
                character = Segment7Character.Period;
                // Before the period is drawn, the left edge moves back by half the spacing and
                // half the period width so the dot sits centred in the preceding gap, then moves
                // forward again. With spacing 4 and width 6 it shifts by -5 and then +5, so r does
                // not advance.
                r.Width = m_ColonWidth;
                r.Left -= DigitSpacing / 2;
                r.Left -= r.Width / 2;
                Segment.Draw(p, r, Segment7Character.Period);
                r.Left += DigitSpacing / 2;
                r.Left += r.Width / 2;
            }
            else if (NeedsSemicolon)
            {
                character = Segment7Character.Semicolon;
                r.Width = m_ColonWidth;
                Segment.Draw(p, r, Segment7Character.Semicolon);
                // Semicolon and colon occupy a cell of their own, so r moves past that cell and
                // one spacing.
                r.OffsetX(m_ColonWidth + DigitSpacing);
            }
            else if (NeedsColon)
            {
                character = Segment7Character.Colon;
                r.Width = m_ColonWidth;
                Segment.Draw(p, r, Segment7Character.Colon);
                r.OffsetX(m_ColonWidth + DigitSpacing);
            }

            // Pads on the left with zeros and keeps only the rightmost digits: 7 becomes "07" and
            // 123 becomes "23".
            s = Convert2.ToString(Value);
            while (s.Length < Length)
                s = "0" + s;
            if (s.Length > Length)
                s = s.Substring(s.Length - Length, Length);
            for (int i = 0; i < Length; i++)
            {
                character = Segment.ConvertChar(s[i]);

                r.Width = m_DigitWidth;
                Segment.Draw(p, r, character);
                r.OffsetX(m_DigitWidth + DigitSpacing);
            }
            // Set after every block so that the next block is preceded by a colon.
            NeedsColon = true;
        }

        /// <summary>Called internally to draw and paint to the client area.</summary>
        /// <param name="p">The paint arguments to use when drawing and painting.</param>
        protected override void DoPaint(PaintArgs p)
        {
            p.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // The outline is drawn first, so it appears even when no block is shown.
            base.Outline.Draw(p, p.DrawRectangle);

            bool NeedsColon = false;
            UpdateCharacterCounts();
            // This return also protects the division below, whose divisor 5*m_CharCount +
            // m_ColonCount is zero only when nothing is shown.
            if ((m_CharCount + m_ColonCount) == 0)
                return; //No values are set to show. Leave component empty.

            int H = 0;
            // In 12-hour style, 0 maps to 12, 13 to 23 map to 1 to 11, and 1 to 12 stay unchanged;
            // no AM/PM mark is drawn.
            if (HourStyle == ClockHourStyle.Hour24)
            {
                H = Value.AsDateTime.Hour;
            }
            else
            {
                if (Value.AsDateTime.Hour > 12)
                    H = Value.AsDateTime.Hour - 12;
                else
                {
                    if (Value.AsDateTime.Hour == 0)
                        H = 12;
                    else
                        H = Value.AsDateTime.Hour;
                }
            }

            // Solves width = chars*D + colons*(D/5) + spacing*(cells-1) for the digit width D,
            // with everything multiplied by 5. With width 203, spacing 2, 10 digits and 3
            // separators: (1015 - 120) / 53 = 16 after truncation, which gives a colon width of 3.
            m_DigitWidth = (5 * p.Width - 5 * DigitSpacing * ((m_CharCount + m_ColonCount) - 1)) / (5 * m_CharCount + m_ColonCount);
            m_ColonWidth = m_DigitWidth / 5;
            // The width left over from truncation is split equally as left and right margins.
            // Continuing the example: (203 - 180 - 15 + 2) / 2 = 5.
            int xOff = ((p.Width - m_CharCount * (m_DigitWidth + DigitSpacing) - m_ColonCount * (m_ColonWidth + DigitSpacing) + DigitSpacing) / 2);

            iRectangle r = new iRectangle(p.DrawRectangle);
            r.Left = p.Left + xOff;

            // Blocks are drawn in a fixed order. NeedsColon starts out false, so the first block
            // has no leading colon.
            if (ShowHours)
                DrawBlock(p, r, H, 2, ref NeedsColon, false, false);

            if (ShowMinutes)
                DrawBlock(p, r, Value.AsDateTime.Minute, 2, ref NeedsColon, false, false);

            if (ShowSeconds)
                DrawBlock(p, r, Value.AsDateTime.Second, 2, ref NeedsColon, false, false);

            if (ShowFrame)
                DrawBlock(p, r, ValueFrame, 2, ref NeedsColon, FrameStyle == SmpteFrameStyle.DropFrame, false);

            if (ShowField)
                DrawBlock(p, r, ValueField, 2, ref NeedsColon, false, true);
        }
    }
}
