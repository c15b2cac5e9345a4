using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

using Solvonex.Interfaces;
using Solvonex.Classes;
using Solvonex.Types;
using Solvonex.Design;

namespace Solvonex.Instrumentation.Professional
{
	#region Pipe

	/// <summary>
	/// This control displays arrows moving along a path representing flow.
	/// </summary>
	[LicenseProvider(typeof(SolvonexLicenseProviderPro))]
	[DefaultEvent("Click"), Designer(typeof(PipeDesigner))]	
	[Description("Pipe"), DesignerCategory("code"), ToolboxBitmap(typeof(ToolboxBitmaps.Access), "Pipe.bmp")]
	public class Pipe : Solvonex.Classes.ControlBase
	{
		private Solvonex.Classes.PipeTube m_Tube;
		private Solvonex.Classes.PipeFlow m_Flow;
		private Solvonex.Classes.Animation m_Animation;
		private IAnimation I_Animation;
		
		protected override string GetPlugInTitle()
		{
			return "Pipe";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.PipeEditorPlugIn";
		}

		public Pipe()
			: base()
		{
			m_License = LicenseManager.Validate(typeof(Pipe), this);
			DoCreate();
		}

		~Pipe()
		{
			Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if (m_Animation != null)
			{
				m_Animation.Dispose();
				m_Animation = null;
			}
			base.Dispose(disposing);
		}

		protected override void CreateObjects()
		{
			this.m_Tube = new Solvonex.Classes.PipeTube();
			AddSubClass(this.Tube);

			this.m_Flow = new Solvonex.Classes.PipeFlow();
			AddSubClass(this.Flow);
			
			this.m_Animation = new Solvonex.Classes.Animation();
			this.AddSubClass(this.Animation);
			
			I_Animation = m_Animation;
			I_Animation.FrameCount = 4;
		}

		protected override void SetDefaults()
		{
			base.SetDefaults();

			this.Tube.Color = Color.Teal;
			this.Tube.Style = PipeTubeStyle.Cylinder;

			this.Flow.Color = Color.Teal;
			this.Flow.ColorAuto = true;
			this.Flow.Style = IndicatorPipeStyle.Triangle;
			this.Flow.Size = 6;
			this.Flow.Spacing = 8;
			this.Flow.HideWhenOff = true;

			this.Animation.Interval = 100;
			this.Animation.On = false;
			this.Animation.Direction = Types.FrameDirection.Forward;
		}

		protected override Size GetDefaultSize()
		{
			return new Size(256, 16);
		}

		protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
		{
			// Height is three arrow sizes less two pixels, so the default Flow.Size of 6 gives 16,
			// matching the default height.
			return new Size(0, 3 * Flow.Size - 2);
		}

		protected override void ManualSizeFixup(int innerWidth, int innerHeight)
		{
			// Resizing the control sets the arrow size only in AutoSize mode.
			if (!AutoSize)
				return;

			// This inverts CalculateAutoSize: height 16 gives (16+2)/3 = 6. Integer division
			// rounds down, so heights 16 to 18 all give 6.
			Flow.Size = (innerHeight + 2) / 3;
		}

		protected override void PropertyChangedHook(object sender, string propertyName)
		{
			// A new arrow size re-runs auto size so the height keeps following it.
			if (sender == Flow && propertyName == "Size")
				DoAutoSize();

			base.PropertyChangedHook(sender, propertyName);
		}

		/// <summary>
		/// The designer finds ShouldSerializeX and ResetX methods by name, so they must match the
		/// property name.
		/// </summary>
		private bool ShouldSerializeAnimation()
		{
			return ((ISubClassBase)this.Animation).ShouldSerialize();
		}

		private void ResetAnimation()
		{
			((ISubClassBase)this.Animation).ResetToDefault();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("Solvonex"), Description("")]
		public Solvonex.Classes.Animation Animation
		{
			get
			{
				return m_Animation;
			}
		}

		private bool ShouldSerializeTube()
		{
			return ((ISubClassBase)Tube).ShouldSerialize();
		}
		
		private void ResetTube()
		{
			((ISubClassBase)Tube).ResetToDefault();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("Solvonex"), Description("")]
		public Solvonex.Classes.PipeTube Tube
		{
			get
			{
				return m_Tube;
			}
		}

		private bool ShouldSerializeFlow()
		{
			return ((ISubClassBase)Flow).ShouldSerialize();
		}

		private void ResetFlow()
		{
			((ISubClassBase)Flow).ResetToDefault();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("Solvonex"), Description("")]
		public Solvonex.Classes.PipeFlow Flow
		{
			get
			{
				return m_Flow;
			}
		}
		
		/// <summary>
		/// Hidden from designer serialization; it only exposes Animation.On so data binding can
		/// start and stop the flow.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Category("Solvonex"), Description("")]
		public bool ValueDataBind
		{
			set
			{
				Animation.On = value;
			}

			get
			{
				return Animation.On;
			}
		}

		protected Direction Direction
		{
			get
			{
				// Any FrameDirection other than Reversed draws as forward.
				if (I_Animation.Direction == FrameDirection.Reversed)
					return Direction.Reversed;
				return Direction.Forward;
			}
		}

		protected override void DoPaint(PaintArgs p)
		{
			// Clipping keeps drawing inside DrawRectangle. The tube is drawn before the flow so
			// the arrows paint over it.
			p.Graphics.SetClip(p.DrawRectangle);
			((IPipeTube)Tube).Draw(p, Direction);
			((IPipeFlow)Flow).Draw(p, Direction, Tube.Color, I_Animation);
		}
	}

	#endregion
}
