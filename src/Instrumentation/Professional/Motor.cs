/*
 * Builds a motor control from four parts (port, fan, base and animation) and draws it.
 * CreateObjects creates each part and registers it with AddSubClass, and SetDefaults then gives
 * them their starting values. Each part is exposed as a read-only property whose contents the
 * designer serializes. The matching ShouldSerializeX and ResetX methods hand that decision and the
 * reset to the part itself. DoPaint draws the base, then the ports, then the fan into one
 * rectangle, so later parts paint over earlier ones. The fan is handed the animation object.
 */
using System.ComponentModel;
using System.Drawing;
using Solvonex.Classes;
using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Instrumentation.Professional
{
    /// <summary>
    /// Specifies a motor control.
    /// </summary>
    [
    Description("Motor"),
    ToolboxBitmap(typeof(ToolboxBitmaps.Access), "Motor.bmp"),
    LicenseProvider(typeof(SolvonexLicenseProviderPro)),
    DefaultEvent("Click"),
    DesignerCategory("code"),
    Designer(typeof(Solvonex.Design.MotorDesigner))
    ]
    public class Motor : ControlBase
    {
        //Variables.
        private MotorPort m_Port;
        private MotorFan m_Fan;
        private MotorBase m_Base;
        private Animation m_Animation;

        #region Constructors
        protected override string GetPlugInTitle()
        {
            return "Motor";//Typename for the Motor.
        }
        protected override string GetPlugInClassName()
        {
            return "Solvonex.Design.MotorEditorPlugIn";//Qualified type name for editor.
        }
        /// <summary>
        /// Constructor for Motor.
        /// </summary>
        public Motor()
            : base()
        {
            //Licensing.
            //In case control is not part of IDE it must be explicitly validated here
            //
            m_License = LicenseManager.Validate(typeof(Motor), this);

            // LicenseManager.Validate throws when no valid license is found, so an unlicensed
            // construction fails before any parts are built.
            DoCreate();
        }
        /// <summary>
        /// Destructor.
        /// </summary>
        ~Motor()
        {
            // The finalizer thread may touch no managed objects: only Dispose(true) frees them.
            Dispose(false);
        }
        protected override void Dispose(bool disposing)
        {
            // Only the animation is released here, and only on an explicit Dispose; clearing the
            // field makes a second call skip it.
            if (disposing && m_Animation != null)
            {
                m_Animation.Dispose();
                m_Animation = null;
            }
            base.Dispose(disposing);
        }
        protected override void CreateObjects()
        {
            // Each field is assigned before AddSubClass is called, because the call reads the
            // field back through its property.
            m_Port = new MotorPort();
            this.AddSubClass(Port);
            m_Fan = new MotorFan();
            this.AddSubClass(Fan);
            m_Base = new MotorBase();
            this.AddSubClass(Base);
            // Once registered, the animation is fixed at 3 frames through IAnimation, before
            // SetDefaults runs on it.
            m_Animation = new Animation();
            this.AddSubClass(Animation);
            ((IAnimation)Animation).FrameCount = 3;
        }
        /// <summary>
        /// Set up the default values for this control.
        /// </summary>
        protected override void SetDefaults()
        {
            // The base defaults run first, so the motor values below override any the base class
            // sets for the same members.
            base.SetDefaults();
            Animation.Interval          = 100;
            // Animation starts off; ValueDataBind reads and writes this same flag.
            Animation.On                = false;
            Animation.Direction         = FrameDirection.Forward;

            // Ports start visible on the left and right sides only.
            Port.ShowLeft               = true;
            Port.ShowRight              = true;
            Port.ShowTop                = false;
            Port.ShowBottom             = false;
            Port.Color                  = Color.Empty;
            Port.Style                  = MotorPortStyle.Gradient;

            Fan.BezelColor              = Color.Empty;

            Base.Color                  = Color.Empty;
            Base.Visible                = true;
            Base.Style                  = MotorBaseStyle.Feet;
        }
        protected override Size GetDefaultSize()
        {
            return new Size(80, 80);
        }
        #endregion

        #region Public properties
        // MotorBase
        //
        private bool ShouldSerializeBase()
        {
            // The designer writes Base's contents into generated code only when this returns true;
            // ResetBase backs its Reset command.
            return Base.ShouldSerialize();
        }
        private void ResetBase()
        {
            Base.ResetToDefault();
        }
        /// <summary>
        /// Contains the properties relating to a base.
        /// </summary>
        [
        Category("Solvonex"),
        Description("Contains the properties for the motor's base."),
        DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)
        ]
        public MotorBase Base
        {
            get { return m_Base; }
        }

        // Animation
        //
        private bool ShouldSerializeAnimation()
        {
            return Animation.ShouldSerialize();
        }
        private void ResetAnimation()
        {
            Animation.ResetToDefault();
        }
        /// <summary>
        /// Contains the properties relating to an animation.
        /// </summary>
        [
        Category("Solvonex"),
        Description("Contains the properties for the motor's animation."),
        DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)
        ]
        public Animation Animation
        {
            get { return m_Animation; }
        }

        // MotorPort
        //
        private bool ShouldSerializePort()
        {
            return Port.ShouldSerialize();
        }
        private void ResetPort()
        {
            Port.ResetToDefault();
        }
        /// <summary>
        /// Contains the properties relating to a port.
        /// </summary>
        [
        Category("Solvonex"),
        Description("Contains the properties for the motor's ports."),
        DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)
        ]
        public MotorPort Port
        {
            get { return m_Port; }
        }

        // MotorFan
        //
        private bool ShouldSerializeFan()
        {
            return Fan.ShouldSerialize();
        }
        private void ResetFan()
        {
            Fan.ResetToDefault();
        }
        /// <summary>
        /// Contains the properties relating to a fan.
        /// </summary>
        [
        Category("Solvonex"),
        Description("Contains the properties for the motor's fan. "),
        DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)
        ]
        public MotorFan Fan
        {
            get { return m_Fan; }
        }

        /// <summary>
        /// Gets or sets whether data binding of the value of the animation takes place.
        /// </summary>
        [
        Category("Solvonex"),
        Description(""),
        DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
        ]
        public bool ValueDataBind
        {
            // ValueDataBind is an alias for Animation.On and is hidden from serialization, so the
            // flag is persisted only through Animation's contents.
            get { return Animation.On; }
            set { Animation.On = value; }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// The parts are drawn in a fixed order over the same rectangle: base, then ports, then fan
        /// on top.
        /// </summary>
        protected override void DoPaint(PaintArgs p)
        {
            iRectangle r = new iRectangle(p.DrawRectangle);
            ((IMotorBase)Base).Draw(p, r);
            ((IMotorPort)Port).Draw(p, r);
            ((IMotorFan)Fan).Draw(p, r, Animation);
        }
        #endregion
    }
}
