namespace Solvonex.Types {
    /// <summary>
    /// Names the face an edge belongs to. Side faces follow the control's rotation; Light, Dark,
    /// Highlight, Shadow and the flat faces do not.
    /// </summary>
    public enum FaceReference {
        Light,
        Dark,
        Highlight,
        Shadow,
        Flat,
        FlatColor,
        Mid0,
        Top,
        Bottom,
        Left,
        Right,
        Outside_TopLeft,
        Outside_TopRight,
        Outside_BottomLeft,
        Outside_BottomRight
    }
}
