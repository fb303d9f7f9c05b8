/*
 * Builds HTML by appending lines to a caller-supplied StringsList: a page head and body, tables,
 * rows, cells, spacers and preset titled cells. Two parallel APIs produce almost the same markup:
 * the flat Code methods (Begin, TopTable, TableCell and so on) and the nested Page, Table, Row,
 * Column and td classes. Nothing tracks open tags, so callers must pair each Begin with its End in
 * the right order. The Space, Line and Theme.WebFlat helpers build their fragment in a private
 * StringsList, append it to the caller's list when one is given, and also return it as a string.
 */
using System;
using CommonLib;
using NetLib;

namespace HtmlLib
{
    public class Code
    {
        /// <summary>
        /// Background colours used by DataSet.GetTable for header and data cells. They are public
        /// static fields, so a change affects all later output.
        /// </summary>
        public static string TableTitleCellColor = "#EEEEEE";
        public static string TableDataCellColor = "#FAFAFA";

        /// <summary>
        /// Runs one chained Replace per character, each over the whole string. The euro sign, œ, Ÿ
        /// and every character from ¡ to ÿ become named entities, for example "5 €" becomes "5
        /// &amp;euro;", and a run of eleven capital X becomes &amp;nbsp;. Every replacement is
        /// plain ASCII, so a later Replace never alters an earlier entity, and ASCII input,
        /// including '&lt;', '&gt;' and '&amp;', is left as is, so markup already in the text
        /// survives. A null argument throws.
        /// </summary>
        public static string ReplaceSymbol(string AStr)
        {
            return AStr.Replace("XXXXXXXXXXX", "&nbsp;").
                Replace("€", "&euro;").
                Replace("œ", "&oelig;").
                Replace("Ÿ", "&Yuml;").
                Replace("¡", "&iexcl;").
                Replace("¢", "&cent;").
                Replace("£", "&pound;").
                Replace("¤", "&curren;").
                Replace("¥", "&yen;").
                Replace("¦", "&brvbar;").
                Replace("§", "&sect;").
                Replace("¨", "&uml;").
                Replace("©", "&copy;").
                Replace("ª", "&ordf;").
                Replace("«", "&laquo;").
                Replace("¬", "&not;").
                Replace("\u00AD", "&shy;").
                Replace("®", "&reg;").
                Replace("¯", "&macr;").
                Replace("°", "&deg;").
                Replace("±", "&plusmn;").
                Replace("²", "&sup2;").
                Replace("³", "&sup3;").
                Replace("´", "&acute;").
                Replace("µ", "&micro;").
                Replace("¶", "&para;").
                Replace("·", "&middot;").
                Replace("¸", "&cedil;").
                Replace("¹", "&sup1;").
                Replace("º", "&ordm;").
                Replace("»", "&raquo;").
                Replace("¼", "&frac14;").
                Replace("½", "&frac12;").
                Replace("¾", "&frac34;").
                Replace("¿", "&iquest;").
                Replace("À", "&Agrave;").
                Replace("Á", "&Aacute;").
                Replace("Â", "&Acirc;").
                Replace("Ã", "&Atilde;").
                Replace("Ä", "&Auml;").
                Replace("Å", "&Aring;").
                Replace("Æ", "&AElig;").
                Replace("Ç", "&Ccedil;").
                Replace("È", "&Egrave;").
                Replace("É", "&Eacute;").
                Replace("Ê", "&Ecirc;").
                Replace("Ë", "&Euml;").
                Replace("Ì", "&Igrave;").
                Replace("Í", "&Iacute;").
                Replace("Î", "&Icirc;").
                Replace("Ï", "&Iuml;").
                Replace("Ð", "&ETH;").
                Replace("Ñ", "&Ntilde;").
                Replace("Ò", "&Ograve;").
                Replace("Ó", "&Oacute;").
                Replace("Ô", "&Ocirc;").
                Replace("Õ", "&Otilde;").
                Replace("Ö", "&Ouml;").
                Replace("×", "&times;").
                Replace("Ø", "&Oslash;").
                Replace("Ù", "&Ugrave;").
                Replace("Ú", "&Uacute;").
                Replace("Û", "&Ucirc;").
                Replace("Ü", "&Uuml;").
                Replace("Ý", "&Yacute;").
                Replace("Þ", "&THORN;").
                Replace("ß", "&szlig;").
                Replace("à", "&agrave;").
                Replace("á", "&aacute;").
                Replace("â", "&acirc;").
                Replace("ã", "&atilde;").
                Replace("ä", "&auml;").
                Replace("å", "&aring;").
                Replace("æ", "&aelig;").
                Replace("ç", "&ccedil;").
                Replace("è", "&egrave;").
                Replace("é", "&eacute;").
                Replace("ê", "&ecirc;").
                Replace("ë", "&euml;").
                Replace("ì", "&igrave;").
                Replace("í", "&iacute;").
                Replace("î", "&icirc;").
                Replace("ï", "&iuml;").
                Replace("ð", "&eth;").
                Replace("ñ", "&ntilde;").
                Replace("ò", "&ograve;").
                Replace("ó", "&oacute;").
                Replace("ô", "&ocirc;").
                Replace("õ", "&otilde;").
                Replace("ö", "&ouml;").
                Replace("÷", "&divide;").
                Replace("ø", "&oslash;").
                Replace("ù", "&ugrave;").
                Replace("ú", "&uacute;").
                Replace("û", "&ucirc;").
                Replace("ü", "&uuml;").
                Replace("ý", "&yacute;").
                Replace("þ", "&thorn;").
                Replace("ÿ", "&yuml;")
                ;
        }

        /// <summary>
        /// Writes the doctype, a UTF-8 French-language head and the opening body tag, and Code.End
        /// closes them. ATitle is inserted without ReplaceSymbol, so its text reaches the HTML as
        /// given.
        /// </summary>
        public static void Begin(StringsList AStrList, string ATitle, bool ACenterWindowsScript)
        {
            AStrList.Lines.Add("<!DOCTYPE html>");
            AStrList.Lines.Add("<html dir=\"ltr\" lang=\"fr-FR\">");
            AStrList.Lines.Add("<head>");
            AStrList.Lines.Add("<meta charset=\"UTF-8\" />");
            AStrList.Lines.Add("<title>" + ATitle + "</title>");

            // The script defines centerwindow(page, largeur, hauteur, options), which opens page
            // in a new window centred on the screen. For example, on a screen 1080 high with
            // hauteur 600, top is (1080 - 600) / 2 = 240.
            if (ACenterWindowsScript)
                AStrList.Lines.Add("<script language='javascript'>function centerwindow(page,largeur,hauteur,options){var top=(screen.height-hauteur)/2;var left=(screen.width-largeur)/2;window.open(page,'','top='+top+',left='+left+',width='+largeur+',height='+hauteur+','+options);}</script>");
            AStrList.Lines.Add(@"</head>");
            AStrList.Lines.Add(@"<body topmargin='5' leftmargin='0'>");
        }

        public static void End(StringsList AStrList)
        {
            AStrList.Lines.Add("</body></html>");
        }

        public static void Text(StringsList AStrList, string AText, string ATextAlign, string ATextFont, string ATextWeight, string ATextStyle, string ATextColor,
            string ASize)
        {
            // ATextFont is spliced in as a whole CSS declaration, such as "font-family: Arial",
            // not as a bare family name, and ASize gets "pt" appended. Only AText goes through
            // ReplaceSymbol.
            AStrList.Lines.Add("<font style='" + ATextFont + "; text-align: " + ATextAlign + "; font-size: " + ASize + "pt; color: " + ATextColor + "; font-weight: " + ATextWeight + "; font-style: " + ATextStyle + ";'>" + ReplaceSymbol(AText) + @"</font>");
        }

        public static void TitleBar(StringsList AStrList, string ATitle, string ABgColor, string ATextColor, string AWidth, string ASize, string ABorder, string ABorderColor, string ACellSpace)
        {
            // AWidth and ACellSpace are whole attribute texts, such as "width='500'" and
            // "cellspacing='0' cellpadding='0'", unlike TopTable, which takes bare values. AWidth
            // is written on both the table and its single cell.
            AStrList.Lines.Add(@"<table " + ACellSpace + " border='" + ABorder + "' bordercolor='" + ABorderColor + "'" + AWidth + ">" +
                "<tr><td " + AWidth + " bgcolor='" + ABgColor + "'><font style='font-family: Arial,Helvetica,sans-serif; font-size: " + ASize + "pt; color: " + ATextColor + "; font-weight: bold; font-style: normal;'><b>" + ReplaceSymbol(ATitle) + @"</b></font></td></tr>" +
                "</table>"
            );
        }

        public static void TopTable(StringsList aStrList, string aBorder, string aWidth, string aCellspacing, string aCellpadding)
        {
            // Same as the styled overload with an empty style, which adds nothing to the tag.
            TopTable(aStrList, aBorder, aWidth, aCellspacing, aCellpadding, "");
        }

        /// <summary>
        /// Each empty argument leaves its attribute out. For example, border "0", width "100%" and
        /// empty spacing and padding give &lt;table border='0' bordercolor='#000000'
        /// width='100%'&gt;. Any non-empty border also brings a black bordercolor, and aStyle is
        /// written first as raw attribute text.
        /// </summary>
        public static void TopTable(StringsList aStrList, string aBorder, string aWidth, string aCellspacing, string aCellpadding, string aStyle)
        {
            string xRes = "<table";
            // The checks compare with string.Empty only, so a null argument passes and produces an
            // empty attribute such as width=''.
            if (aStyle != string.Empty) xRes = xRes + " " + aStyle;
            if (aBorder != string.Empty) xRes = xRes + " border='" + aBorder + "' bordercolor='#000000'";
            if (aWidth != string.Empty) xRes = xRes + " width='" + aWidth + "'";
            if (aCellspacing != string.Empty) xRes = xRes + " cellspacing='" + aCellspacing + "'";
            if (aCellpadding != string.Empty) xRes = xRes + " cellpadding='" + aCellpadding + "'";
            xRes = xRes + ">";
            aStrList.Lines.Add(xRes);
        }

        public static void BottomTable(StringsList AStrList)
        {
            AStrList.Lines.Add("</table>");
        }

        public static void TableBeginLine(StringsList AStrList)
        {
            AStrList.Lines.Add("<tr>");
        }

        public static void TableEndLine(StringsList AStrList)
        {
            AStrList.Lines.Add("</tr>");
        }

        public static void BR(StringsList AStrList, int ANumber)
        {
            // A count of zero or less adds no lines.
            for (int i = 0; i < ANumber; ++i)
            {
                AStrList.Lines.Add("<br>");
            }
        }

        public static void TableCell(StringsList aStrList, string aContent, string aWidth, string aAlign, string aVAlign, string aBgColor, string aFontSize, string aFontColor)
        {
            // Same as the styled overload with no extra attribute text.
            TableCell(aStrList, aContent, aWidth, aAlign, aVAlign, aBgColor, aFontSize, aFontColor, "");
        }

        public static void TableCell(StringsList aStrList, string aContent, string aWidth, string aAlign, string aVAlign, string aBgColor, string aFontSize, string aFontColor, string aStyle)
        {
            string xStr = aContent;

            // Empty content becomes &nbsp;, and a lone "<br>" gets &nbsp; in front of it, so the
            // cell always holds visible content.
            if (xStr == string.Empty) xStr = "&nbsp;";
            if (xStr == "<br>") xStr = "&nbsp;<br>";

            string xRes = "<td";
            if (aStyle != string.Empty) xRes = xRes + " " + aStyle;
            // Alignment is written as the align attribute here. Table.Cell writes it as a
            // text-align style instead.
            if (aAlign != string.Empty) xRes = xRes + " align='" + aAlign + "'";
            if (aVAlign != string.Empty) xRes = xRes + " valign='" + aVAlign + "'";
            if (aBgColor != string.Empty) xRes = xRes + " bgcolor='" + aBgColor + "'";
            if (aWidth != string.Empty) xRes = xRes + " width='" + aWidth + "'";

            xRes = xRes + ">";

            // The font family is fixed, and size and colour are added only when given.
            xRes = xRes + " <font style='font-family: Arial,Helvetica,sans-serif;";
            if (aFontSize != string.Empty) xRes = xRes + " font-size: " + aFontSize + "pt;";
            if (aFontColor != string.Empty) xRes = xRes + " color: " + aFontColor + ";";
            xRes = xRes + " font-weight: normal; font-style: normal;'>";
            xRes = xRes + xStr;
            xRes = xRes + "</font></td>";

            // ReplaceSymbol runs on the whole assembled tag, not just the content, so accented
            // characters in any argument are converted too. The ASCII &nbsp; added above is left
            // untouched.
            aStrList.Lines.Add(ReplaceSymbol(xRes));
        }

        /// <summary>
        /// Emits the same head and closing lines as Code.Begin and Code.End.
        /// </summary>
        public class Page
        {
            public static void Begin(StringsList _StrList, string _Title, bool _CenterWindowsScript)
            {
                _StrList.Lines.Add("<!DOCTYPE html>");
                _StrList.Lines.Add("<html dir=\"ltr\" lang=\"fr-FR\">");
                _StrList.Lines.Add("<head>");
                _StrList.Lines.Add("<meta charset=\"UTF-8\" />");
                _StrList.Lines.Add("<title>" + _Title + "</title>");
                if (_CenterWindowsScript) _StrList.Lines.Add("<script language='javascript'>function centerwindow(page,largeur,hauteur,options){var top=(screen.height-hauteur)/2;var left=(screen.width-largeur)/2;window.open(page,'','top='+top+',left='+left+',width='+largeur+',height='+hauteur+','+options);}</script>");
                _StrList.Lines.Add(@"</head>");
                _StrList.Lines.Add(@"<body topmargin='5' leftmargin='0'>");
            }

            public static void End(StringsList AStrList)
            {
                AStrList.Lines.Add("</body></html>");
            }
        }

        public class Space
        {
            /// <summary>
            /// Builds a 100%-wide table with one row of height _Height and one empty cell, giving a
            /// blank vertical gap. For example, _Height "10" yields &lt;tr Height=10&gt;. Lines go
            /// to _StrList only when it is not null, and the same markup is always returned as a
            /// string.
            /// </summary>
            public static string Horizontal(StringsList _StrList, string _Height)
            {
                string xRes = "";

                StringsList xSL = new StringsList();

                Table.Begin(xSL, "0", "100%", "0", "0");

                Table.Row.Begin(xSL, _Height);

                xSL.Lines.Add("<td></td>");

                Table.Row.End(xSL);

                Table.End(xSL);

                if (_StrList != null) _StrList.Lines.AddRange(xSL.ToArray());

                xRes = xSL.ToString();
                // xSL is disposed only after AddRange and ToString have used it.
                xSL.Dispose();

                return xRes;
            }
        }

        public class Line
        {
            /// <summary>
            /// Same shape as Space.Horizontal, but with the caller's width and a cell filled with
            /// _Color, so the row shows as a coloured bar _Height high.
            /// </summary>
            public static string Horizontal(StringsList _StrList, string _Color, string _Width, string _Height)
            {
                string xRes = "";

                StringsList xSL = new StringsList();

                Table.Begin(xSL, "0", _Width, "0", "0");

                Table.Row.Begin(xSL, _Height);

                xSL.Lines.Add("<td bgcolor='" + _Color + "'></td>");

                Table.Row.End(xSL);

                Table.End(xSL);

                if (_StrList != null) _StrList.Lines.AddRange(xSL.ToArray());

                xRes = xSL.ToString();
                xSL.Dispose();

                return xRes;
            }
        }

        public class Table
        {
            /// <summary>
            /// Border and width of zero or less become empty and drop their attributes, while
            /// spacing and padding are always written, even 0. For example, Begin(sl, 0, 0, 0, 2)
            /// gives &lt;table cellspacing='0' cellpadding='2'&gt;. An int width is written as a
            /// bare number; a percentage needs a string overload.
            /// </summary>
            public static void Begin(StringsList _StrList, int _Border, int _Width, int _Cellspacing, int _Cellpadding)
            {
                Begin(_StrList, _Border > 0 ? _Border.ToString() : "", _Width > 0 ? _Width.ToString() : "", _Cellspacing.ToString(), _Cellpadding.ToString(), "");
            }

            public static void Begin(StringsList _StrList, int _Border, int _Width, int _Cellspacing, int _Cellpadding, string _Style)
            {
                Begin(_StrList, _Border > 0 ? _Border.ToString() : "", _Width > 0 ? _Width.ToString() : "", _Cellspacing.ToString(), _Cellpadding.ToString(), _Style);
            }

            public static void Begin(StringsList _StrList, string _Border, string _Width, string _Cellspacing, string _Cellpadding)
            {
                Begin(_StrList, _Border, _Width, _Cellspacing, _Cellpadding, "");
            }

            /// <summary>
            /// Follows the same attribute rules as Code.TopTable.
            /// </summary>
            public static void Begin(StringsList _StrList, string _Border, string _Width, string _Cellspacing, string _Cellpadding, string _Style)
            {
                string xRes = "<table";
                if (_Style != string.Empty) xRes = xRes + " " + _Style;
                if (_Border != string.Empty) xRes = xRes + " border='" + _Border + "' bordercolor='#000000'";
                if (_Width != string.Empty) xRes = xRes + " width='" + _Width + "'";
                if (_Cellspacing != string.Empty) xRes = xRes + " cellspacing='" + _Cellspacing + "'";
                if (_Cellpadding != string.Empty) xRes = xRes + " cellpadding='" + _Cellpadding + "'";
                xRes = xRes + ">";
                _StrList.Lines.Add(xRes);
            }

            public static void End(StringsList _StrList)
            {
                _StrList.Lines.Add("</table>");
            }

            public class Row
            {
                public static void Begin(StringsList _StrList)
                {
                    Begin(_StrList, "");
                }

                public static void Begin(StringsList _StrList, string _Height)
                {
                    // _Height is written unquoted after "Height=". An empty value gives "<tr >".
                    _StrList.Lines.Add("<tr " + (_Height != string.Empty ? "Height=" + _Height : "") + ">");
                }

                public static void End(StringsList _StrList)
                {
                    _StrList.Lines.Add("</tr>");
                }
            }

            public class Column
            {
                /// <summary>
                /// _Style is raw attribute text placed first, and alignment is written as a
                /// style='text-align: …' attribute. The caller closes the cell with Column.End.
                /// </summary>
                public static void Begin(StringsList _StrList, string _Width, string _Align, string _VAlign, string _BgColor, string _Style)
                {
                    string xRes = "<td";
                    if (_Style != string.Empty) xRes = xRes + " " + _Style;
                    if (_Align != string.Empty) xRes = xRes + " style='text-align: " + _Align + ";'";
                    if (_VAlign != string.Empty) xRes = xRes + " valign='" + _VAlign + "'";
                    if (_BgColor != string.Empty) xRes = xRes + " bgcolor='" + _BgColor + "'";
                    if (_Width != string.Empty) xRes = xRes + " width='" + _Width + "'";
                    xRes = xRes + ">";
                    _StrList.Lines.Add(xRes);
                }

                public static void End(StringsList _StrList)
                {
                    _StrList.Lines.Add("</td>");
                }
            }

            public class td
            {
                /// <summary>
                /// Like Column.Begin without the raw style text, except that the finished tag is
                /// passed through ReplaceSymbol.
                /// </summary>
                public static void Begin(StringsList _StrList, string _Width, string _Align, string _VAlign, string _BgColor)
                {
                    string xRes = "<td";
                    if (_Align != string.Empty) xRes = xRes + " style='text-align: " + _Align + ";'";
                    if (_VAlign != string.Empty) xRes = xRes + " valign='" + _VAlign + "'";
                    if (_BgColor != string.Empty) xRes = xRes + " bgcolor='" + _BgColor + "'";
                    if (_Width != string.Empty) xRes = xRes + " width='" + _Width + "'";
                    xRes = xRes + ">";
                    _StrList.Lines.Add(ReplaceSymbol(xRes));
                }

                public static void End(StringsList _StrList)
                {
                    _StrList.Lines.Add("</td>");
                }
            }

            /// <summary>
            /// Same as the styled overload with no extra attribute text.
            /// </summary>
            public static void Cell(StringsList _StrList, string _Content, string _Width, string _Align, string _VAlign, string _BgColor, string _FontSize, string _FontColor)
            {
                Cell(_StrList, _Content, _Width, _Align, _VAlign, _BgColor, _FontSize, _FontColor, "");
            }

            /// <summary>
            /// Same output as Code.TableCell except that alignment becomes a text-align style.
            /// </summary>
            public static void Cell(StringsList _StrList, string _Content, string _Width, string _Align, string _VAlign, string _BgColor, string _FontSize, string _FontColor, string _Style)
            {
                string xStr = _Content;

                if (xStr == string.Empty) xStr = "&nbsp;";
                if (xStr == "<br>") xStr = "&nbsp;<br>";

                string xRes = "<td";
                if (_Style != string.Empty) xRes = xRes + " " + _Style;
                if (_Align != string.Empty) xRes = xRes + " style='text-align: " + _Align + ";'";
                if (_VAlign != string.Empty) xRes = xRes + " valign='" + _VAlign + "'";
                if (_BgColor != string.Empty) xRes = xRes + " bgcolor='" + _BgColor + "'";
                if (_Width != string.Empty) xRes = xRes + " width='" + _Width + "'";

                xRes = xRes + ">";

                xRes = xRes + " <font style='font-family: Arial,Helvetica,sans-serif;";
                if (_FontSize != string.Empty) xRes = xRes + " font-size: " + _FontSize + "pt;";
                if (_FontColor != string.Empty) xRes = xRes + " color: " + _FontColor + ";";
                xRes = xRes + " font-weight: normal; font-style: normal;'>";
                xRes = xRes + xStr;
                xRes = xRes + "</font></td>";

                _StrList.Lines.Add(ReplaceSymbol(xRes));
            }
        }

        /// <summary>
        /// Fixed-look presets built on Code.Table. Each Style1 returns its markup and also appends
        /// it when a list is given.
        /// </summary>
        public class Theme
        {
            public class WebFlat
            {
                public class Title
                {
                    public class Page
                    {
                        /// <summary>
                        /// A full-width, one-cell table with bold 16pt black text, centred on light
                        /// grey. _Text is prefixed with &lt;b&gt; and passes through ReplaceSymbol
                        /// with the rest of the cell.
                        /// </summary>
                        public static string Style1(StringsList _StrList, string _Text)
                        {
                            string xRes = "";

                            StringsList xSL = new StringsList();

                            Code.Table.Begin(xSL, "0", "100%", "2", "2");

                            Code.Table.Row.Begin(xSL);

                            Code.Table.Cell(xSL, "<b>" + _Text, "100%", "center", "middle", "#F0F0F0", "16", "#000000");

                            Code.Table.Row.End(xSL);

                            Code.Table.End(xSL);

                            if (_StrList != null) _StrList.Lines.AddRange(xSL.ToArray());

                            xRes = xSL.ToString();
                            xSL.Dispose();

                            return xRes;
                        }
                    }

                    public class Table
                    {
                        /// <summary>
                        /// Same one-cell shape as the page title, but left-aligned, 12pt and on
                        /// #F0F0FF.
                        /// </summary>
                        public static string Style1(StringsList _StrList, string _Text)
                        {
                            string xRes = "";

                            StringsList xSL = new StringsList();

                            Code.Table.Begin(xSL, "0", "100%", "2", "2");

                            Code.Table.Row.Begin(xSL);

                            Code.Table.Cell(xSL, "<b>" + _Text, "100%", "left", "middle", "#F0F0FF", "12", "#000000");

                            Code.Table.Row.End(xSL);

                            Code.Table.End(xSL);

                            if (_StrList != null) _StrList.Lines.AddRange(xSL.ToArray());

                            xRes = xSL.ToString();
                            xSL.Dispose();

                            return xRes;
                        }
                    }
                }

                public class Table
                {
                    public class Begin
                    {
                        /// <summary>
                        /// Opens a borderless table with spacing and padding 2 and leaves it open.
                        /// The caller adds rows, for example with the Cell presets below, and
                        /// closes it with Code.Table.End.
                        /// </summary>
                        public static string Style1(StringsList _StrList, string _Width)
                        {
                            string xRes = "";

                            StringsList xSL = new StringsList();

                            Code.Table.Begin(xSL, "0", _Width, "2", "2");

                            if (_StrList != null) _StrList.Lines.AddRange(xSL.ToArray());

                            xRes = xSL.ToString();
                            xSL.Dispose();

                            return xRes;
                        }
                    }

                    public class Cell
                    {
                        /// <summary>
                        /// Appends an empty &lt;td&gt; with no attributes, filling one column
                        /// position in the current row with nothing.
                        /// </summary>
                        public static string Transparent(StringsList _StrList)
                        {
                            string xRes = "";

                            StringsList xSL = new StringsList();

                            xSL.Lines.Add("<td></td>");

                            if (_StrList != null) _StrList.Lines.AddRange(xSL.ToArray());

                            xRes = xSL.ToString();
                            xSL.Dispose();

                            return xRes;
                        }

                        public class Header
                        {
                            /// <summary>
                            /// Uses a default header font size of 9pt.
                            /// </summary>
                            public static string Style1(StringsList _StrList, string _Text, string _Width)
                            {
                                return Style1(_StrList, _Text, _Width, "9");
                            }

                            /// <summary>
                            /// A centred, bold header cell on #E6E6E6. It is only a &lt;td&gt;, so
                            /// it must sit inside a row the caller has opened.
                            /// </summary>
                            public static string Style1(StringsList _StrList, string _Text, string _Width, string _FontSize)
                            {
                                string xRes = "";

                                StringsList xSL = new StringsList();

                                Code.Table.Cell(xSL, "<b>" + _Text, _Width, "center", "middle", "#E6E6E6", _FontSize, "#000000");

                                if (_StrList != null) _StrList.Lines.AddRange(xSL.ToArray());

                                xRes = xSL.ToString();
                                xSL.Dispose();

                                return xRes;
                            }
                        }

                        public class Data
                        {
                            public static string Style1(StringsList _StrList, string _Text, string _Align)
                            {
                                // An empty width leaves out the width attribute.
                                return Style1(_StrList, _Text, _Align, "");
                            }

                            public static string Style1(StringsList _StrList, string _Text, string _Align, string _Width)
                            {
                                string xRes = "";

                                StringsList xSL = new StringsList();

                                // Data text is not bolded, and uses a fixed #F0F0F0 background
                                // rather than Code.TableDataCellColor.
                                Code.Table.Cell(xSL, _Text, _Width, _Align, "middle", "#F0F0F0", "9", "#000000");

                                if (_StrList != null) _StrList.Lines.AddRange(xSL.ToArray());

                                xRes = xSL.ToString();
                                xSL.Dispose();

                                return xRes;
                            }
                        }

                        public class Foot
                        {
                            /// <summary>
                            /// A right-aligned, bold 9pt cell on #E6E6E6 with no width attribute.
                            /// </summary>
                            public static string Style1(StringsList _StrList, string _Text)
                            {
                                string xRes = "";

                                StringsList xSL = new StringsList();

                                Code.Table.Cell(xSL, "<b>" + _Text, "", "right", "middle", "#E6E6E6", "9", "#000000");

                                if (_StrList != null) _StrList.Lines.AddRange(xSL.ToArray());

                                xRes = xSL.ToString();
                                xSL.Dispose();

                                return xRes;
                            }

                            public class Total
                            {
                                public static string Style1(StringsList _StrList, string _Text)
                                {
                                    string xRes = "";

                                    StringsList xSL = new StringsList();

                                    // The trailing &nbsp; keeps right-aligned totals off the cell
                                    // border.
                                    Code.Table.Cell(xSL, "<b>" + _Text + "&nbsp;", "", "right", "middle", "#E6E6E6", "9", "#000000");

                                    if (_StrList != null) _StrList.Lines.AddRange(xSL.ToArray());

                                    xRes = xSL.ToString();
                                    xSL.Dispose();

                                    return xRes;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
