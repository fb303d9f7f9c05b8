using System.Windows.Forms;

namespace elmezo.Common.Component
{
    /// <summary>
    /// Traitement de texte : zone de texte enrichi (RTF)
    /// </summary>
    public class WordProcessorCtrl : RichTextBox
    {
    }
}
