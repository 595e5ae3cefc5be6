namespace TextLib
{
	/// <summary>
	/// Control border options
	/// </summary>
	public enum enumBorder
	{
		/// <summary>
		/// normal border
		/// </summary>
		BorderRegular,
		/// <summary>
		/// no border
		/// </summary>
		BorderNone,
		/// <summary>
		/// raised border style
		/// </summary>
		BorderRaised,
		/// <summary>
		/// lowered border style
		/// </summary>
		BorderLowered,
		/// <summary>
		/// drop shadow on border
		/// </summary>
		BorderDrop,
		/// <summary>
		/// inset pen on border
		/// </summary>
		BorderInset
	}
}
