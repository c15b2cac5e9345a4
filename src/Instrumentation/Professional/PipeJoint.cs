namespace Solvonex.Instrumentation.Professional
{
    using System.ComponentModel;
    using System.Drawing;

    using Solvonex.Classes;
    using Solvonex.Delegates;
    using Solvonex.Types;

    /// <summary>
    /// Decorative joint piece painted entirely by its Surface; it holds no value of its own.
    /// </summary>
    [Description("PipeJoint"), DefaultEvent("Click"), ToolboxBitmap(typeof(ToolboxBitmaps.Access), "PipeJoint.bmp"), Designer(typeof(Design.PipeJointDesigner)), DesignerCategory("code"), LicenseProvider(typeof(SolvonexLicenseProviderPro))]
    public class PipeJoint : ControlBase
    {
        ~PipeJoint()
        {
            this.Dispose();
        }
                       
        private Solvonex.Classes.Surface m_Surface;

        protected override string GetPlugInTitle()
        {
            return "Pipe Joint";
        }

        protected override string GetPlugInClassName()
        {
            return "Solvonex.Design.PipeJointEditorPlugIn";
        }

        public PipeJoint()
        {
            m_License = LicenseManager.Validate(typeof(PipeJoint), this);
            this.DoCreate();
        }

        protected override void CreateObjects()
        {
            m_Surface = new Surface();
            AddSubClass(this.Surface);            
        } 

        protected override void SetDefaults()
        {
            base.SetDefaults();

            // A sunken frame around a milled surface with no outline gives the joint look.
            Border.Style = BorderStyleControl.FrameSunken;
            Surface.Style = SurfaceStyle.Milled;
            Surface.Color = Color.Empty;
            Surface.OutlineVisible = false;
        }

        protected override Size GetDefaultSize()
        {
            // The default width of 16 equals the default Pipe height, so a joint lines up with a
            // pipe of default size.
            return new Size(16, 32);
        }
        
        bool ShouldSerializeSurface()
        {
            return Surface.ShouldSerialize();
        }
        void ResetSurface()
        {
            Surface.ResetToDefault();
        }
        [Category("Solvonex"), Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Solvonex.Classes.Surface Surface
        {
            get
            {
                return m_Surface;
            }
        }

        protected override void DoPaint(PaintArgs p)
        {            
            ((Solvonex.Interfaces.ISurface)Surface).Draw(p);
        }        
    }
}
