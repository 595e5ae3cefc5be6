namespace TextLib
{
	/// <summary>
	/// Text position options
	/// </summary>
	public enum enumTextPosn
	{
		/// <summary>
		/// position text on top of display area
		/// </summary>
		TextTop,
		/// <summary>
		/// positiong text on bottom of display area
		/// </summary>
		TextBottom,
		/// <summary>
		/// positon text in center of display area
		/// </summary>
		TextCenter
	}
}
