/*
 * Blank, transparent user control; InitializeComponent sets its paint styles and size.
 */
using System.Windows.Forms;

namespace MiscCtrl
{
    public partial class EmptyCtrl : UserControl
    {
        public EmptyCtrl()
        {
            InitializeComponent();
        }
    }
}
