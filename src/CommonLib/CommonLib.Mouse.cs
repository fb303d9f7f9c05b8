namespace CommonLib
{
	/// <summary>
	/// Description résumée de Mouse.
	/// </summary>
	public class Mouse
    {
		/// <summary>
		/// Visual state of a control under the mouse.
		/// </summary>
		public enum State { Default, Over, Press, };
	}
}
