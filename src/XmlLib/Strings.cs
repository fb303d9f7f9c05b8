namespace XmlLib
{
    /// <summary>
    /// Caractères spéciaux et entités XML.
    /// </summary>
    public static class Strings
    {
        /// <summary>
        /// Remplace &amp; &lt; &gt; &quot; et &apos; par leurs entités, &amp; en premier.
        /// </summary>
        public static string SpecCharToXmlChar(string aStr)
        {
            return aStr.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
        }

        /// <summary>
        /// L'inverse de SpecCharToXmlChar, &amp; en dernier.
        /// </summary>
        public static string XmlCharToSpecChar(string aStr)
        {
            return aStr.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&apos;", "'").Replace("&amp;", "&");
        }
    }
}
