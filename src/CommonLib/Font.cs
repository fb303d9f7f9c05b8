/*
 * Converts a System.Drawing.Font to and from a small XML text of Column elements named Name, Size,
 * Bold, Italic, Strikeout and Underline, each holding its value in a Data child. ToXmlString
 * writes that text and FromXmlString reads it back. Reading starts from Arial 8.25 regular, takes
 * the name as found, and overrides the size and style flags only when their values parse. Sizes
 * written with either a dot or a comma decimal read back under any culture.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace CommonLib
{  
  public class Font
  {
    public static System.Drawing.Font FromXmlString(string _XmlFontString)
    {
      string _Name = "Arial";
      float _Size = 8.25f;
      bool _Bold = false;
      bool _Italic = false;
      bool _Strikeout = false;
      bool _Underline = false;

      // Parsing is tried only when the text is non-empty and contains Column; otherwise the
      // defaults are returned. The reader prohibits DTDs and has no resolver for external
      // entities.
      if ((_XmlFontString != string.Empty) && (_XmlFontString.IndexOf("Column") > -1))
      {
        System.Xml.XmlDocument _StructDoc = new System.Xml.XmlDocument();
        System.Xml.XmlTextReader _Reader = new System.Xml.XmlTextReader(new System.IO.StringReader(_XmlFontString));
        _Reader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
        _Reader.XmlResolver = null;
        _StructDoc.Load(_Reader);

        if (XmlLib.Struc.GetNodeNameList(_StructDoc, "Columns/Column") != null)
        {
          _Name = XmlLib.Struc.GetNodeContent(_StructDoc, "Columns/Column[@name='Name']/Data");
          if (Strings.IsNumeric(XmlLib.Struc.GetNodeContent(_StructDoc, "Columns/Column[@name='Size']/Data")))
            _Size = (float)Convert.ToDecimal(XmlLib.Struc.GetNodeContent(_StructDoc, "Columns/Column[@name='Size']/Data").Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator).Replace(",", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
          if (Strings.IsBool(XmlLib.Struc.GetNodeContent(_StructDoc, "Columns/Column[@name='Bold']/Data")))
            _Bold = Convert.ToBoolean(XmlLib.Struc.GetNodeContent(_StructDoc, "Columns/Column[@name='Bold']/Data"));
          if (Strings.IsBool(XmlLib.Struc.GetNodeContent(_StructDoc, "Columns/Column[@name='Italic']/Data")))
            _Italic = Convert.ToBoolean(XmlLib.Struc.GetNodeContent(_StructDoc, "Columns/Column[@name='Italic']/Data"));
          if (Strings.IsBool(XmlLib.Struc.GetNodeContent(_StructDoc, "Columns/Column[@name='Strikeout']/Data")))
            _Strikeout = Convert.ToBoolean(XmlLib.Struc.GetNodeContent(_StructDoc, "Columns/Column[@name='Strikeout']/Data"));
          if (Strings.IsBool(XmlLib.Struc.GetNodeContent(_StructDoc, "Columns/Column[@name='Underline']/Data")))
            _Underline = Convert.ToBoolean(XmlLib.Struc.GetNodeContent(_StructDoc, "Columns/Column[@name='Underline']/Data"));
        }
      }
      // The flags are ORed together; e.g. Bold and Underline true give Bold | Underline.
      System.Drawing.FontStyle _FontStyle = FontStyle.Regular;
      if (_Bold) _FontStyle |= FontStyle.Bold;
      if (_Italic) _FontStyle |= FontStyle.Italic;
      if (_Strikeout) _FontStyle |= FontStyle.Strikeout;
      if (_Underline) _FontStyle |= FontStyle.Underline;

      return (new System.Drawing.Font(_Name, _Size, _FontStyle));
    }

    public static string ToXmlString(System.Drawing.Font _Font)
    {
      string _XmlStr = "<Columns>\n";
      _XmlStr += "<Column name='Name'><Data>" + _Font.Name + "</Data></Column>\n";
      // Size is written with the current culture, e.g. 8,25 under a comma culture, which
      // FromXmlString accepts through its separator replacement. Booleans print as True or False,
      // which Convert.ToBoolean reads back.
      _XmlStr += "<Column name='Size'><Data>" + _Font.Size.ToString() + "</Data></Column>\n";
      _XmlStr += "<Column name='Bold'><Data>" + _Font.Bold.ToString() + "</Data></Column>\n";
      _XmlStr += "<Column name='Italic'><Data>" + _Font.Italic.ToString() + "</Data></Column>\n";
      _XmlStr += "<Column name='Strikeout'><Data>" + _Font.Strikeout.ToString() + "</Data></Column>\n";
      _XmlStr += "<Column name='Underline'><Data>" + _Font.Underline.ToString() + "</Data></Column>\n";
      _XmlStr += "</Columns>";
      return (_XmlStr);
    }
  }
}
