/*
 * Holds the settings of a scale and turns a numeric range into tick points. GenerateValues picks
 * the automatic or the fixed generator and asks it for the major tick spacing. It anchors the
 * first major either where the generator chooses or on a grid through StartRefValue, then fills in
 * mid and minor ticks between majors. The tick styles, label format and generators are sub-objects
 * created once; Range is set from outside and must be assigned before generating.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Classes
{
	/// <summary>
	/// The ticks and labels of a scale over a range: which generator finds the major ticks, the
	/// look of the minor, mid and major ticks, the format of the labels and the scale's lines.
	/// </summary>
	[Description("Contains the properties of the scale.")]
	public class ScaleDisplay : SubClassBase
	{
		/// <summary>
		/// A tick of the generated scale: its value and kind, and once laid out its pixel and label.
		/// </summary>
		protected class TickPoint
		{
			/// <summary>
			/// Filled in by GenerateValues. Pixels, Text and TextSize are left at their defaults
			/// there.
			/// </summary>
			public double			Value;
			/// <summary>
			/// Refers to one of the three shared tick objects (TickMajor, TickMid or TickMinor),
			/// which tells what kind of tick the point is.
			/// </summary>
			public ScaleTickBase	Tick;
			public int				Pixels;
			public string			Text;
			public System.Drawing.Size	TextSize;
		}

		#region Member Variables

		/// <summary>
		/// Not created in CreateObjects. Until Range is assigned it is null, and GenerateValues
		/// fails on Range.Min.
		/// </summary>
		private ScaleRange			m_Range;
		private ScaleGeneratorAuto	m_GeneratorAuto;
		private ScaleGeneratorFixed	m_GeneratorFixed;
		private ScaleGeneratorStyle	m_GeneratorStyle;
		private double				m_StartRefValue;
		private bool				m_StartRefEnabled;
		private double				m_TextWidthMinValue;
		private bool				m_TextWidthMinAuto;
		private bool				m_LineInnerVisible;
		private bool				m_LineOuterVisible;
		private TextFormatDouble	m_TextFormatting;
		private ScaleTickBase		m_TickMinor;
		private ScaleTickLabel		m_TickMid;
		private ScaleTickLabel		m_TickMajor;

		#endregion

		protected override void CreateObjects()
		{
			// Each sub-object is created once and registered with AddSubClass. The properties
			// below hand them out read-only and delegate their serialization and reset to them.
			m_GeneratorAuto		= new ScaleGeneratorAuto();
			AddSubClass(m_GeneratorAuto);
			m_GeneratorFixed	= new ScaleGeneratorFixed();
			AddSubClass(m_GeneratorFixed);
			m_TextFormatting	= new TextFormatDouble();
			AddSubClass(m_TextFormatting);
			m_TickMinor			= new ScaleTickBase();
			AddSubClass(m_TickMinor);
			m_TickMid			= new ScaleTickLabel();
			AddSubClass(m_TickMid);
			m_TickMajor			= new ScaleTickLabel();
			AddSubClass(m_TickMajor);
		}

		/// <summary>
		/// The range the scale shows.
		/// </summary>
		internal ScaleRange Range
		{
			get { return m_Range; }
			set { m_Range = value; }
		}

		#region GeneratorAuto

		private bool ShouldSerializeGeneratorAuto()
		{
			return ((ISubClassBase)GeneratorAuto).ShouldSerialize();
		}

		private void ResetGeneratorAuto()
		{
			((ISubClassBase)GeneratorAuto).ResetToDefault();
		}

		[Description("Contains the properties of the automatic tick generator.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ScaleGeneratorAuto GeneratorAuto
		{
			get { return m_GeneratorAuto; }
		}

		#endregion

		#region GeneratorFixed

		private bool ShouldSerializeGeneratorFixed()
		{
			return ((ISubClassBase)GeneratorFixed).ShouldSerialize();
		}

		private void ResetGeneratorFixed()
		{
			((ISubClassBase)GeneratorFixed).ResetToDefault();
		}

		[Description("Contains the properties of the fixed tick generator.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ScaleGeneratorFixed GeneratorFixed
		{
			get { return m_GeneratorFixed; }
		}

		#endregion

		#region GeneratorStyle

		private bool ShouldSerializeGeneratorStyle()
		{
			return PropertyShouldSerialize("GeneratorStyle");
		}

		private void ResetGeneratorStyle()
		{
			PropertyReset("GeneratorStyle");
		}

		[Description("Specifies which generator finds the major ticks.")]
		[RefreshProperties(RefreshProperties.All)]
		public ScaleGeneratorStyle GeneratorStyle
		{
			get { return m_GeneratorStyle; }
			set
			{
				PropertyUpdateDefault("GeneratorStyle", value);
				if (GeneratorStyle != value)
				{
					m_GeneratorStyle = value;
					DoPropertyChange(this, "GeneratorStyle");
				}
			}
		}

		#endregion

		#region StartRefValue

		private bool ShouldSerializeStartRefValue()
		{
			return PropertyShouldSerialize("StartRefValue");
		}

		private void ResetStartRefValue()
		{
			PropertyReset("StartRefValue");
		}

		/// <summary>
		/// Read only when StartRefEnabled is true. Otherwise the generator's GetFirstMajor sets the
		/// first major.
		/// </summary>
		[Description("Specifies a value the major ticks are counted from.")]
		[RefreshProperties(RefreshProperties.All)]
		public double StartRefValue
		{
			get { return m_StartRefValue; }
			set
			{
				PropertyUpdateDefault("StartRefValue", value);
				if (StartRefValue != value)
				{
					m_StartRefValue = value;
					DoPropertyChange(this, "StartRefValue");
				}
			}
		}

		#endregion

		#region StartRefEnabled

		private bool ShouldSerializeStartRefEnabled()
		{
			return PropertyShouldSerialize("StartRefEnabled");
		}

		private void ResetStartRefEnabled()
		{
			PropertyReset("StartRefEnabled");
		}

		[Description("Specifies whether the major ticks are counted from StartRefValue.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool StartRefEnabled
		{
			get { return m_StartRefEnabled; }
			set
			{
				PropertyUpdateDefault("StartRefEnabled", value);
				if (StartRefEnabled != value)
				{
					m_StartRefEnabled = value;
					DoPropertyChange(this, "StartRefEnabled");
				}
			}
		}

		#endregion

		#region TextWidthMinValue

		private bool ShouldSerializeTextWidthMinValue()
		{
			return PropertyShouldSerialize("TextWidthMinValue");
		}

		private void ResetTextWidthMinValue()
		{
			PropertyReset("TextWidthMinValue");
		}

		[Description("Specifies a value whose label sets the least label width.")]
		[RefreshProperties(RefreshProperties.All)]
		public double TextWidthMinValue
		{
			get { return m_TextWidthMinValue; }
			set
			{
				PropertyUpdateDefault("TextWidthMinValue", value);
				if (TextWidthMinValue != value)
				{
					m_TextWidthMinValue = value;
					DoPropertyChange(this, "TextWidthMinValue");
				}
			}
		}

		#endregion

		#region TextWidthMinAuto

		private bool ShouldSerializeTextWidthMinAuto()
		{
			return PropertyShouldSerialize("TextWidthMinAuto");
		}

		private void ResetTextWidthMinAuto()
		{
			PropertyReset("TextWidthMinAuto");
		}

		[Description("Specifies whether the label of TextWidthMinValue sets the least label width.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool TextWidthMinAuto
		{
			get { return m_TextWidthMinAuto; }
			set
			{
				PropertyUpdateDefault("TextWidthMinAuto", value);
				if (TextWidthMinAuto != value)
				{
					m_TextWidthMinAuto = value;
					DoPropertyChange(this, "TextWidthMinAuto");
				}
			}
		}

		#endregion

		#region LineInnerVisible

		private bool ShouldSerializeLineInnerVisible()
		{
			return PropertyShouldSerialize("LineInnerVisible");
		}

		private void ResetLineInnerVisible()
		{
			PropertyReset("LineInnerVisible");
		}

		[Description("Specifies whether a line is drawn along the inner ends of the ticks.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool LineInnerVisible
		{
			get { return m_LineInnerVisible; }
			set
			{
				PropertyUpdateDefault("LineInnerVisible", value);
				if (LineInnerVisible != value)
				{
					m_LineInnerVisible = value;
					DoPropertyChange(this, "LineInnerVisible");
				}
			}
		}

		#endregion

		#region LineOuterVisible

		private bool ShouldSerializeLineOuterVisible()
		{
			return PropertyShouldSerialize("LineOuterVisible");
		}

		private void ResetLineOuterVisible()
		{
			PropertyReset("LineOuterVisible");
		}

		[Description("Specifies whether a line is drawn along the outer ends of the ticks.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool LineOuterVisible
		{
			get { return m_LineOuterVisible; }
			set
			{
				PropertyUpdateDefault("LineOuterVisible", value);
				if (LineOuterVisible != value)
				{
					m_LineOuterVisible = value;
					DoPropertyChange(this, "LineOuterVisible");
				}
			}
		}

		#endregion

		#region Visible

		private bool ShouldSerializeVisible()
		{
			return PropertyShouldSerialize("Visible");
		}

		private void ResetVisible()
		{
			PropertyReset("Visible");
		}

		[Description("Specifies whether the scale is shown.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool Visible
		{
			// Stored through the inherited VisibleInternal rather than a field of this class.
			get { return VisibleInternal; }
			set { VisibleInternal = value; }
		}

		#endregion

		#region TextFormatting

		private bool ShouldSerializeTextFormatting()
		{
			return ((ISubClassBase)TextFormatting).ShouldSerialize();
		}

		private void ResetTextFormatting()
		{
			((ISubClassBase)TextFormatting).ResetToDefault();
		}

		[Description("Contains the text format of the labels.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TextFormatDouble TextFormatting
		{
			get { return m_TextFormatting; }
		}

		#endregion

		#region TickMinor

		private bool ShouldSerializeTickMinor()
		{
			return ((ISubClassBase)TickMinor).ShouldSerialize();
		}

		private void ResetTickMinor()
		{
			((ISubClassBase)TickMinor).ResetToDefault();
		}

		[Description("Contains the properties of the minor ticks.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ScaleTickBase TickMinor
		{
			get { return m_TickMinor; }
		}

		#endregion

		#region TickMid

		private bool ShouldSerializeTickMid()
		{
			return ((ISubClassBase)TickMid).ShouldSerialize();
		}

		private void ResetTickMid()
		{
			((ISubClassBase)TickMid).ResetToDefault();
		}

		[Description("Contains the properties of the mid ticks.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ScaleTickLabel TickMid
		{
			get { return m_TickMid; }
		}

		#endregion

		#region TickMajor

		private bool ShouldSerializeTickMajor()
		{
			return ((ISubClassBase)TickMajor).ShouldSerialize();
		}

		private void ResetTickMajor()
		{
			((ISubClassBase)TickMajor).ResetToDefault();
		}

		[Description("Contains the properties of the major ticks.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ScaleTickLabel TickMajor
		{
			get { return m_TickMajor; }
		}

		#endregion

		#region Generation

		/// <summary>
		/// The ticks of the range in value order, for a range laid over the pixels a unit of value
		/// takes and labels of the height given.
		/// </summary>
		protected List<TickPoint> GenerateValues(double pixelsPerUnit, int textHeight)
		{
			List<TickPoint>		points		= new List<TickPoint>();
			// Any GeneratorStyle other than Automatic selects the fixed generator.
			ScaleGeneratorBase	generator	= (GeneratorStyle == ScaleGeneratorStyle.Automatic) ? (ScaleGeneratorBase)GeneratorAuto : GeneratorFixed;
			double				min			= Range.Min;
			double				max			= Range.Max;
			// The generator receives the span, the pixels per unit and the label height, and
			// chooses the major spacing from them.
			double				increment	= generator.GetIncrement(max - min, pixelsPerUnit, textHeight);

			// Rejects a zero, negative or NaN increment (NaN fails the > test), and any spacing
			// that would give more than 1000 steps. A zero increment would otherwise never advance
			// the loop below.
			if (!(increment > 0) || (max - min) / increment > 1000)
				return points;

			// With StartRefEnabled, the first major is the lowest StartRefValue + k × increment
			// that is not below min. Example: min 3, increment 5, StartRefValue 1 gives (3 − 1) /
			// 5 = 0.4, ceiling 1, so first = 6.
			double first	= StartRefEnabled ? StartRefValue + Math.Ceiling((min - StartRefValue) / increment) * increment : generator.GetFirstMajor(min, increment);
			// A tolerance of a billionth of the increment, so that a tick meant to land exactly on
			// min or max is kept despite rounding.
			double epsilon	= increment * 1e-9;

			// Starting at i = −1 covers the mid and minor ticks between min and the first major;
			// the major at first − increment is normally below min and dropped by AddPoint. The
			// loop ends once a major passes max, so the last pass supplies the minors up to max.
			for (int i = -1; first + i * increment <= max + epsilon; i++)
			{
				// Computed as first + i × increment on each pass, not by repeated adding, so
				// rounding error does not build up across steps.
				double major = first + i * increment;

				// For each step, points are appended in the order major, mid, then minors, so the
				// mid comes before the lower minors of the same step.
				AddPoint(points, major, TickMajor, min - epsilon, max + epsilon);
				if (generator.MidIncluded)
					AddPoint(points, major + increment / 2, TickMid, min - epsilon, max + epsilon);
				// Minors split each step into MinorCount + 1 equal parts. Example: increment 5
				// with MinorCount 3 gives offsets 1.25, 2.5 and 3.75.
				for (int j = 1; j <= generator.MinorCount; j++)
				{
					// When the mid is included, the minor that lands on it is skipped. For
					// MinorCount 3, j = 2 gives 2 × 2 = 3 + 1, so 2.5 becomes a mid tick only.
					// With an even MinorCount no minor coincides with the mid, and all minors are
					// kept.
					if (!generator.MidIncluded || 2 * j != generator.MinorCount + 1)
						AddPoint(points, major + increment * j / (generator.MinorCount + 1), TickMinor, min - epsilon, max + epsilon);
				}
			}
			return points;
		}

		private void AddPoint(List<TickPoint> points, double value, ScaleTickBase tick, double low, double high)
		{
			// The bounds are inclusive and already widened by epsilon; a value outside them gets
			// no point at all.
			if (value < low || value > high)
				return;

			TickPoint point	= new TickPoint();
			point.Value		= value;
			point.Tick		= tick;
			points.Add(point);
		}

		#endregion
	}
}
