namespace SmartTabsControls
{
	/// <summary>
	/// Etat des flèches de défilement des onglets
	/// </summary>
	public enum ScrollingArrowState
	{
		Default,
		Over,
		Press
	}
}
