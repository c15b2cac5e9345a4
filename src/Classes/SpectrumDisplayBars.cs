/*
 * Layout settings for spectrum display bars: count, bar width, spacing and color. Each integer
 * setter records the assigned value through PropertyUpdateDefault and raises DoPropertyChange only
 * when the value changes. RequiredWidth combines the three integers into the total width the bars
 * occupy.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Windows.Forms;

using Solvonex.Classes;
using Solvonex.Delegates;
using Solvonex.Design;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	// This is required by the component that is added to the IDE.
	[Description("")]
	public sealed class SpectrumDisplayBars : SubClassBase
	{
		private int				m_Count			= 0;
		private int				m_Width			= 0;
		private int				m_Spacing		= 0;

		// GetPlugInTitle: Return a string containing the name of the plugin in the IDE for the component.
		protected override string GetPlugInTitle()
		{
			return "Spectrum Display Bars";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.SpectrumDisplayBarsEditorPlugIn";
		}

		public SpectrumDisplayBars()
		{
			DoCreate();
		}
		/// <summary>
		/// Color keeps the base class's storage; these two methods give the designer serialize and
		/// reset behavior for it.
		/// </summary>
		private bool ShouldSerializeColor()
		{
			return PropertyShouldSerialize("Color");
		}

		private void ResetColor()
		{
			PropertyReset("Color");
		}

		[Description("")]
		[RefreshProperties( RefreshProperties.All )]
		public Color Color
		{
			get { return base.Color; }
			set 
			{
				base.Color	= value;
			}
		}
		
		private bool ShouldSerializeCount()
		{
			return PropertyShouldSerialize("Count");
		}

		private void ResetCount()
		{
			PropertyReset("Count");
		}

		[Description("")]
		[RefreshProperties( RefreshProperties.All )]
		public int Count
		{
			get { return m_Count; }
			set 
			{
				// Recorded on every assignment; the change notification below fires only when
				// Count actually differs.
				PropertyUpdateDefault("Count", value);

				if(Count != value)
				{
					m_Count = value;
					DoPropertyChange( this, "Count" );
				}
			}
		}
		
		private bool ShouldSerializeWidth()
		{
			return PropertyShouldSerialize("Width");
		}

		private void ResetWidth()
		{
			PropertyReset("Width");
		}

		[Description("")]
		[RefreshProperties( RefreshProperties.All )]
		public int Width
		{
			get { return m_Width; }
			set 
			{
				PropertyUpdateDefault("Width", value);

				if(Width != value)
				{
					m_Width = value;
					DoPropertyChange( this, "Width" );
				}
			}
		}
		
		private bool ShouldSerializeSpacing()
		{
			return PropertyShouldSerialize("Spacing");
		}

		private void ResetSpacing()
		{
			PropertyReset("Spacing");
		}

		[Description("")]
		[RefreshProperties( RefreshProperties.All )]
		public int Spacing
		{
			get { return m_Spacing; }
			set 
			{
				PropertyUpdateDefault("Spacing", value);

				if(Spacing != value)
				{
					m_Spacing = value;
					DoPropertyChange( this, "Spacing" );
				}
			}
		}

		// Return required width.
		public int RequiredWidth
		{
			get
			{
				// With no bars the width is 0, not the negative -Spacing the formula below would
				// give.
				if(Count == 0)
				{
					return 0;
				}

				// Count bars and Count - 1 gaps: Count 3, Width 10, Spacing 2 gives 3 * 12 - 2 =
				// 34, that is 30 for bars plus 4 for two gaps.
				return Count * ( Width + Spacing ) - Spacing;
			}
		}
	}
}
