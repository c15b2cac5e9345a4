using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.ComponentModel;

using Solvonex.Types;
using Solvonex.Design;
using Solvonex.Classes;
using Solvonex.Interfaces;

#pragma warning disable 0419

namespace Solvonex.Classes
{
	/// <summary>
	/// Fan drawing part: a bevelled ring with six pie blades that turn with the animation frame.
	/// </summary>
	[
	Description("Contains the properties that control the appearance for the MotorFan.")
	]
	public class MotorFan : SubClassBase, IMotorFan
	{
		#region Variables
		private Color[] m_ColorArray;
		
		private Color m_BezelColor;

		private BevelThick m_Bezel;
		#endregion
		#region Default Methods / Properties
		protected override string GetPlugInTitle()
		{
			return "Motor Fan";
		}
		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.MotorFanEditorPlugIn";
		}
		/// <summary>
		/// This method will draw the MotorFan base.
		/// </summary>
		/// <param name="p">The PaintArgs class that is passed to the controls Paint method.</param>
		/// <param name="r">The MotorFan shapes bounds.</param>
		void IMotorFan.Draw(PaintArgs p, iRectangle r, IAnimation animation)
		{
			Draw(p, r, animation);
		}
		
		public MotorFan() : base()
		{
			DoCreate();
		}
		protected override void CreateObjects()
		{
			base.CreateObjects();
			
			m_Bezel = new BevelThick();
		}

		protected override void SetDefaults()
		{
			base.SetDefaults();

			// An empty bezel color makes BezelColor fall back to the owning control's BackColor
			// whenever a control is attached.
			BezelColor = Color.Empty;

			// Holds three colors; Draw indexes it modulo 3, so blade colors repeat every three
			// blades.
			m_ColorArray = new Color[3];
			m_ColorArray[0] = Color.Red;
			m_ColorArray[1] = Color.Blue;
			m_ColorArray[2] = Color.Yellow;
		}
		#endregion
		#region Properties
		/// <summary>
		/// This property represents our component shapes array of colors.
		/// </summary>
		/// 
		[
		Description(""),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public Color[] ColorArray
		{
			get
			{
				return m_ColorArray;
			}
		}
		// Not localized as this setting is not visible in the properties editor.
		private bool ShouldSerializeBezelColor()
		{
			return PropertyShouldSerialize("BezelColor");
		}
		// Not localized as this setting is not visible in the properties editor.
		private void ResetBezelColor()
		{
			PropertyReset("BezelColor");
		}
		/// <summary>
		/// This property represents the color of the fan's bezel.
		/// </summary>
		[
		Description("Specifies the fan's blade1 color."),
		RefreshProperties(RefreshProperties.All)
		]
		public Color BezelColor
		{
			get
			{
				// While the default is being read, the raw field is returned, so the BackColor
				// fallback is never stored as the default.
				if (GettingDefault)
				{
					return m_BezelColor;
				}
				else
				{
					if ((m_BezelColor == Color.Empty) && (ControlBase != null))
					{
						return ControlBase.BackColor;
					}
					else
					{
						return m_BezelColor;
					}
				}
				
			}
			set
			{
				PropertyUpdateDefault("BezelColor", value);

				if (BezelColor != value)
				{
					m_BezelColor = value;
					DoPropertyChange(this, "BezelColor");
				}
			}
		}
		#endregion
		#region Drawing
		protected void Draw(PaintArgs p, iRectangle r, IAnimation animation)
		{
			Rectangle rc, rcBevel;
			p.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

			// The bevel takes the middle three fifths of the bounds and the blades the middle
			// half; for a width of 100 the bevel is 60 wide at offset 20 and the blades are 50
			// wide at offset 25.
			rcBevel = new Rectangle(r.Left + r.Width / 5, r.Top + r.Height / 5, r.Width * 3 / 5, r.Height * 3 / 5);
			rc = new Rectangle(r.Left + r.Width / 4, r.Top + r.Height / 4, r.Width / 2, r.Height / 2);

			m_Bezel.Draw(p, rcBevel, ShapeBasic.Ellipse, BevelStyle.Out, 3, iColors.ToCornerShadow(BezelColor));
			// Six 60 degree slices fill the full circle; each frame moves them by 60 degrees, so
			// frame 1 starts slice 0 at 60 degrees.
			for (int i = 0; i < 6; i++)
			{
				p.Graphics.FillPie(p.Graphics.Brush(m_ColorArray[i % 3]), rc, i * 60 + animation.FrameNumber * 60, 60);
			}
		}
		#endregion
	}
}




#pragma warning restore 0419
