namespace ChartCtrl
{
    /// <summary>
    /// Position de la légende autour du graphe
    /// </summary>
    public enum TPosition
    {
        Left,
        Right,
        Top,
        Bottom
    }

    /// <summary>
    /// Type des valeurs d'un axe : nombre, date OLE ou texte du point
    /// </summary>
    public enum TAxisType
    {
        Numeric,
        Date,
        Text
    }

    /// <summary>
    /// Ombre portée sous le camembert
    /// </summary>
    public enum ShadowStyle
    {
        NoShadow,
        UniformShadow,
        GradualShadow
    }

    /// <summary>
    /// Couleur des bords des tranches
    /// </summary>
    public enum EdgeColorType
    {
        NoEdge,
        SurfaceColor,
        DarkerThanSurface,
        LighterThanSurface
    }
}
