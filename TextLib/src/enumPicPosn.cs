namespace TextLib
{
	/// <summary>
	/// Picture position properties
	/// </summary>
	public enum enumPicPosn
	{
		/// <summary>
		/// center pic
		/// </summary>
		PicCenter,
		/// <summary>
		/// pic is in top left hand corner
		/// </summary>
		PicTopLeft,
		/// <summary>
		/// pic is in top center
		/// </summary>
		PicTopCenter,
		/// <summary>
		/// pic is in top right hand corner
		/// </summary>
		PicTopRight,
		/// <summary>
		/// mid left
		/// </summary>
		PicMidLeft,
		/// <summary>
		/// mid right
		/// </summary>
		PicMidRight,
		/// <summary>
		/// bottom left
		/// </summary>
		PicBotLeft,
		/// <summary>
		/// bottom center
		/// </summary>
		PicBotCenter,
		/// <summary>
		/// bottom right
		/// </summary>
		PicBotRight,
		/// <summary>
		/// pic is stretched to stretch to control area
		/// </summary>
		PicStretch,
		/// <summary>
		/// tile pic
		/// </summary>
		PicTile,
		/// <summary>
		/// don't display pic
		/// </summary>
		PicHide
	}
}
