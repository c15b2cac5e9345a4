/*
 * Draws up to four rectangular pipe stubs, one centred on each edge of a given rectangle. It also
 * holds the designer settings that choose which stubs appear, whether they get a gradient or a
 * solid fill, and their colour. Each Show flag and Style keeps its own field. Its setter passes
 * every assigned value to PropertyUpdateDefault but stores it and calls DoPropertyChange only when
 * it differs. A matching ShouldSerializeX/ResetX pair hands serialisation to the base class by
 * property name. Painting arrives through the explicit IMotorPort.Draw, which forwards to the
 * protected Draw; that method reads the flags, Style and Color at paint time, so a change shows on
 * the next paint.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;

using Solvonex.Instrumentation.Professional;
using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Classes
{
    [Description("Contains the properties that control the appearance for the ports.")]
    public class MotorPort : Solvonex.Classes.SubClassBase, Solvonex.Interfaces.IMotorPort
    {
        #region Plugin

        protected override String GetPlugInTitle()
        {
            return "Motor Port";
        }

        /// <summary>
        /// The title and the editor class name are plain strings. The compiler does not check the
        /// class name, so renaming the editor type means this string must change with it.
        /// </summary>
        protected override String GetPlugInClassName()
        {
            return "Solvonex.Design.MotorPortEditorPlugIn";
        }

        #endregion

        /// <summary>
        /// Backing fields for the four Show properties. Draw reads them through the properties, and
        /// a false flag skips that stub entirely, fill and outline alike.
        /// </summary>
        private Boolean m_ShowLeft;

        private Boolean m_ShowTop;

        private Boolean m_ShowRight;

        private Boolean m_ShowBottom;

        /// <summary>
        /// Selects the gradient fill in Draw when it equals MotorPortStyle.Gradient; every other
        /// value takes the solid-fill branch.
        /// </summary>
        private MotorPortStyle m_Style;

        /// <summary>
        /// Interface member to draw port
        /// </summary>
        void Solvonex.Interfaces.IMotorPort.Draw(PaintArgs p, iRectangle r)
        {
            // This is an explicit implementation, so code holding an IMotorPort reference can
            // paint the ports while the class's own Draw stays protected.
            this.Draw(p, r);
        }

        public MotorPort()
        {
            // All setup is left to the base class's DoCreate; this constructor assigns none of the
            // fields itself.
            this.DoCreate();
        }

        /// <summary>
        /// The designer finds ShouldSerializeColor and ResetColor by name through reflection, so
        /// they may stay private. The string passed must match the property name exactly.
        /// </summary>
        private Boolean ShouldSerializeColor()
        {
            return base.PropertyShouldSerialize("Color");
        }

        private void ResetColor()
        {
            base.PropertyReset("Color");
        }

        /// <summary>
        /// Color of the MotorBase
        /// </summary>                
        [RefreshProperties(RefreshProperties.All)]
        [Description("Specifies the MotorBase style.")]
        new public Color Color
        {
            get
            {
                // Color is redeclared with new only to attach its own designer attributes. Both
                // accessors forward to the base, so the value is stored in one place.
                return base.Color;
            }
            set
            {
                base.Color = value;
            }
        }


        /// <summary>
        /// Same ShouldSerialize/Reset pairing as Color, keyed by "ShowLeft".
        /// </summary>
        private Boolean ShouldSerializeShowLeft()
        {
            return base.PropertyShouldSerialize("ShowLeft");
        }

        private void ResetShowLeft()
        {
            base.PropertyReset("ShowLeft");
        }

        /// <summary>
        /// Shows left side
        /// </summary>
        [Description("Specifies if the left pipe will be visible.")]
        [RefreshProperties(RefreshProperties.All)]
        public Boolean ShowLeft
        {
            get
            {
                return this.m_ShowLeft;
            }
            set
            {
                // PropertyUpdateDefault sees every assigned value, even one equal to the current
                // value. Only the comparison below decides whether the field changes and
                // DoPropertyChange fires, so assigning the same value twice raises at most one
                // change.
                base.PropertyUpdateDefault("ShowLeft", value);
                if (this.ShowLeft != value)
                {
                    this.m_ShowLeft = value;
                    base.DoPropertyChange(this, "ShowLeft");
                }
            }
        }


        private Boolean ShouldSerializeShowRight()
        {
            return base.PropertyShouldSerialize("ShowRight");
        }

        private void ResetShowRight()
        {
            base.PropertyReset("ShowRight");
        }

        /// <summary>
        /// Shows right side
        /// </summary>
        [Description("Specifies if the right pipe will be visible.")]
        [RefreshProperties(RefreshProperties.All)]
        public Boolean ShowRight
        {
            get
            {
                return this.m_ShowRight;
            }
            set
            {
                // Same order as ShowLeft: the default is updated first, then the field changes and
                // a notification is raised only on a real change.
                base.PropertyUpdateDefault("ShowRight", value);
                if (this.ShowRight != value)
                {
                    this.m_ShowRight = value;
                    base.DoPropertyChange(this, "ShowRight");
                }
            }
        }


        private Boolean ShouldSerializeShowTop()
        {
            return base.PropertyShouldSerialize("ShowTop");
        }

        private void ResetShowTop()
        {
            base.PropertyReset("ShowTop");
        }

        /// <summary>
        /// Shows top side
        /// </summary>
        [Description("Specifies if the top pipe will be visible.")]
        [RefreshProperties(RefreshProperties.All)]
        public Boolean ShowTop
        {
            get
            {
                return this.m_ShowTop;
            }
            set
            {
                base.PropertyUpdateDefault("ShowTop", value);
                if (this.ShowTop != value)
                {
                    this.m_ShowTop = value;
                    base.DoPropertyChange(this, "ShowTop");
                }
            }
        }


        private Boolean ShouldSerializeShowBottom()
        {
            return base.PropertyShouldSerialize("ShowBottom");
        }

        private void ResetShowBottom()
        {
            base.PropertyReset("ShowBottom");
        }

        /// <summary>
        /// Shows bottom side
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Description("Specifies if the bottom pipe will be visible.")]
        public Boolean ShowBottom
        {
            get
            {
                return this.m_ShowBottom;
            }
            set
            {
                base.PropertyUpdateDefault("ShowBottom", value);
                if (this.ShowBottom != value)
                {
                    this.m_ShowBottom = value;
                    base.DoPropertyChange(this, "ShowBottom");
                }
            }
        }

        private Boolean ShouldSerializeStyle()
        {
            return base.PropertyShouldSerialize("Style");
        }

        private void ResetStyle()
        {
            base.PropertyReset("Style");
        }

        /// <summary>
        /// Additional effects
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Description("Specifies if the bottom pipe will be visible.")]
        public MotorPortStyle Style
        {
            get
            {
                return this.m_Style;
            }
            set
            {
                // Styles are compared as enum values. Switching to or from Gradient triggers
                // DoPropertyChange, and Draw picks the matching fill on the next paint.
                base.PropertyUpdateDefault("Style", value);
                if (this.Style != value)
                {
                    this.m_Style = value;
                    base.DoPropertyChange(this, "Style");
                }
            }
        }

        /// <summary>
        /// Draw pipe
        /// </summary>
        protected void Draw(PaintArgs p, iRectangle r)
        {
            // All four stub rectangles are computed up front, whether or not they end up shown;
            // the Show flags only decide which of them are painted.
            Rectangle bT, bB, bR, bL;

            // Stub depth is a quarter of the width and pipe thickness three tenths, truncated: for
            // a width of 50, stubDepth is 12 and pipeDiam is 15. Both use the width, so a tall
            // narrow rectangle gets thin side pipes.
            Int32 stubDepth = (int)(r.Width * .25f);
            Int32 pipeDiam = (int)(r.Width * .3f);


            // Draw the sides   
            bT = new Rectangle(r.CenterX - pipeDiam / 2, r.Top, pipeDiam, stubDepth);
            // The bottom and right stubs are set inward from r.Bottom and r.Right by stubDepth, so
            // every stub stays inside r. With pipeDiam 15 and CenterX 25, both vertical stubs
            // start at x 18, because 15 / 2 is 7 in integer division.
            bB = new Rectangle(r.CenterX - pipeDiam / 2, r.Bottom - stubDepth, pipeDiam, stubDepth);
            // The horizontal stubs swap the two sizes: stubDepth becomes their extent along x and
            // pipeDiam their height, centred on CenterY.
            bR = new Rectangle(r.Right - stubDepth, r.CenterY - pipeDiam / 2, stubDepth, pipeDiam);
            bL = new Rectangle(r.Left, r.CenterY - pipeDiam / 2, stubDepth, pipeDiam);

            // Edges are shaded as if lit from the top left: white on upper and left sides, black
            // on right and lower sides. Each stub outlines only the sides that face away from r's
            // edge.
            if (this.ShowTop == true)
            {
                // The gradient runs between a lightened and a darkened version of Color. Any other
                // style fills with a solid brush of Color.
                if (this.Style == MotorPortStyle.Gradient)
                {
                    p.Graphics.FillSurface3D(bT, iColors.Lighten3(this.Color), iColors.Darken2(this.Color), false);
                }
                else
                {
                    p.Graphics.FillRectangle(p.Graphics.Brush(this.Color), bT);
                }
                // Draw top rectangle
                p.Graphics.DrawLine(p.Graphics.Pen(Color.White), bT.Left, bT.Bottom, bT.Left, bT.Top);
                p.Graphics.DrawLine(p.Graphics.Pen(Color.White), bT.Left, bT.Top, bT.Right, bT.Top);
                p.Graphics.DrawLine(p.Graphics.Pen(Color.Black), bT.Right, bT.Top, bT.Right, bT.Bottom);
            }

            if (this.ShowRight == true)
            {
                if (this.Style == MotorPortStyle.Gradient)
                {
                    p.Graphics.FillSurface3D(bR, iColors.Lighten3(this.Color), iColors.Darken2(this.Color), false);
                }
                else
                {
                    p.Graphics.FillRectangle(p.Graphics.Brush(this.Color), bR);
                }
                p.Graphics.DrawLine(p.Graphics.Pen(Color.White), bR.Left, bR.Top, bR.Right, bR.Top);
                // The outer right edge is drawn at Right - 1, the last column inside the fill,
                // because Rectangle.Right is X + Width and lies just past the filled area.
                p.Graphics.DrawLine(p.Graphics.Pen(Color.Black), bR.Right - 1, bR.Top, bR.Right - 1, bR.Bottom);
                p.Graphics.DrawLine(p.Graphics.Pen(Color.Black), bR.Right, bR.Bottom, bR.Left, bR.Bottom);
            }
            if (this.ShowLeft == true)
            {
                if (this.Style == MotorPortStyle.Gradient)
                {
                    p.Graphics.FillSurface3D(bL, iColors.Lighten3(this.Color), iColors.Darken2(this.Color), false);
                }
                else
                {
                    p.Graphics.FillRectangle(p.Graphics.Brush(this.Color), bL);
                }
                // The left stub gets a black underside and white top and outer left edges,
                // mirroring the right stub's shading.
                p.Graphics.DrawLine(p.Graphics.Pen(Color.Black), bL.Right, bL.Bottom, bL.Left, bL.Bottom);
                p.Graphics.DrawLine(p.Graphics.Pen(Color.White), bL.Left, bL.Top, bL.Right, bL.Top);
                p.Graphics.DrawLine(p.Graphics.Pen(Color.White), bL.Left, bL.Top, bL.Left, bL.Bottom);
            }
            if (this.ShowBottom == true)
            {
                if (this.Style == MotorPortStyle.Gradient)
                {
                    p.Graphics.FillSurface3D(bB, iColors.Lighten3(this.Color), iColors.Darken2(this.Color), false);
                }
                else
                {
                    p.Graphics.FillRectangle(p.Graphics.Brush(this.Color), bB);
                }
                // The bottom stub's outer edge likewise uses Bottom - 1, the last row covered by
                // the fill. Its right side is black and its left side white, as for the top stub.
                p.Graphics.DrawLine(p.Graphics.Pen(Color.Black), bB.Left, bB.Bottom - 1, bB.Right, bB.Bottom - 1);
                p.Graphics.DrawLine(p.Graphics.Pen(Color.Black), bB.Right, bB.Top, bB.Right, bB.Bottom);
                p.Graphics.DrawLine(p.Graphics.Pen(Color.White), bB.Left, bB.Bottom, bB.Left, bB.Top);
            }
        }
    }
}
