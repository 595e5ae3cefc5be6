// Stand-in for the ct button ActiveX control (CLSID b153100b-...), which Mono cannot host: a WinForms
// Button that shows the caption (from the form's "<name>.Caption" resource when the code sets none,
// since the OcxState that held it is lost) and raises Click, DblClick, the mouse, key and MouseOn
// events on the wrapper's sink. Properties no code reads are kept as set.
using System;
using System.Drawing;
using System.Windows.Forms;
using ActiveXHost;
using CTBUTTONLib;

namespace ActiveXControls
{
	[StandInFor("b153100b-bad8-11d4-a85d-0080c8dfc881")]
	public class ButtonStandIn : StandInControl, _DctButton
	{
		readonly Button button = new Button { Dock = DockStyle.Fill };
		bool captionSet;
		Font font = DefaultFont;
		uint foreColor = (uint)ColorTranslator.ToOle(SystemColors.ControlText), backColor = (uint)ColorTranslator.ToOle(SystemColors.Control);

		public ButtonStandIn()
		{
			Controls.Add(button);
			button.Click += (s, e) => DoClick();
			button.DoubleClick += (s, e) => Raise<_DctButtonEvents>(k => k.DblClick());
			button.MouseEnter += (s, e) => Raise<_DctButtonEvents>(k => k.MouseOn());
			button.MouseDown += (s, e) => Raise<_DctButtonEvents>(k => k.MouseDown(MouseButton(e), ShiftState(), e.X, e.Y));
			button.MouseMove += (s, e) => Raise<_DctButtonEvents>(k => k.MouseMove(MouseButton(e), ShiftState(), e.X, e.Y));
			button.MouseUp += (s, e) => Raise<_DctButtonEvents>(k => k.MouseUp(MouseButton(e), ShiftState(), e.X, e.Y));
			button.KeyDown += (s, e) => { short c = (short)e.KeyValue; Raise<_DctButtonEvents>(k => k.KeyDown(ref c, ShiftState())); };
			button.KeyPress += (s, e) => { short c = (short)e.KeyChar; Raise<_DctButtonEvents>(k => k.KeyPress(ref c)); };
			button.KeyUp += (s, e) => { short c = (short)e.KeyValue; Raise<_DctButtonEvents>(k => k.KeyUp(ref c, ShiftState())); };
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (!captionSet) button.Text = HostResourceString("Caption") ?? "";
		}

		public string Caption { get { return button.Text; } set { captionSet = true; button.Text = value; } }
		public string _Caption { get { return Caption; } set { Caption = value; } }
		stdole.StdFont _DctButton.Font { get { return new stdole.StdFont(font); } set { if (value?.Font != null) button.Font = font = value.Font; } }
		uint _DctButton.ForeColor { get { return foreColor; } set { button.ForeColor = ColorTranslator.FromOle((int)(foreColor = value)); } }
		uint _DctButton.BackColor { get { return backColor; } set { button.BackColor = ColorTranslator.FromOle((int)(backColor = value)); } }
		/// <summary>
		/// In this stub the set is ignored, and the get gives the handle of the inner Button rather
		/// than of the control itself, unlike the real control, whose handle is its own window.
		/// </summary>
		public int hWnd { get { return (int)button.Handle; } set { } }
		public stdole.StdPicture Picture { get { return new stdole.StdPicture(button.Image); } set { button.Image = value?.Image; } }
		/// <summary>
		/// Each property from here to BackColorOver only stores its value and changes nothing on
		/// screen; of them only Toggle and State are read, by DoClick.
		/// </summary>
		public enumPicPosn PicPosition { get; set; }
		public bool PicOnly { get; set; }
		public enumTextAlign TextAlign { get; set; }
		public bool State { get; set; }
		public bool Toggle { get; set; }
		public enumBackStyle BackStyle { get; set; }
		public stdole.StdPicture PictureOver { get; set; }
		public stdole.StdPicture PictureDisabled { get; set; }
		public stdole.StdPicture PictureDown { get; set; }
		public enumBorder BorderType { get; set; }
		public enumBorderExtra BorderOver { get; set; }
		public string SoundClick { get; set; }
		public string SoundOver { get; set; }
		public short TextXOffset { get; set; }
		public short TextYOffset { get; set; }
		public enumBorder BorderDown { get; set; }
		public uint BorderColor { get; set; }
		public enumMultiLine MultiLine { get; set; }
		public uint DisableColor { get; set; }
		public uint ForeColorOver { get; set; }
		public short PicXOffset { get; set; }
		public short PicYOffset { get; set; }
		public stdole.StdFont FontOver { get; set; }
		public bool DrawFocus { get; set; }
		public uint LineColorDark { get; set; }
		public uint LineColorLight { get; set; }
		public uint DownColor { get; set; }
		public uint MaskColor { get; set; }
		public bool MaskBitmap { get; set; }
		public bool EraseBkGnd { get; set; }
		public enumMousePointer MousePointer { get; set; }
		public int ParentHwnd { get; set; }
		public int RectBottom { get; set; }
		public int RectLeft { get; set; }
		public int RectRight { get; set; }
		public int RectTop { get; set; }
		public stdole.StdPicture BackImage { get; set; }
		public short ImageXOffset { get; set; }
		public short ImageYOffset { get; set; }
		public stdole.StdPicture MouseIcon { get; set; }
		public bool OffsetPicture { get; set; }
		public short MouseIndex { get; set; }
		public uint FocusBackColor { get; set; }
		public uint FocusForeColor { get; set; }
		public uint BackColorOver { get; set; }

		public void DoClick() { if (Toggle) State = !State; Raise<_DctButtonEvents>(k => k.Click()); }
		public void ReDraw() { button.Invalidate(); }
		public void CheckStatus() { }
		/// <summary>
		/// Does nothing in this stub, while the real control's AboutBox shows its About dialog.
		/// </summary>
		public void AboutBox() { }
	}
}
