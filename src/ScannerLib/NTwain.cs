/*
 * Declares NTwain in ScannerLib with no members.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;
using GfxLib;
using CommonLib;

namespace ScannerLib
{
	public class NTwain
	{
	}
}
