/*
 * Draws a pie chart of the entries in Items with a legend to its right. The pie is a square whose
 * side equals the paint height, and each entry's slice sweeps 360 degrees times the share
 * Items.GetItemPercent reports, with slices laid end to end from angle zero. DrawStyle chooses a
 * solid fill or a path-gradient fill whose bright point sits just outside the circle at the
 * slice's middle. Auto-sizing measures the legend and adds a square of the legend's height for the
 * pie. It reruns when the legend, its columns or their formats, any item, the item collection or
 * the font change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using Solvonex.ToolboxBitmaps;
using System.Drawing.Drawing2D;

using Solvonex.Classes;
using Solvonex.Interfaces;
using Solvonex.Types;
using Solvonex.Delegates;
using Solvonex.Design;

namespace Solvonex.Instrumentation.Professional
{
    [Designer(typeof(PercentPieDesigner))]
    [DesignerCategory("code")]
    [ToolboxBitmap(typeof(Access), "PercentPie.bmp")]
    [Description("PercentPie")]
    [DefaultEvent("Click")]
    [LicenseProvider(typeof(SolvonexLicenseProviderPro))]
    public class PercentPie : ControlBase
    {
        /// <summary>
        /// Entries drawn as slices and listed in the legend.
        /// </summary>
        private PercentItemCollection m_Items;
        private PercentLegend m_Legend;
        private PercentDisplayDrawStyle m_DrawStyle;

        #region ControlBase Overrides

        protected override string GetPlugInTitle()
        {
            return "Percent Pie";
        }
        protected override string GetPlugInClassName()
        {
            return "Solvonex.Design.PercentPieEditorPlugIn";
        }
     
        public PercentPie()
        {
            m_License = LicenseManager.Validate(typeof(PercentPie), this);
            DoCreate();
        }

        ~PercentPie()
        {
            Dispose(false);
        }

        /// <summary>
        /// The legend is registered as a subclass, and its serialization is then decided by
        /// ShouldSerializeLegend and ResetLegend.
        /// </summary>
        protected override void CreateObjects()
        {
            m_Items = new PercentItemCollection(this);
            m_Legend = new PercentLegend();
            AddSubClass(Legend);
        }

        /// <summary>
        /// Resets the item collection as the component-level default.
        /// </summary>
        protected override void SetComponentDefaults()
        {
            Items.Reset();
        }

        /// <summary>
        /// Gradient fill inside a square 3D border; both legend columns start hidden. The percent
        /// column shows units of "%", and the value column has no units text.
        /// </summary>
        protected override void SetDefaults()
        {
            base.SetDefaults();

            this.DrawStyle = PercentDisplayDrawStyle.Gradient;

            this.Border.Style = BorderStyleControl.Square3D;
            this.Border.ThicknessDesired = 15;
            this.Border.Margin = 10;

            Legend.ColumnValue.Format.PrecisionStyle = PrecisionStyle.Standard;
            Legend.ColumnValue.Format.Precision = 2;
            Legend.ColumnValue.Format.UnitsText = "";
            Legend.ColumnValue.Margin = 1;
            Legend.ColumnValue.WidthMin = 6;
            Legend.ColumnValue.Visible = false;

            Legend.ColumnPercent.Format.PrecisionStyle = PrecisionStyle.Standard;
            Legend.ColumnPercent.Format.Precision = 2;
            Legend.ColumnPercent.Format.UnitsText = "%";
            Legend.ColumnPercent.Margin = 1;
            Legend.ColumnPercent.WidthMin = 6;
            Legend.ColumnPercent.Visible = false;

            Legend.Visible = true;
            Legend.Margin = 3;
            Legend.TitleMargin = 1;
            Legend.RowSpacing = 0.5;

            Legend.ForeColor = Color.Empty;
            Legend.Font = null;
        }

        /// <summary>
        /// Clears the items so the ones read during loading form the whole collection.
        /// </summary>
        public override void LoadingBegin()
        {
            base.LoadingBegin();
            Items.Clear();
        }

        protected override Size GetDefaultSize()
        {
            return new Size(170,101);
        }

        /// <summary>
        /// Measures the legend with a temporary Graphics over InnerRectangle, ignoring the passed
        /// sizes, and disposes it afterwards. The result is the legend's width plus its height, so
        /// a square pie fits on the left. Example: a legend of 80x60 gives 140x60.
        /// </summary>
        protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
        {
            Size s;
            PaintArgs p;

            Graphics g = CreateGraphics();
            p = new PaintArgs(g, InnerRectangle, Color.Empty);
            s = (Legend as IPercentLegend).GetRequiredSize(p, Items);
            g.Dispose();

            return new Size(s.Height + s.Width, s.Height);
        }

        /// <summary>
        /// Every change that can alter the legend's measured size reruns auto-sizing before the
        /// base handling runs.
        /// </summary>
        protected override void PropertyChangedHook(object sender,string propertyName)
        {
            if (sender == Legend)
            {
                DoAutoSize();
            }

            if (sender == Legend.ColumnPercent)
            {
                DoAutoSize();
            }

            if (sender == Legend.ColumnValue)
            {
                DoAutoSize();
            }

            if (sender == Legend.ColumnPercent.Format)
            {
                DoAutoSize();
            }

            if (sender == Legend.ColumnValue.Format)
            {
                DoAutoSize();
            }

            if (sender is PercentItem)
            {
                DoAutoSize();
            }

            if (sender == Items)
            {
                DoAutoSize();
            }

            if (sender == this)
            {
                switch (propertyName)
                {
                    case "Font":
                        DoAutoSize();
                        break;
                }

            }

            base.PropertyChangedHook(sender, propertyName);
        }

        #endregion

        #region Property Handlers

        /// <summary>
        /// Items are always serialized, even when unchanged.
        /// </summary>
        private bool ShouldSerializeItems()
        {
            return true;
        }

        private void ResetItems()
        {
            Items.Reset();
        }

        #endregion

        #region Properties

        [Category("Solvonex")]
        [Description("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PercentItemCollection Items
        {
            get
            {
                return m_Items;
            }
        }

        private bool ShouldSerializeLegend()
        {
            return (Legend as ISubClassBase).ShouldSerialize();
        }

        private void ResetLegend()
        {
            (Legend as ISubClassBase).ResetToDefault();
        }

        [Category("Solvonex")]
        [Description("Legend properties")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PercentLegend Legend
        {
            get
            {
                return m_Legend;
            }
        }

        private bool ShouldSerializeDrawStyle()
        {
            return PropertyShouldSerialize("DrawStyle");
        }

        private void ResetDrawStyle()
        {
            PropertyReset("DrawStyle");
        }

        [Category("Solvonex")]
        [Description("")]
        [RefreshProperties(RefreshProperties.All)]
        public PercentDisplayDrawStyle DrawStyle
        {
            get { return m_DrawStyle; }
            // PropertyUpdateDefault runs on every assignment; the field changes and a notification
            // is raised only when the value actually differs.
            set
            {
                PropertyUpdateDefault("DrawStyle", value);
                if (DrawStyle != value)
                {
                    m_DrawStyle = value;
                    DoPropertyChange(this, "DrawStyle");
                }
            }
        }
        #endregion

        #region Draw

        /// <summary>
        /// Splits the area into a square pie of side p.Height at the left and a legend filling the
        /// rest. Example: a 170x101 area gives a 101x101 pie and a 69-wide legend.
        /// </summary>
        protected override void DoPaint(PaintArgs p)
        {
            Brush b;
            int d = p.Height;
            float currentPos = 0;
            float angle;
            double radian;
            GraphicsPath gp;
            Rectangle boundsP = new Rectangle(p.Left, p.Top, d, d);
            Point centerP = new Point(p.Left + d/2, p.Top + d/2);
            Rectangle boundsL = new Rectangle(p.Left + d, p.Top, p.Width - d, p.Height);
            currentPos = 0f;

            p.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // The pie is skipped when the height is not positive, but the legend is still drawn.
            if ((boundsP.Width > 0) && (boundsP.Height > 0))
            {
                foreach (PercentItem pi in Items)
                {
                    // If GetItemPercent returns 0.25, the slice sweeps 90 degrees.
                    angle = (float)(360.0f*Items.GetItemPercent(pi));
                    // Zero-size slices create no brush and leave the running start angle
                    // unchanged.
                    if (angle > 0)
                    {
                        // Midpoint angle of this slice. The gradient centre is placed along it at
                        // the radius plus 5 pixels, just outside the circle, so the highlight
                        // falls toward the slice's outer edge.
                        radian = Math2.Radians(currentPos + (angle / 2.0));

                        gp = new GraphicsPath();
                        // The whole circle is the gradient path, so its surround colour sits at
                        // the circle's edge.
                        gp.AddEllipse(boundsP);

                        if (m_DrawStyle == PercentDisplayDrawStyle.Gradient)
                        {
                            b = new PathGradientBrush(gp);
                            (b as PathGradientBrush).CenterPoint = new Point((int)(Math.Cos(radian) * (p.Height / 2 + 5) + centerP.X), (int)(Math.Sin(radian) * (p.Height / 2 + 5) + centerP.Y));
                            (b as PathGradientBrush).CenterColor = iColors.ToCornerHighlight(pi.Color);
                            (b as PathGradientBrush).SurroundColors = new Color[] { iColors.Darken1(pi.Color) };
                        }
                        else
                        {
                            b = new SolidBrush(pi.Color);
                        }

                        p.Graphics.FillPie(b, boundsP, currentPos, angle);

                        // The brush and path are created for each slice and disposed right after
                        // filling.
                        b.Dispose();
                        gp.Dispose();

                        currentPos += angle;
                    }
                }
            }

            // The legend gets the area to the right of the pie, at full paint height.
            Rectangle r = new Rectangle(boundsL.Left, p.Top, boundsL.Width, p.Height);

            (Legend as IPercentLegend).Draw(p, Items, r);
        }
        #endregion
    }
}
