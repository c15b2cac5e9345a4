namespace Solvonex.Interfaces {
    /// <summary>
    /// The pixel rectangle a ScaleAnnotation maps its spans onto; its control sets it on each paint.
    /// </summary>
    public interface IScaleAnnotation {
        int PixelLeft { get; set; }
        int PixelTop { get; set; }
        int PixelWidth { get; set; }
        int PixelHeight { get; set; }
    }
}
