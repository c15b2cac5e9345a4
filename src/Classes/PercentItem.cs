/*
 * Holds one slice of a percent bar or pie: a legend title, a number and a fill colour. The percent
 * is not stored. The owning collection works it out from Value when asked, so changing any item's
 * Value shifts every item's share. Each property uses the shared setter pattern of default update,
 * equality test and change notification.
 */
using System.ComponentModel;
using System.Drawing;

namespace Solvonex.Classes
{
	/// <summary>
	/// An item of a percent bar or pie: its share is Value over the total of the items' values.
	/// </summary>
	[Description("An item of a percent bar or pie.")]
	public class PercentItem : SubClassBase
	{
		#region PlugIn Information

		protected override string GetPlugInTitle()
		{
			return "Item";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.PercentItemEditorPlugIn";
		}

		#endregion

		#region Member Variables

		private string	m_Title;
		/// <summary>
		/// No range check: zero, negative and NaN values are stored as given. Because NaN never
		/// equals itself, assigning NaN raises a change notification every time.
		/// </summary>
		private double	m_Value;
		private Color	m_Color;

		#endregion

		public PercentItem()
		{
			DoCreate();
		}

		protected override void SetDefaults()
		{
			// Starting values are the title "Item", value 0 and blue. A new item therefore takes
			// no share of a non-zero total until its Value is set.
			Title	= "Item";
			Value	= 0;
			Color	= Color.Blue;
		}

		#region Title

		private bool ShouldSerializeTitle()
		{
			return PropertyShouldSerialize("Title");
		}

		private void ResetTitle()
		{
			PropertyReset("Title");
		}

		[Description("Specifies the name shown in the legend.")]
		[RefreshProperties(RefreshProperties.All)]
		public string Title
		{
			get { return m_Title; }
			set
			{
				PropertyUpdateDefault("Title", value);
				if (Title != value)
				{
					m_Title = value;
					DoPropertyChange(this, "Title");
				}
			}
		}

		#endregion

		#region Value

		private bool ShouldSerializeValue()
		{
			return PropertyShouldSerialize("Value");
		}

		private void ResetValue()
		{
			PropertyReset("Value");
		}

		[Description("Specifies the value of the item.")]
		[RefreshProperties(RefreshProperties.All)]
		public double Value
		{
			get { return m_Value; }
			set
			{
				PropertyUpdateDefault("Value", value);
				if (Value != value)
				{
					m_Value = value;
					DoPropertyChange(this, "Value");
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

		[Description("Specifies the colour of the item's segment.")]
		[RefreshProperties(RefreshProperties.All)]
		public Color Color
		{
			get { return m_Color; }
			set
			{
				PropertyUpdateDefault("Color", value);
				if (Color != value)
				{
					m_Color = value;
					DoPropertyChange(this, "Color");
				}
			}
		}

		#endregion
	}
}
