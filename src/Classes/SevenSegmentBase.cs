/*
 * Base control for seven-segment displays. It owns a Segment7 for the digits and an Outline,
 * creates both, gives the segments their defaults and keeps room for the outline's thickness. Both
 * are exposed read-only and serialized by content, with saving and resetting passed to them
 * through ISubClassBase.
 */
using System.ComponentModel;
using System.Drawing;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	/// <summary>
	/// Base of the seven-segment displays: the digits are drawn by Segment in its colours and
	/// size, DigitSpacing pixels apart, inside an Outline.
	/// </summary>
	public class SevenSegmentBase : ControlBase
	{
		#region Member Variables

		private Segment7	m_Segment;
		private Outline		m_Outline;
		private int			m_DigitSpacing;

		#endregion

		#region Construction and Initialization

		protected override void CreateObjects()
		{
			// Base objects come first; both sub-objects are then registered with AddSubClass.
			base.CreateObjects();

			m_Segment = new Segment7();
			AddSubClass(Segment);
			m_Outline = new Outline();
			AddSubClass(Outline);
		}

		protected override void SetDefaults()
		{
			base.SetDefaults();

			// Applied after the base defaults: segments of size 30, active red, inactive colour
			// automatic, and 2 pixels between digits.
			Segment.Size				= 30;
			Segment.ColorInactiveAuto	= true;
			Segment.ColorActive			= Color.Red;
			DigitSpacing				= 2;
		}

		/// <summary>
		/// The outline is drawn around the digits, in the pixels kept free here.
		/// </summary>
		protected override int SpecialOffset
		{
			// Returns 0 while the outline does not yet exist.
			get { return (m_Outline == null) ? 0 : Outline.Thickness; }
		}

		protected override void PropertyChangedHook(object sender, string propertyName)
		{
			// Thickness feeds SpecialOffset, so a change to it runs DoAutoSize before the base
			// handles the change.
			if (sender == Outline && propertyName == "Thickness")
				DoAutoSize();
			base.PropertyChangedHook(sender, propertyName);
		}

		#endregion

		#region Segment

		private bool ShouldSerializeSegment()
		{
			return ((ISubClassBase)Segment).ShouldSerialize();
		}

		private void ResetSegment()
		{
			((ISubClassBase)Segment).ResetToDefault();
		}

		[Category("Solvonex")]
		[Description("Contains the properties of the digits' segments.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Segment7 Segment
		{
			get { return m_Segment; }
		}

		#endregion

		#region Outline

		private bool ShouldSerializeOutline()
		{
			return ((ISubClassBase)Outline).ShouldSerialize();
		}

		private void ResetOutline()
		{
			((ISubClassBase)Outline).ResetToDefault();
		}

		[Category("Solvonex")]
		[Description("Contains the properties of the outline.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Outline Outline
		{
			get { return m_Outline; }
		}

		#endregion

		#region DigitSpacing

		private bool ShouldSerializeDigitSpacing()
		{
			return PropertyShouldSerialize("DigitSpacing");
		}

		private void ResetDigitSpacing()
		{
			PropertyReset("DigitSpacing");
		}

		[Category("Solvonex")]
		[Description("Specifies the pixels between two characters.")]
		[RefreshProperties(RefreshProperties.All)]
		public int DigitSpacing
		{
			get { return m_DigitSpacing; }
			set
			{
				PropertyUpdateDefault("DigitSpacing", value);
				if (DigitSpacing != value)
				{
					m_DigitSpacing = value;
					DoPropertyChange(this, "DigitSpacing");
				}
			}
		}

		#endregion
	}
}
