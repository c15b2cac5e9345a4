namespace Solvonex.Instrumentation.Professional
{
	using System;
	using System.Drawing;
	using System.Drawing.Design;
	using System.Drawing.Drawing2D;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using Solvonex.Design;
	using Solvonex.Classes;
	using Solvonex.Types;
	using Solvonex.Delegates;
	using Solvonex.Interfaces;

	/// <summary>Seven Segment Clock SMPTE</summary>
	[DefaultEvent("ValueChanged")]
	[Description("SevenSegmentClockSmpte")]
	[ToolboxBitmap(typeof(ToolboxBitmaps.Access), "SevenSegmentClockSmpte.bmp")] // Provide ToolBox Icon
	[Designer( typeof( SevenSegmentClockSmpteDesigner ) )]
	[DesignerCategory("code")]
	[LicenseProviderAttribute(typeof(SolvonexLicenseProviderPro))]
	public class SevenSegmentClockSmpte : SevenSegmentBase
	{
		private Solvonex.Classes.ValueDateTime m_Value = null;
		private int m_ValueFrame = 0;
		private int m_ValueField = 0;
		private Boolean m_ShowHours;
		private Boolean m_ShowMinutes;
		private Boolean m_ShowSeconds;
		private Boolean m_ShowField;
		private Boolean m_ShowFrame;
		private int m_CharCount = 0;
		private int m_ColonCount = 0;
		private Solvonex.Types.ClockHourStyle m_HourStyle;
		private Solvonex.Types.SmpteFrameStyle m_FrameStyle;
		private int m_DigitWidth = 0;
		private int m_ColonWidth = 0;

		#region PlugIn Functions

		protected override string GetPlugInTitle()
		{
			return "Seven Segment Clock SMPTE";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.SevenSegmentClockSmpteEditorPlugIn";
		}

		#endregion PlugIn Functions


		/// <summary>Occurs after the value has changed.</summary>
		[Category("Solvonex")]
		public event ValueDateTimeEventHandler ValueChanged;

		/// <summary>Occurs before the value has changed.</summary>
		[Category("Solvonex")]
		public event ValueDateTimeEventHandler ValueBeforeChange;


		/// <summary>Initializes a new instance of the Solvonex.Instrumentation.Professional.SevenSegmentClockSmpte class.</summary>
		public SevenSegmentClockSmpte() : base()
		{
			m_License = System.ComponentModel.LicenseManager.Validate( typeof( SevenSegmentClockSmpte ), this );
			DoCreate();
		}
		~SevenSegmentClockSmpte()
		{
			Dispose();
		}

		/// <summary>Creates sub-components and other objects.</summary>
		protected override void CreateObjects()
		{
			base.CreateObjects();

			m_Value = new ValueDateTime();
			AddSubClass( Value );
			// Changes are re-raised from this control with this as the sender, so handlers never
			// see the inner value object.
			Value.Changing += new ValueDateTimeEventHandler( OnValueBeforeChange );
			Value.Changed += new ValueDateTimeEventHandler( OnValueChanged );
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
			HourStyle = Solvonex.Types.ClockHourStyle.Style24;
			FrameStyle = Solvonex.Types.SmpteFrameStyle.DropFrame;
			ValueField = 0;
			ValueFrame = 0;
			Outline.Thickness = 3;
			Outline.Color = Color.Black;
		}
		protected override System.Drawing.Size GetDefaultSize()
		{
			return new System.Drawing.Size(203, 31);
		}

		protected override System.Drawing.Size CalculateAutoSize(int innerWidth, int innerHeight)
		{
			var char_size = ((ISegment7)Segment).GetRequiredSize(Types.Segment7Character.Space);
			var colon_size = ((ISegment7)Segment).GetRequiredSize(Types.Segment7Character.Colon);

			// The counts must be current before the width is computed, because the Show* flags may
			// have just changed.
			UpdateCharacterCounts();
			// Each digit and colon cell takes its required width plus DigitSpacing plus one pixel,
			// minus one trailing spacing. With all parts shown (10 digits, 3 separators), a
			// 12-pixel digit, a 4-pixel colon and a spacing of 2, the width is 15*10 + 7*3 - 2 =
			// 169.
			return new System.Drawing.Size((char_size.Width + DigitSpacing + 1) * m_CharCount + (colon_size.Width + DigitSpacing + 1) * m_ColonCount - DigitSpacing, char_size.Height + 1);
		}

		/// <summary>Called before any component or object property has changed to provide a hook into the property change operation.</summary>
		/// <param name="sender">The object whoes property has changed.</param>
		/// <param name="propertyName">The property name that has changed.</param>
		protected override void PropertyChangedHook(object sender, string propertyName)
		{
			if (sender == this && propertyName == "DigitSpacing")
				DoAutoSize();
			if (sender == this && propertyName == "ShowHours")
				DoAutoSize();
			if (sender == this && propertyName == "ShowMinutes")
				DoAutoSize();
			if (sender == this && propertyName == "ShowSeconds")
				DoAutoSize();
			if (sender == this && propertyName == "ShowMilliseconds")
				DoAutoSize();
			if (sender == this && propertyName == "ShowField")
				DoAutoSize();
			if (sender == this && propertyName == "ShowFrame")
				DoAutoSize();
			// A change in the segment's size changes every digit and colon cell, so the control is
			// sized again.
			if (sender == Segment && propertyName == "Size")
				DoAutoSize();
			base.PropertyChangedHook(sender, propertyName);
		}

		private Boolean ShouldSerializeValue() { return ((ISubClassBase)Value).ShouldSerialize(); }
		private void ResetValue() { ((ISubClassBase)Value).ResetToDefault(); }
		/// <summary>Gets or sets the value.</summary>
		[Category("Solvonex")]
		[Description("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[RefreshProperties(RefreshProperties.All)]
		public Solvonex.Classes.ValueDateTime Value
		{
			get { return m_Value; }
			// Only the date and time are copied into the existing instance. This keeps the
			// Changing and Changed subscriptions made in CreateObjects attached.
			set { m_Value.AsDateTime = value.AsDateTime; }
		}

		/// <summary>Gets or sets the value as a date and time. Intended for DataBindings use only.</summary>
		[Category("Solvonex")]
		[Description("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DateTime ValueDataBind
		{
			get { return Value.AsDateTime; }
			set { Value.AsDateTime = value; }
		}

		private Boolean ShouldSerializeValueField() { return PropertyShouldSerialize("ValueField"); }
		private void ResetValueField() { PropertyReset("ValueField"); }
		/// <summary>Specifies the field value.</summary>
		[Category("Solvonex")]
		[Description("Specifies the field value.")]
		[RefreshProperties(RefreshProperties.All)]
		public int ValueField
		{
			get { return m_ValueField; }
			set
			{
				PropertyUpdateDefault("ValueField", value);
				if (ValueField != value)
				{
					m_ValueField = value;
					DoPropertyChange(this, "ValueField");
				}
			}
		}

		private Boolean ShouldSerializeValueFrame() { return PropertyShouldSerialize("ValueFrame"); }
		private void ResetValueFrame() { PropertyReset("ValueFrame"); }
		/// <summary>Specifies the frame value.</summary>
		[Category("Solvonex")]
		[Description("Specifies the frame value.")]
		[RefreshProperties(RefreshProperties.All)]
		public int ValueFrame
		{
			get { return m_ValueFrame; }
			set
			{
				PropertyUpdateDefault("ValueFrame", value);
				if (ValueFrame != value)
				{
					m_ValueFrame = value;
					DoPropertyChange(this, "ValueFrame");
				}
			}
		}

		private Boolean ShouldSerializeShowHours() { return PropertyShouldSerialize("ShowHours"); }
		private void ResetShowHours() { PropertyReset("ShowHours"); }
		/// <summary>Specifies if the hours will be shown.</summary>
		[Category("Solvonex")]
		[Description("Specifies if the hours will be shown.")]
		[RefreshProperties(RefreshProperties.All)]
		public Boolean ShowHours
		{
			get { return m_ShowHours; }
			set
			{
				PropertyUpdateDefault("ShowHours", value);
				if (ShowHours != value)
				{
					m_ShowHours = value;
					DoPropertyChange(this, "ShowHours");
				}
			}
		}

		private Boolean ShouldSerializeShowMinutes() { return PropertyShouldSerialize("ShowMinutes"); }
		private void ResetShowMinutes() { PropertyReset("ShowMinutes"); }
		/// <summary>Specifies if the minutes will be shown.</summary>
		[Category("Solvonex")]
		[Description("Specifies if the minutes will be shown.")]
		[RefreshProperties(RefreshProperties.All)]
		public Boolean ShowMinutes
		{
			get { return m_ShowMinutes; }
			set
			{
				PropertyUpdateDefault("ShowMinutes", value);
				if (ShowMinutes != value)
				{
					m_ShowMinutes = value;
					DoPropertyChange(this, "ShowMinutes");
				}
			}
		}

		private Boolean ShouldSerializeShowSeconds() { return PropertyShouldSerialize("ShowSeconds"); }
		private void ResetShowSeconds() { PropertyReset("ShowSeconds"); }
		/// <summary>Specifies if the seconds will be shown.</summary>
		[Category("Solvonex")]
		[Description("Specifies if the seconds will be shown.")]
		[RefreshProperties(RefreshProperties.All)]
		public Boolean ShowSeconds
		{
			get { return m_ShowSeconds; }
			set
			{
				PropertyUpdateDefault("ShowSeconds", value);
				if (ShowSeconds != value)
				{
					m_ShowSeconds = value;
					DoPropertyChange(this, "ShowSeconds");
				}
			}
		}

		private Boolean ShouldSerializeShowField() { return PropertyShouldSerialize("ShowField"); }
		private void ResetShowField() { PropertyReset("ShowField"); }
		/// <summary>Specifies if the field value will be shown.</summary>
		[Category("Solvonex")]
		[Description("Specifies if the field value will be shown.")]
		[RefreshProperties(RefreshProperties.All)]
		public Boolean ShowField
		{
			get { return m_ShowField; }
			set
			{
				PropertyUpdateDefault("ShowField", value);
				if (ShowField != value)
				{
					m_ShowField = value;
					DoPropertyChange(this, "ShowField");
				}
			}
		}

		private Boolean ShouldSerializeShowFrame() { return PropertyShouldSerialize("ShowFrame"); }
		private void ResetShowFrame() { PropertyReset("ShowFrame"); }

		/// <summary>Specifies if the frame value will be shown.</summary>
		[Category("Solvonex")]
		[Description("Specifies if the frame value will be shown.")]
		[RefreshProperties(RefreshProperties.All)]
		public Boolean ShowFrame
		{
			get { return m_ShowFrame; }
			set
			{
				PropertyUpdateDefault("ShowFrame", value);
				if (ShowFrame != value)
				{
					m_ShowFrame = value;
					DoPropertyChange(this, "ShowFrame");
				}
			}
		}
		private Boolean ShouldSerializeHourStyle() { return PropertyShouldSerialize("HourStyle"); }
		private void ResetHourStyle() { PropertyReset("HourStyle"); }

		/// <summary>Specifies the hour style.</summary>
		[Category("Solvonex")]
		[Description("Specifies the hour style.")]
		[RefreshProperties(RefreshProperties.All)]
		public Solvonex.Types.ClockHourStyle HourStyle
		{
			get { return m_HourStyle; }
			set
			{
				PropertyUpdateDefault("HourStyle", value);
				if (HourStyle != value)
				{
					m_HourStyle = value;
					DoPropertyChange(this, "HourStyle");
				}
			}
		}
		private Boolean ShouldSerializeFrameStyle() { return PropertyShouldSerialize("FrameStyle"); }
		private void ResetFrameStyle() { PropertyReset("FrameStyle"); }

		/// <summary>Specifies the frame style.</summary>
		[Category("Solvonex")]
		[Description("Specifies the frame style.")]
		[RefreshProperties(RefreshProperties.All)]
		public Solvonex.Types.SmpteFrameStyle FrameStyle
		{
			get { return m_FrameStyle; }
			set
			{
				PropertyUpdateDefault("FrameStyle", value);
				if (FrameStyle != value)
				{
					m_FrameStyle = value;
					DoPropertyChange(this, "FrameStyle");
				}
			}
		}

		/// <summary>
		/// Each shown hour, minute or second block adds two digits, and each separator goes between
		/// shown blocks. The frame block brings its own separator, but the field's period is drawn
		/// inside the gap and adds no width.
		/// </summary>
		private void UpdateCharacterCounts()
		{
			m_CharCount = 0;
			var show_count = 0;
			if (ShowHours)
			{
				m_CharCount += 2;
				show_count += 1;
			}
			if (ShowMinutes)
			{
				m_CharCount += 2;
				show_count += 1;
			}
			if (ShowSeconds)
			{
				m_CharCount += 2;
				show_count += 1;
			}
			// With none of hours, minutes or seconds shown this gives -1, which is clamped to zero
			// below.
			m_ColonCount = show_count - 1;

			if (m_ColonCount < 0)
				m_ColonCount = 0;

			if (ShowFrame)
			{
				m_CharCount += 2;
				m_ColonCount += 1;
			}
			if (ShowField)
			{
				m_CharCount += 2;
			}
		}


		private void OnValueChanged(object sender, ValueDateTimeEventArgs e)
		{
			if (ValueChanged != null)
				ValueChanged(this, e);
		}

		private void OnValueBeforeChange(object sender, ValueDateTimeEventArgs e)
		{
			if (ValueBeforeChange != null)
				ValueBeforeChange(this, e);
		}

		/// <summary>
		/// Draws an optional separator and then Length digits, moving r to the right as it goes.
		/// Afterwards NeedsColon is true, so every later block gets a colon. The frame block always
		/// gets its semicolon, and the field block always gets its period, even when it is the
		/// first block.
		/// </summary>
		private void DrawBlock(Solvonex.Classes.PaintArgs p, Solvonex.Classes.iRectangle r, int Value, int Length, ref Boolean NeedsColon, Boolean NeedsSemicolon, Boolean NeedsPeriod)
		{
			var temp = "";
			Types.Segment7Character c;

			// The period is centred in the spacing before the digits: r is moved left and then put
			// back, so it takes no width of its own.
			if (NeedsPeriod)
			{
				c = Types.Segment7Character.Period;
				r.Width = this.m_ColonWidth;
				r.Left = r.Left - DigitSpacing / 2 - r.Width / 2;
				((ISegment7)Segment).Draw(p, r, c);
				r.Left = r.Left + DigitSpacing / 2 + r.Width / 2;
			}
			else if (NeedsSemicolon)
			{
				c = Types.Segment7Character.Semicolon;
				r.Width = m_ColonWidth;
				((ISegment7)Segment).Draw(p, r, c);
				r.OffsetX(m_ColonWidth + DigitSpacing);
			}
			else if (NeedsColon)
			{
				c = Types.Segment7Character.Colon;
				r.Width = m_ColonWidth;
				((ISegment7)Segment).Draw(p, r, c);
				r.OffsetX(m_ColonWidth + DigitSpacing);
			}

			// The value is padded with leading zeros to Length digits, and only the last Length
			// digits are kept: 5 becomes "05" and 123 becomes "23".
			temp = Solvonex.Classes.Convert2.ToString(Value);
			while (temp.Length < Length)
				temp = '0' + temp;
			if (temp.Length > Length)
				temp = temp.Substring(temp.Length - Length, Length);

			for (var i = 0; i < Length; i++)
			{
				c = Segment.ConvertChar(temp[i]);
				r.Width = m_DigitWidth;
				((ISegment7)Segment).Draw(p, r, c);
				r.OffsetX(m_DigitWidth + DigitSpacing);
			}
			NeedsColon = true;
		}


		/// <summary>Called internally to draw and paint to the client area.</summary>
		/// <param name="p">The paint arguments to use when drawing and painting.</param>
		protected override void DoPaint(Solvonex.Classes.PaintArgs p)
		{
			p.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			((IOutline)Outline).Draw(p, p.DrawRectangle);

			// Only the blocks that are drawn set this flag, so hidden blocks leave no stray
			// separator.
			var needs_colon = false; // To keep track if we need to place a separator before drawing hours, minutes, seconds, fields, frames
			var temp_hour = 0;

			// Calculate the hours from Value.AsDateTime based on the HourStyle
			if (HourStyle == Solvonex.Types.ClockHourStyle.Style12)
				temp_hour = Value.AsDateTime.Hour;
			else
			{
				if (Value.AsDateTime.Hour > 12)
					temp_hour = Value.AsDateTime.Hour - 12;
				else if (Value.AsDateTime.Hour == 0)
					temp_hour = 12;
				else
					temp_hour = Value.AsDateTime.Hour;
			}


			// Update character count
			UpdateCharacterCounts();

			// If no characters have been added do nothing
			if (m_CharCount + m_ColonCount == 0)
				return;

			// Calculate widths for digits and colons

			var max_width = ((5 * p.Width - (5 * DigitSpacing * (m_CharCount + m_ColonCount - 1))));
			// A digit is given five parts of the width and a colon one part. With a width of 203,
			// a spacing of 2, 10 digits and 3 colons, max_width is 1015 - 120 = 895, the digit
			// width is 895 / 53 = 16, and the colon width is 3.
			var min_width = (5 * m_CharCount + m_ColonCount);

			m_DigitWidth = max_width / min_width;
			m_ColonWidth = m_DigitWidth / 5;

			// Calculate offset to bring whole control to center
			var offset = (p.Width - m_CharCount * (m_DigitWidth + DigitSpacing) - m_ColonCount * (m_ColonWidth + DigitSpacing) + DigitSpacing) / 2;

			var r = new Solvonex.Classes.iRectangle(p.DrawRectangle);
			r.Left = p.Left + offset;

			// Draw Hour
			if (ShowHours)
				DrawBlock(p, r, temp_hour, 2, ref needs_colon, false, false);
			if (ShowMinutes)
				DrawBlock(p, r, Value.AsDateTime.Minute, 2, ref needs_colon, false, false);
			if (ShowSeconds)
				DrawBlock(p, r, Value.AsDateTime.Second, 2, ref needs_colon, false, false);
			if (ShowFrame)
				DrawBlock(p, r, ValueFrame, 2, ref needs_colon, FrameStyle == Types.SmpteFrameStyle.DropFrame, false);
			if (ShowField)
				DrawBlock(p, r, ValueField, 2, ref needs_colon, false, true);
		}

	}
}
