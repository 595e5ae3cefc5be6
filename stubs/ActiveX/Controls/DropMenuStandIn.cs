// Stand-in for the ct drop menu control (CTDROPMENULib._DctDropMenu) on a WinForms
// ContextMenuStrip: AddItem adds an item, DropMenu shows the menu at a screen point, and picking
// an item raises ItemClick with its index (from 0).
using System.Drawing;
using System.Windows.Forms;
using ActiveXHost;
using CTDROPMENULib;

namespace ActiveXControls
{
	[StandInFor("f590c81d-9456-409b-8d61-999fb8b335e6")]
	public class DropMenuStandIn : StandInControl, _DctDropMenu
	{
		readonly ContextMenuStrip menu = new ContextMenuStrip();

		public DropMenuStandIn()
		{
			menu.ItemClicked += (s, e) => { short i = (short)menu.Items.IndexOf(e.ClickedItem); Raise<_DctDropMenuEvents>(x => x.ItemClick(i)); };
		}

		/// <summary>
		/// nType and nLevel are ignored, so every item is a plain entry at the top level of the
		/// menu.
		/// </summary>
		public short AddItem(string strText, short nType, short nLevel) { return (short)menu.Items.IndexOf(menu.Items.Add(strText)); }
		public void ClearItems() { menu.Items.Clear(); }
		public short ItemCount() { return (short)menu.Items.Count; }
		/// <summary>
		/// Always reports true once the menu is shown.
		/// </summary>
		public bool DropMenu(short nxCoor, short nyCoor) { menu.Show(new Point(nxCoor, nyCoor)); return true; }
		public string get_ItemText(short nIndex) { return menu.Items[nIndex].Text; }
		public void set_ItemText(short nIndex, string p1) { menu.Items[nIndex].Text = p1; }

		bool _DctDropMenu.Enabled { get { return Enabled; } set { Enabled = value; } }

		// Members no code calls.
		bool _DctDropMenu.DropMenuAtCursor() => default;
		bool _DctDropMenu.HideMenu() => default;
		void _DctDropMenu.SetItemImage(stdole.StdPicture picImage, short nIndex) { }
		short _DctDropMenu.AddImage(stdole.StdPicture picImage) => default;
		bool _DctDropMenu.RemoveImage(short nIndex) => default;
		bool _DctDropMenu.get_ItemChecked(short nIndex) => default;
		void _DctDropMenu.set_ItemChecked(short nIndex, bool p1) { }
		bool _DctDropMenu.get_ItemEnabled(short nIndex) => default;
		void _DctDropMenu.set_ItemEnabled(short nIndex, bool p1) { }
		short _DctDropMenu.get_ItemType(short nIndex) => default;
		void _DctDropMenu.set_ItemType(short nIndex, short p1) { }
		short _DctDropMenu.get_ItemLevel(short nIndex) => default;
		void _DctDropMenu.set_ItemLevel(short nIndex, short p1) { }
		short _DctDropMenu.get_ItemCtrlID(short nIndex) => default;
		void _DctDropMenu.set_ItemCtrlID(short nIndex, short p1) { }
		stdole.StdPicture _DctDropMenu.get_ItemPicture(short nIndex) => default;
		void _DctDropMenu.set_ItemPicture(short nIndex, stdole.StdPicture p1) { }
		string _DctDropMenu.get_ItemSubText(short nIndex) => default;
		void _DctDropMenu.set_ItemSubText(short nIndex, string p1) { }
		uint _DctDropMenu.get_ItemBackColor(short nIndex) => default;
		void _DctDropMenu.set_ItemBackColor(short nIndex, uint p1) { }
		uint _DctDropMenu.get_ItemForeColor(short nIndex) => default;
		void _DctDropMenu.set_ItemForeColor(short nIndex, uint p1) { }
		short _DctDropMenu.get_ItemClip(short nIndex) => default;
		void _DctDropMenu.set_ItemClip(short nIndex, short p1) { }
		stdole.StdPicture _DctDropMenu.get_ListImage(short nIndex) => default;
		void _DctDropMenu.set_ListImage(short nIndex, stdole.StdPicture p1) { }
		uint _DctDropMenu.get_ItemBackColorTo(short nIndex) => default;
		void _DctDropMenu.set_ItemBackColorTo(short nIndex, uint p1) { }
		short _DctDropMenu.get_ItemFillType(short nIndex) => default;
		void _DctDropMenu.set_ItemFillType(short nIndex, short p1) { }
		void _DctDropMenu.AboutBox() { }
		/// <summary>
		/// Each of these only stores its value; the ContextMenuStrip keeps drawing with its own
		/// colours whatever is set here.
		/// </summary>
		public uint SelectBackColor { get; set; }
		public uint SelectForeColor { get; set; }
		public uint SelectBorderColor { get; set; }
		public uint MenuBackColor { get; set; }
		public uint MenuForeColor { get; set; }
		public uint MenuMarginColor { get; set; }
		public uint MaskColor { get; set; }
		public bool MaskBitmap { get; set; }
		public bool EmbossBitmap { get; set; }
		public bool SmallIcons { get; set; }
		public bool LimitSelect { get; set; }
		public short MenuOffset { get; set; }
		public uint DisableColor { get; set; }
		public uint SubTextColor { get; set; }
		public enumAlign Alignment { get; set; }
		public int ControlPointer { get; set; }
		public short ImageListCount { get; set; }
		public uint MarginBackColor { get; set; }
		public uint MarginBackColorTo { get; set; }
		public enumFillType MarginFillType { get; set; }
	}
}
