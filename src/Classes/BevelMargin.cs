using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	/// <summary>
	/// A bevel frame that keeps Margin pixels free above it, besides MarginEdge on every side: a
	/// panel's bevel keeps that gap below the title.
	/// </summary>
	[Description("Contains the properties that control the appearance of the bevel.")]
	public class BevelMargin : Bevel, IBevel
	{
		#region PlugIn Information

		protected override string GetPlugInTitle()
		{
			return "Bevel";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.BevelMarginEditorPlugIn";
		}

		#endregion

		private int m_Margin;

		#region Margin

		private bool ShouldSerializeMargin()
		{
			return PropertyShouldSerialize("Margin");
		}

		private void ResetMargin()
		{
			PropertyReset("Margin");
		}

		[Description("Specifies the margin in pixels above the bevel.")]
		[RefreshProperties(RefreshProperties.All)]
		public int Margin
		{
			get { return m_Margin; }
			set
			{
				PropertyUpdateDefault("Margin", value);
				if (Margin != value)
				{
					m_Margin = value;
					DoPropertyChange(this, "Margin");
				}
			}
		}

		#endregion

		void IBevel.Draw(PaintArgs p, Rectangle r, Color color, Orientation orientation)
		{
			r.Y			+= Margin;
			r.Height	-= Margin;
			Draw(p, r, color, orientation);
		}
	}
}
