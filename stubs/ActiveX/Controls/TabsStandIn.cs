// Stand-in for the ct tabs control (TabsLib._DctTabs) on a WinForms TabControl with empty pages:
// Caption is the tab texts separated by ';', Amount the number of tabs, SelectedTab counts from 1.
// Raises TabChange (new tab, old tab) when the user picks a tab, and Click.
// Tabs the form set only in the lost OcxState are read from the form's resources, "<name>.Caption".
using System;
using System.Windows.Forms;
using ActiveXHost;
using stdole;
using TabsLib;

namespace ActiveXControls
{
	[StandInFor("50ecc326-d35d-11d4-a85d-0080c8dfc881")]
	public class TabsStandIn : StandInControl, _DctTabs
	{
		readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
		string caption = "";
		short selected = 1;
		bool setting;
		System.Drawing.Font font;

		public TabsStandIn()
		{
			Controls.Add(tabs);
			tabs.Click += (s, e) => Raise<_DctTabsEvents>(x => x.Click());
			tabs.SelectedIndexChanged += (s, e) =>
			{
				short old = selected;
				selected = (short)(tabs.SelectedIndex + 1);
				if (!setting && selected > 0) Raise<_DctTabsEvents>(x => x.TabChange(selected, old));
			};
		}

		// Captions the form set only in the lost OcxState come from its resources ("<name>.Caption").
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			string c = caption == "" ? HostResourceString("Caption") : null;
			if (c != null) { caption = c; ShowTabs((short)c.Split(';').Length); }
		}

		void ShowTabs(short amount)
		{
			string[] texts = caption.Split(';');
			setting = true;
			while (tabs.TabPages.Count > amount) tabs.TabPages.RemoveAt(tabs.TabPages.Count - 1);
			while (tabs.TabPages.Count < amount) tabs.TabPages.Add("");
			for (int i = 0; i < amount; i++) tabs.TabPages[i].Text = i < texts.Length ? texts[i] : "";
			setting = false;
		}

		public string Caption { get { return caption; } set { caption = value ?? ""; ShowTabs(Amount); } }
		public short Amount { get { return (short)tabs.TabPages.Count; } set { ShowTabs(value); } }

		public short SelectedTab
		{
			get { return selected; }
			set { setting = true; tabs.SelectedIndex = value - 1; selected = value; setting = false; }
		}

		bool _DctTabs.Enabled { get { return Enabled; } set { Enabled = value; } }
		// The wrapper's Font reads this one, so it must not read the ambient font (which asks the wrapper).
		StdFont _DctTabs.Font { get { return new StdFont(font ?? DefaultFont); } set { tabs.Font = font = value?.Font; } }
		int _DctTabs.hWnd { get { return Handle.ToInt32(); } set { } }

		// Members no code calls.
		void _DctTabs.AboutBox() { }
		public uint BackColor { get; set; }
		public enumTabStyle TabStyle { get; set; }
		public uint TabColor { get; set; }
		public short DistanceApart { get; set; }
		public short TabWidth { get; set; }
		public short TabIndentation { get; set; }
		public uint SelectedTabColor { get; set; }
		public uint SelectedTextColor { get; set; }
		public enumSelectedStyle SelectedStyle { get; set; }
		public short Offset { get; set; }
		public uint TextColor { get; set; }
		public bool BaseLine { get; set; }
		public bool ThreeD { get; set; }
		public uint TabBackColor { get; set; }
		public uint TabTextColor { get; set; }
		public stdole.StdFont SelectedFont { get; set; }
		public stdole.StdPicture BackImage { get; set; }
		public short ImageXOffset { get; set; }
		public short ImageYOffset { get; set; }
		public enumTabSize TabSize { get; set; }
		public uint BaseLineColor { get; set; }
		public uint TabBorderColor { get; set; }
		public short TabOffset { get; set; }
		public short HeightOffset { get; set; }
	}
}
