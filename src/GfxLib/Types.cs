namespace GfxLib
{
    /// <summary>
    /// Côté dont les coins sont arrondis (All : les quatre, None : aucun)
    /// </summary>
    public enum TPosition
    {
        All,
        Top,
        Bottom,
        Left,
        Right,
        None
    }

    /// <summary>
    /// Alignement horizontal du texte
    /// </summary>
    public enum TTextAligment
    {
        Left,
        Center,
        Right
    }

    /// <summary>
    /// Coins arrondis d'un rectangle, un à un ou par groupe
    /// </summary>
    public enum Corners
    {
        None,
        All,
        Top,
        Bottom,
        Left,
        Right,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        TopLeftBottomRight,
        TopRightBottomLeft,
        NoTopLeft,
        NoTopRight,
        NoBottomLeft,
        NoBottomRight
    }
}
