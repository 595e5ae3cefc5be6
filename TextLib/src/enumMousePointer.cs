namespace TextLib
{
	/// <summary>
	/// Mouse pointer display options
	/// </summary>
	public enum enumMousePointer
	{
		/// <summary>
		/// default 
		/// </summary>
		mpDefault,
		/// <summary>
		/// arrow
		/// </summary>
		mpArrow,
		/// <summary>
		/// cross type pointer
		/// </summary>
		mpCross,
		/// <summary>
		/// I beam
		/// </summary>
		mpIBeam,
		/// <summary>
		/// icon
		/// </summary>
		mpIcon,
		/// <summary>
		/// 4-sided size
		/// </summary>
		mpSize,
		/// <summary>
		/// NE-SW size
		/// </summary>
		mpSizeNESW,
		/// <summary>
		/// N-S size
		/// </summary>
		mpSize_NS,
		/// <summary>
		/// NW-SE size
		/// </summary>
		mpSize_NW_SE,
		/// <summary>
		/// E-W size
		/// </summary>
		mpSize_WE,
		/// <summary>
		/// up arrow
		/// </summary>
		mpUp_Arrow,
		/// <summary>
		/// hourglass
		/// </summary>
		mpHourglass,
		/// <summary>
		/// no drop icon
		/// </summary>
		mpNo_Drop,
		/// <summary>
		/// app starting
		/// </summary>
		mpApp_Starting,
		/// <summary>
		/// '?'
		/// </summary>
		mpQuestion,
		/// <summary>
		/// 4-sided arrow
		/// </summary>
		mpSize_All,
		/// <summary>
		/// windows 95 style mouse pointer
		/// </summary>
		mpFinger,
		/// <summary>
		/// custom pointer - uses MouseIcon property
		/// </summary>
		mpCustom = 99
	}
}
