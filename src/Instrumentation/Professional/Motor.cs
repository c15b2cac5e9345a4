namespace Solvonex.Instrumentation.Professional{
	using System.ComponentModel;
	using Solvonex.Classes;
	using Solvonex.Delegates;
	using Solvonex.Utilities;
	using Solvonex.Types;
	using Solvonex.Interfaces;
	
	/// <summary>
	/// Motor drawn from three parts (base, ports and fan), with an Animation that drives the fan
	/// frames.
	/// </summary>
	[LicenseProvider(typeof(SolvonexLicenseProviderPro))]
	[DefaultEvent("Click")]
	[System.Drawing.ToolboxBitmap(typeof(ToolboxBitmaps.Access), "Motor.bmp")]
	[Designer(typeof(Solvonex.Design.MotorDesigner))]
	[Description("Motor")]
	[DesignerCategory("code")]
	public class Motor : ControlBase{
	
		protected override string GetPlugInTitle() {
			return "Motor";
		}
		
		protected override string GetPlugInClassName(){
			return "Solvonex.Design.MotorEditorPlugIn";
		}

	
		private MotorPort m_Port;
		private MotorFan m_Fan;
		private MotorBase m_Base;
		private Animation m_Animation;
		
		
		/// <summary>
		/// The license is validated before DoCreate builds and defaults the parts.
		/// </summary>
		public Motor() : base(){
			m_License = System.ComponentModel.LicenseManager.Validate(typeof(Motor), this);
			this.DoCreate();
		}
		~Motor(){
			this.Dispose();
		}
		
		protected override void Dispose(bool disposing){
			if(m_Animation != null){
				m_Animation.Dispose();
				m_Animation = null;
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// The fan has three frames. The count is set here, and SetDefaults does not change it.
		/// </summary>
		protected override void CreateObjects(){
			m_Port = new MotorPort();
			this.AddSubClass(Port);
			m_Fan = new MotorFan();
			this.AddSubClass(Fan);
			m_Base = new MotorBase();
			this.AddSubClass(Base);
			m_Animation = new Animation();
			this.AddSubClass(Animation);
			((IAnimation)Animation).FrameCount = 3;
		}
		/// <summary>
		/// base.SetDefaults runs first, so the motor's own values below win over anything it sets.
		/// </summary>
		protected override void SetDefaults(){
			base.SetDefaults();
			Animation.Interval = 100;
			Animation.On = false;
			Animation.Direction = FrameDirection.Forward;
			Port.ShowLeft = true;
			Port.ShowRight = true;
			Port.ShowTop = false;
			Port.ShowBottom = false;
			Port.Color = System.Drawing.Color.Empty;
			Port.Style = MotorPortStyle.Gradient;
			Fan.BezelColor = System.Drawing.Color.Empty;
			Base.Color = System.Drawing.Color.Empty;
			Base.Visible = true;
			Base.Style = MotorBaseStyle.Feet;
		}
		
		protected override System.Drawing.Size GetDefaultSize(){
			return new System.Drawing.Size(80, 80);
		}

		/// <summary>
		/// Windows Forms finds these ShouldSerializeX/ResetX pairs by name, so each pair must match
		/// its property name exactly.
		/// </summary>
		private bool ShouldSerializeBase() {
			return ((ISubClassBase)Base).ShouldSerialize();
		}
		private void ResetBase(){
			((ISubClassBase)Base).ResetToDefault();
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Contains the properties for the motor's base.")]
		[Category("Solvonex")]
		public MotorBase Base{
			get{
				return m_Base;
			}
		}
		
		private bool ShouldSerializeAnimation(){
			return ((ISubClassBase)Animation).ShouldSerialize();
		}
		private void ResetAnimation(){
			((ISubClassBase)Animation).ResetToDefault();
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Category("Solvonex")]
		[Description("Contains the properties for the motor's animation.")]
		public Animation Animation{
			get{
				return m_Animation;
			}
		}
		
		private bool ShouldSerializePort() {
			return ((ISubClassBase)Port).ShouldSerialize();
		}
		private void ResetPort(){
			((ISubClassBase)Port).ResetToDefault();
		}
		
		[Description("Contains the properties for the motor's ports.")]
		[Category("Solvonex")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public MotorPort Port{
			get{
				return m_Port;
			}
		}
		
		private bool ShouldSerializeFan() {
			return ((ISubClassBase)Fan).ShouldSerialize();
		}
		private void ResetFan(){
			((ISubClassBase)Fan).ResetToDefault();
		}
		
		[Category("Solvonex")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Contains the properties for the motor's fan. ")]
		public MotorFan Fan{
			get{
				return m_Fan;
			}
		}
		
		/// <summary>
		/// A single on/off value for data binding. It is Hidden from designer code, and the state
		/// itself is stored through Animation.On.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Category("Solvonex")]
		[Description("")]
		public bool ValueDataBind {
			get {
				return Animation.On;
			}
			set {
				Animation.On = value;
			}
		}
		
		/// <summary>
		/// Parts paint in order, base then ports then fan, so later parts draw over earlier ones.
		/// All three share the full draw rectangle, and only the fan is given the animation state.
		/// </summary>
		protected override void DoPaint(PaintArgs p){
			iRectangle r = new iRectangle(p.DrawRectangle);
			((IMotorBase)Base).Draw(p, r);
			((IMotorPort)Port).Draw(p, r);
			((IMotorFan)Fan).Draw(p, r, Animation);
		}
		
	}
}
