namespace GlassCtrl
{
    /// <summary>
    /// Etat de la souris sur le contrôle
    /// </summary>
    public enum TState
    {
        Default,
        Over,
        Press
    }

    public enum TStyle
    {
        Vista
    }

    /// <summary>
    /// Horizontal : dégradés haut/bas, Vertical : dégradés gauche/droite
    /// </summary>
    public enum TOrientation
    {
        Horizontal,
        Vertical
    }

    /// <summary>
    /// Position du bloc image + texte
    /// </summary>
    public enum TAlignment
    {
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    /// <summary>
    /// Dessin au repos : DrawAll fond + bords + image + texte, BorderImageText sans fond,
    /// ImageText image et texte seuls
    /// </summary>
    public enum TDefaultRendering
    {
        DrawAll,
        BorderImageText,
        ImageText
    }

    /// <summary>
    /// Dessin au survol : DrawGlow lueur seule, DrawAll fond + bords, DrawAllWithGlow les deux
    /// </summary>
    public enum TOverRendering
    {
        DrawGlow,
        DrawAll,
        DrawAllWithGlow
    }

    public enum BlinkState
    {
        Show,
        Hide
    }
}
