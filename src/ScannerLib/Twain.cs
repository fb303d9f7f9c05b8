/*
 * Declares Twain in ScannerLib with no members.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;
using GfxLib;
using CommonLib;
using Saraff.Twain;
using ICSharpCode.SharpZipLib.Zip;

namespace ScannerLib
{
	public class Twain
	{
	}
}
