/*
 * Declares the dispatch interface of a COM text control, whose DispIds fix how each property and
 * method call is routed; ctTextClass implements it with the same IDs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TextLib
{
	/// <summary>
	/// Dispatch-only interface; calls go through IDispatch using the DispId.
	/// </summary>
	[ComImport, Guid("5628C5DC-CCD5-11D4-A1FF-00E098856412"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	public interface _DctText
	{
		/// <summary>
		/// -552 is the standard DISPID_ABOUTBOX.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
		void AboutBox();

		/// <summary>
		/// Enabled, Font, Caption and hWnd use the standard negative stock-property DispIds, while
		/// the control's own properties run from 1 to 30 without gaps.
		/// </summary>
		[DispId(-514)]
		bool Enabled { get; set; }
		[DispId(-512)]
		stdole.StdFont Font { get; set; }
		[DispId(-518)]
		string Caption { get; set; }
		[DispId(-515)]
		int hWnd { get; set; }
		[DispId(1)]
		uint BackColor { get; set; }
		[DispId(2)]
		uint ForeColor { get; set; }
		[DispId(3)]
		enumBorder BorderType { get; set; }
		[DispId(4)]
		enumTextPosn TextPosition { get; set; }
		[DispId(5)]
		enumPicPosn PicPosition { get; set; }
		/// <summary>
		/// TextAngle and the offset and index properties are short, limited to -32768 through
		/// 32767.
		/// </summary>
		[DispId(6)]
		short TextAngle { get; set; }
		[DispId(7)]
		stdole.StdPicture Picture { get; set; }
		[DispId(8)]
		uint ShadowColor { get; set; }
		[DispId(9)]
		bool SingleLine { get; set; }
		[DispId(10)]
		uint ThreeDColor { get; set; }
		[DispId(11)]
		bool ThreeDText { get; set; }
		[DispId(12)]
		uint BorderColor { get; set; }
		[DispId(13)]
		enumAlign Alignment { get; set; }
		[DispId(14)]
		short TextXOffset { get; set; }
		[DispId(15)]
		short TextYOffset { get; set; }
		[DispId(16)]
		bool WordWrap { get; set; }
		[DispId(17)]
		bool ThinBorder { get; set; }
		[DispId(18)]
		stdole.StdPicture BackImage { get; set; }
		[DispId(19)]
		short ImageXOffset { get; set; }
		[DispId(20)]
		short ImageYOffset { get; set; }
		[DispId(21)]
		bool CheckMouseOver { get; set; }
		[DispId(22)]
		stdole.StdFont FontOver { get; set; }
		[DispId(23)]
		uint ForeColorOver { get; set; }
		[DispId(24)]
		stdole.StdPicture MouseIcon { get; set; }
		[DispId(25)]
		enumMousePointer MousePointer { get; set; }
		[DispId(26)]
		short MouseIndex { get; set; }
		/// <summary>
		/// FontSize is a float, while FontItalic, FontBold and FontUnderline are bool flags, each
		/// switching one style on or off.
		/// </summary>
		[DispId(27)]
		float FontSize { get; set; }
		[DispId(28)]
		bool FontItalic { get; set; }
		[DispId(29)]
		bool FontBold { get; set; }
		[DispId(30)]
		bool FontUnderline { get; set; }
	}
}
