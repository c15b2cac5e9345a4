namespace Solvonex.Interfaces {
    /// <summary>
    /// Maps the values of a linear range onto the pixels between two bounds. The start bound is
    /// the pixel of Min (of Max when reversed). With limit, values outside the range stop at the bounds.
    /// </summary>
    public interface IScaleRangeLinear {
        void SetBounds(int start, int end);
        int ValueToPixels(double value);
        int ValueToPixels(double value, bool limit);
        int PercentToPixels(double percent, bool limit);
        int PercentToSpanPixels(double percent);
    }
}
