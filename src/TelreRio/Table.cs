using DataBaseLib;
using System.Windows.Forms;

namespace TelreRio
{
	/// <summary>
	/// Has no members beyond its constructor, so it holds no state.
	/// </summary>
	public class Table
	{
		public Table()
		{
		}
	}
}
