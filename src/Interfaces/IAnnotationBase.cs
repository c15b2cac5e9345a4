namespace Solvonex.Interfaces {
    using System.Drawing;
    using Solvonex.Classes;

    /// <summary>
    /// What an object canvas asks of its items: the scale they are placed on, and their drawing.
    /// </summary>
    public interface IAnnotationBase {
        ScaleAnnotation Scale { get; set; }
        void Draw(PaintArgs p, Color grabHandleDisabledColor);
    }
}
