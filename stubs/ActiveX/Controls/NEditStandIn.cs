// Stand-in for the ct numeric edit ActiveX control (CLSID 952734f8-...), which Mono cannot host: a WinForms
// TextBox that takes a number (digits, the decimal character, a minus sign), shows Value in the
// NumberFormat and DecimalPoints set, and raises Change, FirstDraw and the key and mouse events on the
// wrapper's sink. Properties no code reads are kept as set.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ActiveXHost;
using CTNEDITLib;
using stdole;

namespace ActiveXControls
{
	[StandInFor("952734f8-faf1-48db-b68c-b828d0477f1d")]
	public class NEditStandIn : StandInControl, _DctNEdit
	{
		readonly TextBox box = new TextBox { Dock = DockStyle.Fill, TextAlign = HorizontalAlignment.Right };
		bool firstDrawn;
		Font font = DefaultFont;
		uint foreColor = (uint)ColorTranslator.ToOle(SystemColors.WindowText), backColor = (uint)ColorTranslator.ToOle(SystemColors.Window);

		public NEditStandIn()
		{
			NumberFormat = enumNumbFormat.NumberReal;
			DecimalPoints = 2;
			DecimalChar = ".";
			CommaChar = ",";
			CurrencyChar = "";
			Controls.Add(box);
			box.TextChanged += (s, e) => Raise<_DctNEditEvents>(k => k.Change());
			box.Click += (s, e) => Raise<_DctNEditEvents>(k => k.Click());
			box.DoubleClick += (s, e) => Raise<_DctNEditEvents>(k => k.DblClick());
			box.MouseEnter += (s, e) => Raise<_DctNEditEvents>(k => k.MouseOn());
			box.MouseDown += (s, e) => Raise<_DctNEditEvents>(k => k.MouseDown(MouseButton(e), ShiftState(), e.X, e.Y));
			box.MouseMove += (s, e) => Raise<_DctNEditEvents>(k => k.MouseMove(MouseButton(e), ShiftState(), e.X, e.Y));
			box.MouseUp += (s, e) => Raise<_DctNEditEvents>(k => k.MouseUp(MouseButton(e), ShiftState(), e.X, e.Y));
			box.KeyDown += (s, e) => { short c = (short)e.KeyValue; Raise<_DctNEditEvents>(k => k.KeyDown(ref c, ShiftState())); };
			box.KeyUp += (s, e) => { short c = (short)e.KeyValue; Raise<_DctNEditEvents>(k => k.KeyUp(ref c, ShiftState())); };
			box.KeyPress += (s, e) =>
			{
				short c = (short)e.KeyChar;
				Raise<_DctNEditEvents>(k => k.KeyPress(ref c));
				e.KeyChar = (char)c;
				bool number = char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar == '-'
					|| (NumberFormat != enumNumbFormat.NumberInteger && DecimalChar.IndexOf(e.KeyChar) >= 0);
				e.Handled = !number;
			};
		}

		/// <summary>FirstDraw comes once, after the form holding the control has shown it.</summary>
		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (!firstDrawn) BeginInvoke((Action)(() => { if (firstDrawn) return; firstDrawn = true; Raise<_DctNEditEvents>(k => k.FirstDraw()); }));
		}

		/// <summary>The number typed, read with the control's decimal, thousands and currency characters; 0 when there is none.</summary>
		public double Value
		{
			get
			{
				string t = box.Text;
				if (CurrencyChar != "") t = t.Replace(CurrencyChar, "");
				if (CommaChar != "") t = t.Replace(CommaChar, "");
				double v;
				return double.TryParse(t.Replace(DecimalChar, ".").Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : 0;
			}
			set { box.Text = value.ToString("F" + (NumberFormat == enumNumbFormat.NumberInteger ? 0 : DecimalPoints), CultureInfo.InvariantCulture).Replace(".", DecimalChar); }
		}
		public enumNumbFormat NumberFormat { get; set; }
		public short DecimalPoints { get; set; }
		public string DecimalChar { get; set; }
		public string CommaChar { get; set; }
		public string CurrencyChar { get; set; }
		public override string Text { get { return box.Text; } set { box.Text = value; } }
		public string _Text { get { return box.Text; } set { box.Text = value; } }
		public int hWnd { get { return (int)box.Handle; } set { } }
		StdFont _DctNEdit.Font { get { return new StdFont(font); } set { if (value?.Font != null) box.Font = font = value.Font; } }
		uint _DctNEdit.ForeColor { get { return foreColor; } set { box.ForeColor = ColorTranslator.FromOle((int)(foreColor = value)); } }
		uint _DctNEdit.BackColor { get { return backColor; } set { box.BackColor = ColorTranslator.FromOle((int)(backColor = value)); } }
		public uint BorderColor { get; set; }
		public enumBorder BorderType { get; set; }
		public bool SpinButton { get; set; }
		public short SpinWidth { get; set; }
		public bool DropButton { get; set; }
		public short DropWidth { get; set; }
		public uint DropBackColor { get; set; }
		public uint DropForeColor { get; set; }
		public uint SpinBackColor { get; set; }
		public uint SpinForeColor { get; set; }
		public uint DisabledColor { get; set; }
		public short ButtonBevel { get; set; }
		public short ArrowSize { get; set; }
		public short InitialDelay { get; set; }
		public short RepeatRate { get; set; }
		public StdPicture DropPicture { get; set; }
		public short PicXOffset { get; set; }
		public short PicYOffset { get; set; }
		public enumAlignment Alignment { get; set; }
		public bool FormatText { get; set; }
		public short MaxDigits { get; set; }
		public double Number { get; set; }
		public bool SelectOnFocus { get; set; }
		public enumDisplay DisplayStyle { get; set; }
		public bool MaskBitmap { get; set; }
		public uint MaskColor { get; set; }
		public bool EmbossBitmap { get; set; }
		public enumFillType ButtonFillType { get; set; }
		public uint DropBackColorTo { get; set; }
		public uint SpinBackColorTo { get; set; }
		public enumArrowType ArrowType { get; set; }
		public bool ReverseBorder { get; set; }
		public enumButtonStyle ButtonStyle { get; set; }

		public string FormattedText() { return box.Text; }
		public void StopTimer() { }
		public short CaretPosition() { return (short)box.SelectionStart; }
		public short SelStart() { return (short)box.SelectionStart; }
		public short SelEnd() { return (short)(box.SelectionStart + box.SelectionLength); }
		public void SetSel(short nStartChar, short nEndChar, int bNoScroll) { box.Select(nStartChar, nEndChar - nStartChar); }
		public int EditHwnd() { return (int)box.Handle; }
		/// <summary>
		/// AboutBox does nothing in this stub, whereas an ActiveX control's standard AboutBox
		/// method shows the control's About dialog.
		/// </summary>
		public void AboutBox() { }
	}
}
