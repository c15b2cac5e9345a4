/*
 * Paints a valve body as filled, outlined triangular ports and stores the colours used for them.
 * IValveBody.Draw forwards to the private Draw, which picks the two-port or three-port layout from
 * valve.Style; any other style draws nothing. When ColorFollowHead is true, each port takes the
 * head's active or inactive colour, chosen by valve.Value.AsBoolean. Otherwise each port uses its
 * own colour, falling back to the body Color when unset. A pressed mouse lightens whichever colour
 * was chosen. Settings follow the same setter and ShouldSerialize/Reset pattern as the other
 * appearance classes.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Classes
{
    [Description("Contains the properties that control the appearance for the valve body.")]
    public sealed class ValveBody : Solvonex.Classes.SubClassBase, Solvonex.Interfaces.IValveBody
    {
        #region Plugin

        protected override String GetPlugInTitle()
        {
            return "Valve Body";
        }

        protected override String GetPlugInClassName()
        {
            return "Solvonex.Design.ValveBodyEditorPlugIn";
        }

        #endregion


        /// <summary>
        /// When true, every port in both layouts takes the valve head's colour, and the three
        /// per-port colours below are ignored.
        /// </summary>
        private bool m_ColorFollowHead;
        /// <summary>
        /// Color.Empty in these fields means unset; the public getters then return the body Color
        /// instead.
        /// </summary>
        private Color m_PortColorLeft;
        private Color m_PortColorRight;
        private Color m_PortColorBottom;

        /// <summary>
        /// Interface member to draw valve body
        /// </summary>
        void Solvonex.Interfaces.IValveBody.Draw(PaintArgs p, Solvonex.Instrumentation.Professional.Valve valve, bool mouseDown, Rectangle r)
        {
            // An explicit interface member, so painting code holding an IValveBody can reach the
            // private Draw.
            this.Draw(p, valve, mouseDown, r);
        }

        public ValveBody()
        {
            // Setup is delegated to the base class's DoCreate; no field is assigned here.
            this.DoCreate();
        }

        private Boolean ShouldSerializeColor()
        {
            // Found by the designer through reflection; the string must match the property name.
            return base.PropertyShouldSerialize("Color");
        }

        private void ResetColor()
        {
            base.PropertyReset("Color");
        }

        /// <summary>
        /// Color of the body
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Description("Specifies the body's active color.")]
        new public Color Color
        {
            get
            {
                // Redeclared with new to carry its own attributes. The value is stored by
                // base.Color, which is also the fallback for every unset port colour.
                return base.Color;
            }
            set
            {
                base.Color = value;
            }
        }


        private Boolean ShouldSerializeColorFollowHead()
        {
            return base.PropertyShouldSerialize("ColorFollowHead");
        }

        private void ResetColorFollowHead()
        {
            base.PropertyReset("ColorFollowHead");
        }

        /// <summary>
        /// Use the valve head's color for the ports
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Description("Specifies the body's inactive color.")]
        public Boolean ColorFollowHead
        {
            get
            {
                return this.m_ColorFollowHead;
            }
            set
            {
                base.PropertyUpdateDefault("ColorFollowHead", value);
                // The stored bool is compared directly, so only a real change raises
                // DoPropertyChange.
                if (this.ColorFollowHead != value)
                {
                    this.m_ColorFollowHead = value;
                    base.DoPropertyChange(this, "ColorFollowHead");
                }
            }
        }

        private Boolean ShouldSerializePortColorLeft()
        {
            return base.PropertyShouldSerialize("PortColorLeft");
        }

        private void ResetPortColorLeft()
        {
            base.PropertyReset("PortColorLeft");
        }

        /// <summary>
        /// Color of the left port. Ignored when the port color follows the valve head.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Description("Specifies the color of the left value head. This setting is ignored when the ColorFollowHead property is True")]
        public Color PortColorLeft
        {
            get
            {
                // While GettingDefault is true, the raw field is returned, so an unset port colour
                // reads as Color.Empty rather than as the body colour.
                if (this.GettingDefault == true)
                {
                    return this.m_PortColorLeft;
                }
                else
                {
                    // Check if is empty
                    if (this.m_PortColorLeft == Color.Empty)
                    {
                        // Revert to the body color
                        return this.Color;
                    }
                    else
                    {
                        // Return local
                        return this.m_PortColorLeft;
                    }
                }
            }
            set
            {
                // The comparison uses the getter, not the field. If the field is empty and the new
                // value equals the body Color, no change is seen and the field stays empty, so the
                // port keeps following the body. Assigning Color.Empty over a set colour stores
                // empty and returns the port to the body colour.
                base.PropertyUpdateDefault("PortColorLeft", value);
                if (this.PortColorLeft != value)
                {
                    this.m_PortColorLeft = value;
                    base.DoPropertyChange(this, "PortColorLeft");
                }
            }
        }

        private Boolean ShouldSerializePortColorRight()
        {
            return base.PropertyShouldSerialize("PortColorRight");
        }

        private void ResetPortColorRight()
        {
            base.PropertyReset("PortColorRight");
        }

        /// <summary>
        /// Color of the Right port. Ignored when the port color follows the valve head.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Description("Specifies the color of the left value head. This setting is ignored when the ColorFollowHead property is True")]
        public Color PortColorRight
        {
            get
            {
                // Same fallback as PortColorLeft: the raw field while GettingDefault is true,
                // otherwise the body Color when the field is empty.
                if (this.GettingDefault == true)
                {
                    return this.m_PortColorRight;
                }
                else
                {
                    // Check if is empty
                    if (this.m_PortColorRight == Color.Empty)
                    {
                        // Revert to the body color
                        return this.Color;
                    }
                    else
                    {
                        // Return local
                        return this.m_PortColorRight;
                    }
                }
            }
            set
            {
                // The same resolved-value comparison as PortColorLeft applies here.
                base.PropertyUpdateDefault("PortColorRight", value);
                if (this.PortColorRight != value)
                {
                    this.m_PortColorRight = value;
                    base.DoPropertyChange(this, "PortColorRight");
                }
            }
        }

        private Boolean ShouldSerializePortColorBottom()
        {
            return base.PropertyShouldSerialize("PortColorBottom");
        }

        private void ResetPortColorBottom()
        {
            base.PropertyReset("PortColorBottom");
        }

        /// <summary>
        /// Color of the Bottom port. Ignored when the port color follows the valve head.
        /// </summary>
        [Description("Specifies the color of the left value head. This setting is ignored when the ColorFollowHead property is True")]
        [RefreshProperties(RefreshProperties.All)]
        public Color PortColorBottom
        {
            get
            {
                // Same rule as the other port colours: the raw field while GettingDefault is true,
                // otherwise the body Color when unset.
                if (this.GettingDefault == true)
                {
                    return this.m_PortColorBottom;
                }
                else
                {
                    // Check if is empty
                    if (this.m_PortColorBottom == Color.Empty)
                    {
                        // Revert to the body color
                        return this.Color;
                    }
                    else
                    {
                        // Return local
                        return this.m_PortColorBottom;
                    }
                }
            }
            set
            {
                // Same resolved-value comparison as the other port colours.
                base.PropertyUpdateDefault("PortColorBottom", value);
                if (this.PortColorBottom != value)
                {
                    this.m_PortColorBottom = value;
                    base.DoPropertyChange(this, "PortColorBottom");
                }
            }
        }
        
        private void Draw(PaintArgs p, Instrumentation.Professional.Valve valve, bool mouseDown, Rectangle r)
        {
            // Check style
            if (valve.Style == ValvePortStyle.Port2)
            {
                // Port2 draws a left and a right port only, so PortColorBottom has no effect in
                // this layout.
                this.Draw2Port(p, valve, mouseDown, r);
            }
            else if (valve.Style == ValvePortStyle.Port3)
            {
                // Port3 adds a bottom port. Styles other than Port2 and Port3 fall through with
                // nothing painted.
                this.Draw3Port(p, valve, mouseDown, r);
            }
        }

        void Draw2Port(PaintArgs p, Instrumentation.Professional.Valve valve, bool mouseDown, Rectangle r)
        {
            // Two triangles split r into left and right halves of full height, each pointing
            // outward; each is filled and then outlined edge by edge.
            Point[] pointsPoly = new Point[3];

            // The face colours on iColors are set on every paint, before the ToFaceColor calls
            // below.
            iColors.FaceColorLight = SystemColors.ControlLightLight;
            iColors.FaceColorDark = SystemColors.ControlDarkDark;

            Color c;
            // For r.Width 40, width is 20: the left box spans Left+1 to Left+21 and the right box
            // Left+20 to Left+40. An odd width such as 41 also gives 20, leaving the rightmost
            // column of r unpainted.
            int width = r.Width / 2;

            // Left port colour: the head colour matching the valve's state when following the
            // head, otherwise PortColorLeft, which is the body Color if unset.
            if (this.m_ColorFollowHead == true)
            {
                if (valve.Value.AsBoolean == true)
                {
                    c = valve.Head.ColorActive;
                }
                else
                {
                    c = valve.Head.ColorInactive;
                }
            }
            else
            {
                c = this.PortColorLeft;
            }
            
            // Applied after the colour is chosen, so head and port colours are lightened alike.
            if (mouseDown == true)
            {
                c = iColors.Lighten2(c);
            }

            Rectangle rQuad;
            
            rQuad = new Rectangle(r.Left + 1, r.Top, width, r.Height);
            // GetTrianglePoints returns three points, and the edges are drawn 0-1, 1-2 and 2-0.
            // Each edge is shaded by ToFaceColor from a face name and p.Rotation, so the outline
            // follows the painted rotation.
            pointsPoly = Shapes.GetTrianglePoints(rQuad, Direction.Left);

            p.Graphics.FillPolygon(p.Graphics.Brush(c), pointsPoly);
            p.Graphics.DrawLine(p.Graphics.Pen(iColors.ToFaceColor(FaceReference.Top, p.Rotation, false)), pointsPoly[0], pointsPoly[1]);
            p.Graphics.DrawLine(p.Graphics.Pen(iColors.ToFaceColor(FaceReference.Right, p.Rotation, false)), pointsPoly[1], pointsPoly[2]);
            p.Graphics.DrawLine(p.Graphics.Pen(iColors.ToFaceColor(FaceReference.Left, p.Rotation, false)), pointsPoly[2], pointsPoly[0]);

            // The colour is chosen afresh for the right port, which uses PortColorRight when not
            // following the head. The mouseDown lightening is then applied to that new value.
            if (this.ColorFollowHead == true)
            {
                if (valve.Value.AsBoolean == true)
                {
                    c = valve.Head.ColorActive;
                }
                else
                {
                    c = valve.Head.ColorInactive;
                }
            }
            else
            {
                c = this.PortColorRight;
            }

            if (mouseDown == true)
            {
                c = iColors.Lighten2(c);
            }

            rQuad = new Rectangle(r.Left + width, r.Top, width, r.Height);
            pointsPoly = Shapes.GetTrianglePoints(rQuad, Direction.Right);

            p.Graphics.FillPolygon(p.Graphics.Brush(c), pointsPoly);

            // The right triangle's first edge is shaded as a Bottom face, where the left
            // triangle's first edge used Top.
            p.Graphics.DrawLine(p.Graphics.Pen(iColors.ToFaceColor(FaceReference.Bottom, p.Rotation, false)), pointsPoly[0], pointsPoly[1]);
            p.Graphics.DrawLine(p.Graphics.Pen(iColors.ToFaceColor(FaceReference.Right, p.Rotation, false)), pointsPoly[1], pointsPoly[2]);
            p.Graphics.DrawLine(p.Graphics.Pen(iColors.ToFaceColor(FaceReference.Left, p.Rotation, false)), pointsPoly[2], pointsPoly[0]);

        }

        void Draw3Port(PaintArgs p, Instrumentation.Professional.Valve valve, bool mouseDown, Rectangle r)
        {
            // Three triangles are drawn: left and right ones in width-by-width squares along r's
            // top, pointing outward, and a downward one centred near the bottom. Edge shades here
            // are fixed light or dark per quadrant rather than coming from ToFaceColor.
            Point[] pointsPoly = new Point[3] { new Point(0, 0), new Point(0, 0), new Point(0, 0) };

            Color c;
            // For r = (0, 0, 40, 40), center is 20 and width 20. The left square starts at x 1 and
            // the right at x 21. The bottom square starts at (11, 19), from 20 + 1 - 10 and 40 -
            // 20 - 1.
            int center = (r.Left + r.Right) / 2;

            // Get the orientation of the valve
            RotationQuad quad = valve.Rotation;

            // Shading below switches on valve.Rotation, held in quad, while Draw2Port reads
            // p.Rotation instead.
            iColors.FaceColorLight = SystemColors.ControlLightLight;
            iColors.FaceColorDark = SystemColors.ControlDarkDark;

            Int32 width = r.Width / 2;

            Rectangle rQuad;

            rQuad = new Rectangle(r.Left + 1, r.Top, width, width);
            pointsPoly = Shapes.GetTrianglePoints(rQuad, Direction.Left);

            // Left port colour: the head colour by valve state when following the head, otherwise
            // PortColorLeft.
            if (this.m_ColorFollowHead == true)
            {
                if (valve.Value.AsBoolean == true)
                {
                    c = valve.Head.ColorActive;
                }
                else
                {
                    c = valve.Head.ColorInactive;
                }
            }
            else
            {
                c = this.PortColorLeft;
            }

            if (mouseDown == true)
            {
                c = iColors.Lighten2(c);
            }

            // This fill paints the triangle even when quad matches none of the four quadrants; the
            // matching branch then fills it again and adds the outline.
            p.Graphics.FillPolygon(p.Graphics.Brush(c), pointsPoly);

            // Each quadrant gives a light or dark shade to edges 0-1, 1-2 and 2-0 in turn, so the
            // bevel's lit side moves as the valve turns. At Deg0 the left triangle is light, dark,
            // light.
            if (quad == RotationQuad.Deg0)
            {
                p.Graphics.FillPolygon(p.Graphics.Brush(c), pointsPoly);

                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorLight), pointsPoly[0], pointsPoly[1]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorDark), pointsPoly[1], pointsPoly[2]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorLight), pointsPoly[2], pointsPoly[0]);
            }
            else if (quad == RotationQuad.Deg90)
            {
                p.Graphics.FillPolygon(p.Graphics.Brush(c), pointsPoly);
                
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorLight), pointsPoly[0], pointsPoly[1]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorLight), pointsPoly[1], pointsPoly[2]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorDark), pointsPoly[2], pointsPoly[0]);
            }
            else if (quad == RotationQuad.Deg180)
            {
                p.Graphics.FillPolygon(p.Graphics.Brush(c), pointsPoly);

                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorDark), pointsPoly[0], pointsPoly[1]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorLight), pointsPoly[1], pointsPoly[2]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorDark), pointsPoly[2], pointsPoly[0]);
            }
            else if (quad == RotationQuad.Deg270)
            {
                p.Graphics.FillPolygon(p.Graphics.Brush(c), pointsPoly);

                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorDark), pointsPoly[0], pointsPoly[1]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorLight), pointsPoly[1], pointsPoly[2]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorLight), pointsPoly[2], pointsPoly[0]);
            }

            // The right square starts one pixel past the centre, matching the left square's
            // one-pixel inset from r.Left.
            rQuad = new Rectangle(center + 1, r.Top, width, width);
            pointsPoly = Shapes.GetTrianglePoints(rQuad, Direction.Right);

            // Right port colour: the head colour by valve state when following the head, otherwise
            // PortColorRight.
            if (this.m_ColorFollowHead == true)
            {
                if (valve.Value.AsBoolean == true)
                {
                    c = valve.Head.ColorActive;
                }
                else
                {
                    c = valve.Head.ColorInactive;
                }
            }
            else
            {
                c = this.PortColorRight;
            }

            if (mouseDown == true)
            {
                c = iColors.Lighten2(c);
            }

            p.Graphics.FillPolygon(p.Graphics.Brush(c), pointsPoly);


            // The right triangle's shades per quadrant, for example dark, dark, light at Deg0.
            if (quad == RotationQuad.Deg0)
            {
                p.Graphics.FillPolygon(p.Graphics.Brush(c), pointsPoly);

                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorDark), pointsPoly[0], pointsPoly[1]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorDark), pointsPoly[1], pointsPoly[2]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorLight), pointsPoly[2], pointsPoly[0]);
            }
            else if (quad == RotationQuad.Deg90)
            {
                p.Graphics.FillPolygon(p.Graphics.Brush(c), pointsPoly);

                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorDark), pointsPoly[0], pointsPoly[1]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorLight), pointsPoly[1], pointsPoly[2]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorDark), pointsPoly[2], pointsPoly[0]);
            }
            else if (quad == RotationQuad.Deg180)
            {
                p.Graphics.FillPolygon(p.Graphics.Brush(c), pointsPoly);

                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorLight), pointsPoly[0], pointsPoly[1]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorLight), pointsPoly[1], pointsPoly[2]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorDark), pointsPoly[2], pointsPoly[0]);
            }
            else if (quad == RotationQuad.Deg270)
            {
                p.Graphics.FillPolygon(p.Graphics.Brush(c), pointsPoly);

                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorLight), pointsPoly[0], pointsPoly[1]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorDark), pointsPoly[1], pointsPoly[2]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorLight), pointsPoly[2], pointsPoly[0]);
            }


            // The bottom square is centred on center + 1, and its lower edge ends one pixel above
            // r.Bottom. Its size is also width, so it is sized from r.Width only.
            rQuad = new Rectangle(center + 1 - width / 2, r.Bottom - width - 1, width, width);
            pointsPoly = Shapes.GetTrianglePoints(rQuad, Direction.Down);

            // Bottom port colour: the head colour by valve state when following the head,
            // otherwise PortColorBottom.
            if (this.m_ColorFollowHead == true)
            {
                if (valve.Value.AsBoolean == true)
                {
                    c = valve.Head.ColorActive;
                }
                else
                {
                    c = valve.Head.ColorInactive;
                }
            }
            else
            {
                c = this.PortColorBottom;
            }

            if (mouseDown == true)
            {
                c = iColors.Lighten2(c);
            }


            // Unlike the side ports, the bottom triangle gets no fill before this branch. It is
            // painted only when quad is one of the four listed quadrants.
            if (quad == RotationQuad.Deg0)
            {
                p.Graphics.FillPolygon(p.Graphics.Brush(c), pointsPoly);

                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorLight), pointsPoly[0], pointsPoly[1]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorDark), pointsPoly[1], pointsPoly[2]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorDark), pointsPoly[2], pointsPoly[0]);
            }
            else if (quad == RotationQuad.Deg90)
            {
                p.Graphics.FillPolygon(p.Graphics.Brush(c), pointsPoly);

                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorLight), pointsPoly[0], pointsPoly[1]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorDark), pointsPoly[1], pointsPoly[2]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorLight), pointsPoly[2], pointsPoly[0]);
            }
            else if (quad == RotationQuad.Deg180)
            {
                p.Graphics.FillPolygon(p.Graphics.Brush(c), pointsPoly);

                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorDark), pointsPoly[0], pointsPoly[1]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorLight), pointsPoly[1], pointsPoly[2]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorLight), pointsPoly[2], pointsPoly[0]);
            }
            else if (quad == RotationQuad.Deg270)
            {
                p.Graphics.FillPolygon(p.Graphics.Brush(c), pointsPoly);

                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorDark), pointsPoly[0], pointsPoly[1]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorLight), pointsPoly[1], pointsPoly[2]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.FaceColorDark), pointsPoly[2], pointsPoly[0]);
            }
        }
    }
}
