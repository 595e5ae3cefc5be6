namespace TextLib
{
	/// <summary>
	/// Alignement text options
	/// </summary>
	public enum enumAlign
	{
		/// <summary>
		/// align text on left
		/// </summary>
		AlignLeft,
		/// <summary>
		/// align text on right
		/// </summary>
		AlignRight,
		/// <summary>
		/// center text
		/// </summary>
		AlignCenter
	}
}
