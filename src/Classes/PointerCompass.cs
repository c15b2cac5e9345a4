/*
 * Describes one pointer of a compass and paints it at the angle held in Value, as a circle, a
 * short line or a triangle. The owner calls Draw through IPointerCompass with the dial center and
 * radius. Every shape is placed by Math2.ToRotatedPoint at distances of radius plus Margin and
 * beyond, stepping out in multiples of Size. Value is a nested ValueDouble created in
 * CreateObjects and kept for the object's lifetime. The other settings are plain properties whose
 * defaults are assigned in SetDefaults.
 */
using System.ComponentModel;
using System.Drawing;

using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Classes {
    [TypeConverter(typeof(Solvonex.Design.CollectionItemConverter)),
     Description("")]
    public sealed class PointerCompass : SubClassBase, IPointerCompass {
        
        #region Private Fields
        
        /// <summary>
        /// Created once in CreateObjects and registered with AddSubClass; the setter copies into it
        /// instead of replacing it.
        /// </summary>
        private ValueDouble m_Value;
        private PointerStyleCompass m_Style;
        private int m_Size;
        private int m_LineThickness;
        private int m_Margin;
        
        #endregion
        
        #region Protected Methods
        
        protected override string GetPlugInTitle() {
            return ("Pointer");
        }
        
        protected override string GetPlugInClassName() {
            return ("Solvonex.Design.PointerCompassEditorPlugIn");
        }
        
        void IPointerCompass.Draw(PaintArgs p, Point centerPoint, int radius) {
            this.Draw(p, centerPoint, radius);
        }
        
        #endregion
        
        #region Public Methods
        
        /// <summary>
        /// Constructs a new PointerCompass instance.
        /// </summary>
        public PointerCompass() {
            base.DoCreate();
        }
        
        #endregion
        
        #region Protected Methods
        
        /// <summary>
        /// Value must exist before AddSubClass, which receives it through the getter.
        /// </summary>
        protected override void CreateObjects() {
            base.CreateObjects();
            m_Value = new ValueDouble();
            base.AddSubClass(this.Value);
        }
        
        /// <summary>
        /// Defaults go through the public setters, so each one passes through
        /// PropertyUpdateDefault. With Size 5 and Margin 2, the triangle tip is placed at distance
        /// radius + 12.
        /// </summary>
        protected override void SetDefaults() {
            base.SetDefaults();
            this.Visible = true;
            this.Style = PointerStyleCompass.Triangle;
            this.Color = Color.Yellow;
            this.Size = 5;
            this.LineThickness = 3;
            this.Margin = 2;
        }
        
        /// <summary>
        /// Serialization and reset of Value are handed to the nested object.
        /// </summary>
        private bool ShouldSerializeValue() {
            return (Value.ShouldSerialize());
        }
        
        private void ResetValue() {
            Value.ResetToDefault();
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
         Category("Solvonex"),
         Description(""),
         RefreshProperties(RefreshProperties.All)]
        public ValueDouble Value {
            get {
                return (m_Value);
            }
            // Copies only AsDouble into the existing object, so the instance registered in
            // CreateObjects stays the one in use; a null argument throws NullReferenceException.
            set {
                m_Value.AsDouble = value.AsDouble;
            }
        }
        
        private bool ShouldSerializeStyle() {
            return (base.PropertyShouldSerialize("Style"));
        }
        
        private void ResetStyle() {
            base.PropertyReset("Style");
        }
        
        [Description(""), Category("Solvonex"), RefreshProperties(RefreshProperties.All)]
        public PointerStyleCompass Style {
            get {
                return (m_Style);
            }
            set {
                base.PropertyUpdateDefault("Style", value);
                if ((this.Style != value)) {
                    m_Style = value;
                    base.DoPropertyChange(this, "Style");
                }
            }
        }
        
        private bool ShouldSerializeVisible() {
            return (base.PropertyShouldSerialize("Visible"));
        }
        
        private void ResetVisible() {
            base.PropertyReset("Visible");
        }
        
        /// <summary>
        /// Stored by the base in VisibleInternal; Draw returns at once when it is false.
        /// </summary>
        [RefreshProperties(RefreshProperties.All), Category("Solvonex"), Description("")]
        public bool Visible {
            get {
                return (VisibleInternal);
            }
            set {
                VisibleInternal = value;
            }
        }
        
        private bool ShouldSerializeSize() {
            return (base.PropertyShouldSerialize("Size"));
        }
        
        private void ResetSize() {
            base.PropertyReset("Size");
        }
        
        [Description(""),
         Category("Solvonex"),
         RefreshProperties(RefreshProperties.All)]
        public int Size {
            get {
                return (m_Size);
            }
            set {
                base.PropertyUpdateDefault("Size", value);
                if ((this.Size != value)) {
                    m_Size = value;
                    base.DoPropertyChange(this, "Size");
                }
            }
        }
        
        private bool ShouldSerializeLineThickness() {
            return (base.PropertyShouldSerialize("LineThickness"));
        }
        
        private void ResetLineThickness() {
            base.PropertyReset("LineThickness");
        }
        
        [Category("Solvonex"),
         Description(""),
         RefreshProperties(RefreshProperties.All)]
        public int LineThickness {
            get {
                return (m_LineThickness);
            }
            set {
                base.PropertyUpdateDefault("LineThickness", value);
                if ((this.LineThickness != value)) {
                    m_LineThickness = value;
                    base.DoPropertyChange(this, "LineThickness");
                }
            }
        }
        
        private bool ShouldSerializeMargin() {
            return (base.PropertyShouldSerialize("Margin"));
        }
        
        private void ResetMargin() {
            base.PropertyReset("Margin");
        }
        
        [Category("Solvonex"),
         Description(""),
         RefreshProperties(RefreshProperties.All)]
        public int Margin {
            get {
                return (m_Margin);
            }
            set {
                base.PropertyUpdateDefault("Margin", value);
                if ((this.Margin != value)) {
                    m_Margin = value;
                    base.DoPropertyChange(this, "Margin");
                }
            }
        }
        
        private bool ShouldSerializeColor() {
            return (base.PropertyShouldSerialize("Color"));
        }
        
        private void ResetColor() {
            base.PropertyReset("Color");
        }
        
        [Description(""),
         RefreshProperties(RefreshProperties.All),
         Category("Solvonex")]
        public new Color Color {
            get {
                return (base.Color);
            }
            set {
                base.Color = value;
            }
        }
        
        private void Draw(PaintArgs p, Point centerPoint, int radius) {
            if ((!(this.Visible))) {
                return;
            }
            Point actPoint;
            Point refPoint;
            Point radiusPoint;
            Point[] triPoints;
            Rectangle r;
            // The stored value is shifted by 90 before use as the rotation angle: Value 90 becomes
            // 0, and Value 0 becomes -90.
            double valueAngle = (this.Value.AsDouble - 90);
            // Circle, Line and Triangle are the only styles drawn; any other value paints nothing.
            if ((this.Style == PointerStyleCompass.Circle)) {
                // The circle's center is at distance radius + Margin + Size, and the rectangle
                // below spans Size either side of it. With radius 50, Margin 2 and Size 5, the
                // center sits at 57 and the circle covers 52 to 62 along the pointer's line.
                actPoint = Math2.ToRotatedPoint(valueAngle, (radius + (this.Margin + this.Size)), centerPoint);
                r = new Rectangle((actPoint.X - this.Size), (actPoint.Y - this.Size), (2 * this.Size), (2 * this.Size));
                p.Graphics.FillEllipse(p.Graphics.Brush(this.Color), r);
            }
            else if ((this.Style == PointerStyleCompass.Line)) {
                // The line runs from distance radius + Margin to radius + Margin + Size (52 to 57
                // for the same numbers) with a pen LineThickness wide; LineThickness matters only
                // for this style.
                refPoint = Math2.ToRotatedPoint(valueAngle, (radius + this.Margin), centerPoint);
                radiusPoint = Math2.ToRotatedPoint(valueAngle, (radius + (this.Margin + this.Size)), centerPoint);
                p.Graphics.DrawLine(p.Graphics.Pen(this.Color, this.LineThickness), refPoint, radiusPoint);
            }
            else if ((this.Style == PointerStyleCompass.Triangle)) {
                triPoints = new Point[3];
                // The tip is at radius + Margin + 2 * Size (60 for the same numbers), and the base
                // midpoint actPoint is at radius + Margin (52).
                triPoints[0] = Math2.ToRotatedPoint(valueAngle, (radius + (this.Margin + (2 * this.Size))), centerPoint);
                actPoint = Math2.ToRotatedPoint(valueAngle, (radius + this.Margin), centerPoint);
                // The two base corners lie Size away from actPoint, at angles 90 degrees either
                // side of the pointer angle.
                triPoints[1] = Math2.ToRotatedPoint((valueAngle + 90), this.Size, actPoint);
                triPoints[2] = Math2.ToRotatedPoint((valueAngle - 90), this.Size, actPoint);
                p.Graphics.FillPolygon(p.Graphics.Brush(this.Color), triPoints);
            }
        }
        
        /// <summary>
        /// Returns a fixed label, so every pointer shows the same text wherever its string form is
        /// displayed.
        /// </summary>
        public override string ToString() {
            return ("Pointer");
        }
        
        #endregion
    }
}
