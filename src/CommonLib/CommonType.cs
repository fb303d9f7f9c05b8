namespace CommonType
{
    /// <summary>
    /// Oui / Non avec un choix vide.
    /// </summary>
    public class Logical
    {
        public enum Item { None, Yes, No };

        public static string ToString(Item aItem)
        {
            string lReturn = "";
            switch (aItem)
            {
                case Item.Yes: lReturn = "Oui"; break;
                case Item.No: lReturn = "Non"; break;
            }
            return lReturn;
        }
        /// <summary>
        /// "Oui" et "Non" sans tenir compte de la casse ; tout autre texte donne None.
        /// </summary>
        public static Item FromString(string aString)
        {
            Item lReturn = Item.None;
            if (aString != null)
            {
                if (aString.ToUpper() == "OUI") lReturn = Item.Yes;
                else if (aString.ToUpper() == "NON") lReturn = Item.No;
            }
            return lReturn;
        }
    }

    public class Orientation
    {
        public enum Item { Horizontal, Vertical };
    }

    public class BackGroudFillStyle
    {
        public enum Item { Solid, Gradient, Glass };
    }

    public class Language
    {
        public enum Item { English, French, German, Italian, Spanish };
    }
}
