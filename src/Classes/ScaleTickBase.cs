/*
 * Describes one kind of tick: the length, thickness and colour ScaleDisplayLinear draws it with,
 * and an alignment placing it within the longest tick. The designer finds ShouldSerializeX and
 * ResetX by name to decide saving and resetting, and setters raise a change only on a real
 * difference.
 */
using System.ComponentModel;
using System.Drawing;
using Solvonex.Types;

namespace Solvonex.Classes
{
	/// <summary>
	/// The look of one kind of tick: its length, colour and thickness, and where it sits beside
	/// the longest tick.
	/// </summary>
	[Description("Contains the properties of the ticks.")]
	public class ScaleTickBase : SubClassBase
	{
		#region Member Variables

		/// <summary>
		/// Centered and Far shift the tick within the tick depth; any other value leaves it against
		/// the edge.
		/// </summary>
		private AlignmentStyle	m_Alignment;
		/// <summary>
		/// The longest length of the three tick kinds sets the scale's tick depth and where the
		/// labels begin.
		/// </summary>
		private int				m_Length;
		/// <summary>
		/// Used as the pen width of the tick line.
		/// </summary>
		private int				m_Thickness;

		#endregion

		public ScaleTickBase()
		{
			DoCreate();
		}

		#region Alignment

		private bool ShouldSerializeAlignment()
		{
			return PropertyShouldSerialize("Alignment");
		}

		private void ResetAlignment()
		{
			PropertyReset("Alignment");
		}

		[Description("Specifies where the tick sits beside the longest tick.")]
		[RefreshProperties(RefreshProperties.All)]
		public AlignmentStyle Alignment
		{
			get { return m_Alignment; }
			set
			{
				PropertyUpdateDefault("Alignment", value);
				if (Alignment != value)
				{
					m_Alignment = value;
					DoPropertyChange(this, "Alignment");
				}
			}
		}

		#endregion

		#region Length

		private bool ShouldSerializeLength()
		{
			return PropertyShouldSerialize("Length");
		}

		private void ResetLength()
		{
			PropertyReset("Length");
		}

		[Description("Specifies the length of the tick in pixels.")]
		[RefreshProperties(RefreshProperties.All)]
		public int Length
		{
			get { return m_Length; }
			set
			{
				PropertyUpdateDefault("Length", value);
				if (Length != value)
				{
					m_Length = value;
					DoPropertyChange(this, "Length");
				}
			}
		}

		#endregion

		#region Thickness

		private bool ShouldSerializeThickness()
		{
			return PropertyShouldSerialize("Thickness");
		}

		private void ResetThickness()
		{
			PropertyReset("Thickness");
		}

		[Description("Specifies the thickness of the tick in pixels.")]
		[RefreshProperties(RefreshProperties.All)]
		public int Thickness
		{
			get { return m_Thickness; }
			set
			{
				PropertyUpdateDefault("Thickness", value);
				if (Thickness != value)
				{
					m_Thickness = value;
					DoPropertyChange(this, "Thickness");
				}
			}
		}

		#endregion

		#region Color

		private bool ShouldSerializeColor()
		{
			return PropertyShouldSerialize("Color");
		}

		private void ResetColor()
		{
			PropertyReset("Color");
		}

		[Description("Specifies the color of the tick.")]
		[RefreshProperties(RefreshProperties.All)]
		public new Color Color
		{
			get { return base.Color; }
			set { base.Color = value; }
		}

		#endregion
	}
}
