/*
 * Draws a horizontal pipe: a tube body with an animated flow pattern painted over it.
 * CreateObjects builds the tube, flow and animation parts and registers each with AddSubClass.
 * SetDefaults then configures them: a teal cylinder tube, triangle flow marks, and a 100 ms
 * animation that starts switched off. In auto-size mode the control height follows Flow.Size:
 * CalculateAutoSize derives the height from it, ManualSizeFixup derives it back from the height,
 * and PropertyChangedHook re-runs sizing whenever Flow.Size changes. At paint time the tube is
 * drawn first and the flow on top, both oriented by the animation direction.
 */
namespace Solvonex.Instrumentation.Professional
{
    using System;
    using System.ComponentModel;
    using System.Drawing;

    using Solvonex.Classes;
    using Solvonex.Delegates;
    using Solvonex.Types;

    [Description("Pipe"), DefaultEvent("Click"), ToolboxBitmap(typeof(ToolboxBitmaps.Access), "Pipe.bmp"), Designer(typeof(Design.PipeDesigner)), DesignerCategory("code"), LicenseProvider(typeof(SolvonexLicenseProviderPro))]
    public class Pipe : ControlBase
    {        
        private Solvonex.Classes.PipeTube m_Tube;
        private Solvonex.Classes.PipeFlow m_Flow;
        private Solvonex.Classes.Animation m_Animation;
        /// <summary>
        /// Refers to the same object as m_Animation, typed as the interface so FrameCount and
        /// Direction can be set and read and the animation can be passed to the flow's Draw.
        /// </summary>
        private Solvonex.Interfaces.IAnimation I_Animation;

        protected override string GetPlugInTitle()
        {
            return "Pipe";
        }

        protected override string GetPlugInClassName()
        {
            return "Solvonex.Design.PipeEditorPlugIn";
        }

        public Pipe()
        {
            m_License = LicenseManager.Validate(typeof(Pipe), this);
            this.DoCreate();
        }

        ~Pipe()
        {
            this.Dispose(false);
        }


        protected override void Dispose(bool disposing)
        {
            // The animation is released only on explicit disposal; the finalizer path, with
            // disposing false, leaves it alone.
            if (disposing && m_Animation != null)
            {
                m_Animation.Dispose();
                m_Animation = null;
            }
            base.Dispose(disposing);
        }

        protected override void CreateObjects()
        {
            m_Tube = new PipeTube();
            AddSubClass(this.Tube);

            m_Flow = new PipeFlow();
            AddSubClass(this.Flow);

            m_Animation = new Animation();
            AddSubClass(this.Animation);

            I_Animation = m_Animation;
            // The flow is drawn against this animation, which cycles through four frames.
            I_Animation.FrameCount = 4;
        }

        protected override void SetDefaults()
        {
            base.SetDefaults();
            
            Tube.Color = Color.Teal;
            Tube.Style = PipeTubeStyle.Cylinder;

            Flow.Color = Color.Teal;
            Flow.ColorAuto = true;
            Flow.Style = IndicatorPipeStyle.Triangle;
            Flow.Size = 6;
            Flow.Spacing = 8;
            Flow.HideWhenOff = true;

            Animation.Interval = 100;
            Animation.On = false;
            Animation.Direction = FrameDirection.Forward;            
        }

        protected override Size GetDefaultSize()
        {
            return new Size(256, 16);
        }

        protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
        {
            // Height comes from Flow.Size as 3 * Size - 2, so the default Size of 6 gives 16,
            // which matches the default control height.
            return new Size(0, 3 * Flow.Size - 2);
        }

        protected override void ManualSizeFixup(int innerWidth, int innerHeight)
        {
            if (this.AutoSize == false)
            {
                return;
            }

            // Inverse of CalculateAutoSize with integer division: a height of 16 gives (16 + 2) /
            // 3 = 6, and a height of 17 also gives 6.
            Flow.Size = (innerHeight + 2) / 3;
        }

        protected override void PropertyChangedHook(object sender, string propertyName)
        {
            // A new flow size changes the auto-size height, so sizing is redone before the base
            // hook runs.
            if (sender == Flow && propertyName == "Size")
            {
                this.DoAutoSize();
            }
            base.PropertyChangedHook(sender, propertyName);
        }

        bool ShouldSerializeAnimation()
        {
            return Animation.ShouldSerialize();
        }
        void ResetAnimation()
        {
            Animation.ResetToDefault();
        }
        [Category("Solvonex"), Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Solvonex.Classes.Animation Animation
        {
            get
            {
                return m_Animation;
            }
        }

        bool ShouldSerializeTube()
        {
            return Tube.ShouldSerialize();
        }
        void ResetTube()
        {
            Tube.ResetToDefault();
        }
        [Category("Solvonex"), Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Solvonex.Classes.PipeTube Tube
        {
            get
            {
                return m_Tube;
            }
        }

        bool ShouldSerializeFlow()
        {
            return Flow.ShouldSerialize();
        }
        void ResetFlow()
        {
            Flow.ResetToDefault();
        }
        [Category("Solvonex"), Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Solvonex.Classes.PipeFlow Flow
        {
            get
            {
                return m_Flow;
            }
        }


        [Category("Solvonex"), Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ValueDataBind
        {
            get
            {
                // Binding a value turns the flow animation on or off; the property is hidden from
                // serialization, and Animation.On is persisted through the Animation content
                // instead.
                return this.Animation.On;
            }
            set
            {
                this.Animation.On = value;
            }
        }

        protected Direction Direction
        {
            get
            {
                // Reverse maps to Left; every other frame direction maps to Right.
                if (I_Animation.Direction == FrameDirection.Reverse)
                {
                    return Direction.Left;
                }
                return Direction.Right;
            }
        }

        protected override void DoPaint(PaintArgs p)
        {  
            // Clipping to the draw rectangle keeps the tube and flow drawing inside the control's
            // inner area; the flow also receives the tube color and the animation state.
            p.Graphics.SetClip(p.DrawRectangle);

            ((Solvonex.Interfaces.IPipeTube)Tube).Draw(p, this.Direction);
            ((Solvonex.Interfaces.IPipeFlow)Flow).Draw(p, this.Direction, Tube.Color, I_Animation);
            
        }        
    }
}
