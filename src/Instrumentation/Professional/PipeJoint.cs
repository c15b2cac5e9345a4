using System.ComponentModel;
using System.Drawing;
using Solvonex.Classes;
using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Instrumentation.Professional
{
	/// <summary>
	/// A rectangular joint that can be meshed together with other PipeJoint pieces to form custom pipe shapes.
	/// </summary>
	[ToolboxBitmap(typeof(ToolboxBitmaps.Access), "PipeJoint.bmp")]
	[Description("PipeJoint")]
	[System.ComponentModel.LicenseProviderAttribute(typeof(SolvonexLicenseProviderPro))] 
	[Designer(typeof(Solvonex.Design.PipeJointDesigner))]
	[DefaultEvent("Click")]
	[DesignerCategory("code")]
	public class PipeJoint : ControlBase
	{
		private Surface m_Surface;

		protected override string GetPlugInTitle()
		{
			return "Pipe Joint";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.PipeJointEditorPlugIn";
		}

		#region Constructors and Destructors
		/// <summary>
		/// Creates a new PipeJoint Instance. 
		/// </summary>
		public PipeJoint() : base()
		{
			// LicenseManager.Validate throws if no valid license is granted, so construction stops
			// before DoCreate runs.
			m_License = LicenseManager.Validate(typeof(PipeJoint), this);
			DoCreate();
		}
		#endregion 

		#region Destructor

		/// <summary>
		/// Used internally to dispose of the PipeJoint.
		/// </summary>
		~PipeJoint()
		{
			Dispose(false);
		}

		#endregion 

		#region ObjectCreations

		/// <summary>
		/// Creates the control's base classes.
		/// </summary>
		protected override void CreateObjects()
		{
			m_Surface = new Surface();
			// Registering the surface as a sub-object hands it to the base class's shared
			// handling.
			AddSubClass(Surface);
		}

		/// <summary>
		/// Sets the PipeJoint default values.
		/// </summary>
		protected override void SetDefaults()
		{
			base.SetDefaults();

			// A sunken frame around a milled surface with no outline gives the joint look.
			base.Border.Style = BorderStyleControl.RecessedShadow;
			Surface.Style = SurfaceStyle.Milled;
			Surface.Color = Color.Empty;
			Surface.OutlineVisible = false;
		}

		/// <summary>
		/// Returns the PipeJoint's default size.
		/// </summary>
		protected override Size GetDefaultSize()
		{
			// Default size is 16 wide by 32 high.
			return new Size(16, 32);
		}

		#endregion 

		#region Property: Surface

		/// <summary>
		/// The designer finds ShouldSerialize and Reset methods by name. Persisting and resetting
		/// are delegated to the sub-object.
		/// </summary>
		private bool ShouldSerializeSurface() {return Surface.ShouldSerialize();}
		private void ResetSurface() {Surface.ResetToDefault();}

		/// <summary>
		/// Property Get: Returns a reference to the Surface class.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Category("Solvonex"),
		Description("")]
		public Surface Surface
		{
			get
			{
				return m_Surface;
			}
		}

		#endregion

		#region Methods: DoPaint

		/// <summary>
		/// Used internally to paint the components of PipeJoint.
		/// </summary>
		protected override void DoPaint(PaintArgs p)
		{
			((ISurface)Surface).Draw(p);
		}

		#endregion
	}
}
