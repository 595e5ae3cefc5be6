// Interop of the ct clip control (ClipLib), absent from these sources: the dispatch and event
// interfaces and the enums the AxClipLib wrapper names, with the members it forwards
// (interface ids chosen here; the enums as the other ct controls number them).
using System.Runtime.InteropServices;

namespace ClipLib
{
	public enum enumBorder
	{
		BorderRegular,
		BorderNone,
		BorderRaised,
		BorderLowered,
		BorderDrop,
		BorderInset
	}

	public enum enumMousePointer
	{
		mpDefault,
		mpArrow,
		mpCross,
		mpIBeam,
		mpIcon,
		mpSize,
		mpSizeNESW,
		mpSize_NS,
		mpSize_NW_SE,
		mpSize_WE,
		mpUp_Arrow,
		mpHourglass,
		mpNo_Drop,
		mpApp_Starting,
		mpQuestion,
		mpSize_All,
		mpFinger,
		mpCustom = 99
	}

	[ComImport, Guid("6D1F0B52-3C1A-4E0B-9B7E-41C2A8D5E6F1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	public interface _DctClip
	{
		[DispId(-501)]
		uint BackColor { get; set; }
		[DispId(-514)]
		bool Enabled { get; set; }
		[DispId(-515)]
		int hWnd { get; set; }
		[DispId(1)]
		short ActivePicture { get; set; }
		[DispId(2)]
		short PicCols { get; set; }
		[DispId(3)]
		short PicRows { get; set; }
		[DispId(4)]
		stdole.StdPicture Picture { get; set; }
		[DispId(5)]
		short RepeatRate { get; set; }
		[DispId(6)]
		enumBorder BorderType { get; set; }
		[DispId(7)]
		uint BorderColor { get; set; }
		[DispId(8)]
		uint ShadowColor { get; set; }
		[DispId(9)]
		uint MaskColor { get; set; }
		[DispId(10)]
		bool MaskBitmap { get; set; }
		[DispId(11)]
		stdole.StdPicture BackImage { get; set; }
		[DispId(12)]
		short ImageXOffset { get; set; }
		[DispId(13)]
		short ImageYOffset { get; set; }
		[DispId(14)]
		enumMousePointer MousePointer { get; set; }
		[DispId(15)]
		stdole.StdPicture MouseIcon { get; set; }
		[DispId(16)]
		short MouseIndex { get; set; }
		[DispId(17)]
		short VirtualClips { get; set; }

		[DispId(20)]
		void StartTimer();

		[DispId(21)]
		void EndTimer();

		[DispId(-552)]
		void AboutBox();
	}

	[ComImport, Guid("6D1F0B53-3C1A-4E0B-9B7E-41C2A8D5E6F1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _DctClipEvents
	{
		[DispId(-600)]
		void Click();

		[DispId(-601)]
		void DblClick();

		[DispId(-606)]
		void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

		[DispId(-605)]
		void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

		[DispId(-607)]
		void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
	}
}
