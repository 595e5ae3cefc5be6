// Stand-in for the ribbon menu library that the main windows of AccountsManagement (Accounts Management) and StationaryDesigner
// (Stationary Designer) are built of; no package serves it. Written from those callers only: the
// same type names in System.Windows.Forms with the members the two forms use, shown with plain
// WinForms controls. A row of tab buttons (and the orb button, whose menu holds the orb items)
// switches the tab shown below it; a tab shows its panels side by side, a panel its items and its
// caption. Buttons, labels, text boxes and combo boxes show their Text and Image and raise Click
// and DropDownItemClicked on user clicks; Visible, Enabled and ActiveTab hold.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms
{
	public enum RibbonArrowDirection { Down, Left }
	public enum RibbonElementSizeMode { None, Compact, Medium, Large }
	public enum RibbonOrbStyle { Office_2007, Office_2010 }
	public enum RibbonButtonStyle { Normal, DropDown }

	public class RibbonItemEventArgs : EventArgs
	{
		public RibbonItemEventArgs(RibbonItem item) { Item = item; }
		public RibbonItem Item { get; }
	}

	/// <summary>A list of tabs, panels or items; tells its owner when it changes so the owner can show it.</summary>
	public class RibbonCollection<T> : Collection<T>
	{
		internal Action Changed;
		protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
		protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(); }
		protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
	}

	public class RibbonItemCollection : RibbonCollection<RibbonItem> { }

	/// <summary>What all ribbon items share; each item shows itself as one WinForms control (View).</summary>
	public abstract class RibbonItem : Component
	{
		public enum RibbonItemTextAlignment { Left, Center, Right }
		public delegate void RibbonItemEventHandler(object sender, RibbonItemEventArgs e);

		static ToolTip tips;
		string text = "", toolTip;
		Image image;
		bool visible = true, enabled = true;

		internal Control View;

		public string Name { get; set; }
		public string Text { get { return text; } set { text = value ?? ""; Show(); } }
		public Image Image { get { return image; } set { image = value; Show(); } }
		public Image LargeImage { get; set; }
		public Image SmallImage { get; set; }
		public RibbonItemTextAlignment TextAlignment { get; set; }
		public RibbonElementSizeMode MaxSizeMode { get; set; }
		public RibbonElementSizeMode MinSizeMode { get; set; }
		public Size MinimumSize { get { return View.MinimumSize; } set { View.MinimumSize = value; } }
		public string ToolTip
		{
			get { return toolTip; }
			set { toolTip = value; if (tips == null) tips = new ToolTip(); foreach (Control c in Clickable()) tips.SetToolTip(c, value); }
		}
		public bool Visible { get { return visible; } set { visible = value; if (View != null) View.Visible = value; } }
		public bool Enabled { get { return enabled; } set { enabled = value; if (View != null) View.Enabled = value; } }

		public event EventHandler Click;

		public override string ToString() { return text; }

		/// <summary>Raises Click as a user click on the item does.</summary>
		public virtual void PerformClick() { if (enabled) Click?.Invoke(this, EventArgs.Empty); }

		/// <summary>Brings the view up to date with Text and Image.</summary>
		protected virtual void Show() { }

		/// <summary>The controls of the view that a user clicks.</summary>
		internal virtual IEnumerable<Control> Clickable() { if (View != null) yield return View; }

		/// <summary>The item as an entry of a drop-down menu; pick is called when the user chooses it.</summary>
		internal virtual ToolStripItem MenuEntry(Action<RibbonItem> pick)
		{
			var entry = new ToolStripMenuItem(text, image ?? SmallImage ?? LargeImage);
			entry.Visible = visible;
			entry.Enabled = enabled;
			entry.ToolTipText = toolTip;
			entry.Click += (s, e) => pick(this);
			return entry;
		}

		internal void Hook(Control view)
		{
			View = view;
			foreach (Control c in Clickable()) c.Click += (s, e) => OnViewClick();
		}

		internal virtual void OnViewClick() { PerformClick(); }

		/// <summary>Shows the items in a drop-down menu under the control.</summary>
		internal static void DropDown(Control under, IEnumerable<RibbonItem> items, Action<RibbonItem> pick)
		{
			var menu = new ContextMenuStrip();
			foreach (RibbonItem item in items) menu.Items.Add(item.MenuEntry(pick));
			menu.Show(under, new Point(0, under.Height));
		}
	}

	public class RibbonButton : RibbonItem
	{
		readonly Button button = new Button { AutoSize = true, TextImageRelation = TextImageRelation.ImageAboveText };

		public RibbonButton()
		{
			DropDownItems = new RibbonItemCollection();
			Hook(button);
		}

		public RibbonItemCollection DropDownItems { get; }
		public RibbonButtonStyle Style { get; set; }
		public RibbonArrowDirection DropDownArrowDirection { get; set; }
		public bool DropDownResizable { get; set; }

		public event RibbonItemEventHandler DropDownItemClicked;

		protected override void Show()
		{
			button.Text = Text;
			button.Image = Image;
		}

		internal override void OnViewClick()
		{
			PerformClick();
			if (DropDownItems.Count > 0)
				DropDown(button, DropDownItems, OnDropDownItemClicked);
		}

		internal void OnDropDownItemClicked(RibbonItem item)
		{
			DropDownItemClicked?.Invoke(this, new RibbonItemEventArgs(item));
		}

		internal override ToolStripItem MenuEntry(Action<RibbonItem> pick)
		{
			var entry = (ToolStripMenuItem)base.MenuEntry(pick);
			foreach (RibbonItem item in DropDownItems) entry.DropDownItems.Add(item.MenuEntry(OnDropDownItemClicked));
			return entry;
		}
	}

	/// <summary>An item of the orb menu; Click is raised when the user chooses it there.</summary>
	public class RibbonOrbMenuItem : RibbonButton { }

	public class RibbonDescriptionMenuItem : RibbonButton
	{
		public Rectangle DescriptionBounds { get; set; }
	}

	public class RibbonColorChooser : RibbonButton
	{
		Color color = Color.Black;
		public Color Color { get { return color; } set { color = value; View.ForeColor = value; } }
	}

	public class RibbonLabel : RibbonItem
	{
		readonly Label label = new Label { AutoSize = true, ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleRight };
		int labelWidth;

		public RibbonLabel() { Hook(label); }

		public int LabelWidth { get { return labelWidth; } set { labelWidth = value; label.MinimumSize = new Size(value, 0); } }

		protected override void Show()
		{
			label.Text = Text;
			label.Image = Image;
			if (Image != null) label.Padding = new Padding(Image.Width, 0, 0, 0);
		}
	}

	public class RibbonSeparator : RibbonItem
	{
		public RibbonSeparator() { Hook(new Label { Width = 2, Height = 60, BorderStyle = BorderStyle.Fixed3D }); }
		internal override ToolStripItem MenuEntry(Action<RibbonItem> pick) { return new ToolStripSeparator { Visible = Visible }; }
	}

	/// <summary>A caption (with its image) and a text box TextBoxWidth wide; a zero width shows the caption alone.</summary>
	public class RibbonTextBox : RibbonItem
	{
		protected readonly Label label = new Label { AutoSize = true, ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleRight, Anchor = AnchorStyles.Left };
		protected readonly Control box;
		int labelWidth;

		public RibbonTextBox() : this(new TextBox()) { }

		protected RibbonTextBox(Control box)
		{
			this.box = box;
			var view = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(1) };
			view.Controls.Add(label);
			view.Controls.Add(box);
			Hook(view);
		}

		internal override IEnumerable<Control> Clickable() { yield return label; yield return box; }

		public string TextBoxText { get { return box.Text; } set { box.Text = value; } }
		public int TextBoxWidth { get { return box.Width; } set { box.Width = value; box.Visible = value > 0; } }
		public int LabelWidth { get { return labelWidth; } set { labelWidth = value; label.MinimumSize = new Size(value, 0); } }

		protected override void Show()
		{
			label.Text = Text;
			label.Image = Image;
			label.Padding = new Padding(Image != null ? Image.Width : 0, 0, 0, 0);
		}
	}

	/// <summary>A text box with a list of DropDownItems; choosing one sets SelectedIndex and TextBoxText, then raises DropDownItemClicked.</summary>
	public class RibbonComboBox : RibbonTextBox
	{
		int selectedIndex = -1;

		public RibbonComboBox() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDown })
		{
			var combo = (ComboBox)box;
			DropDownItems = new RibbonItemCollection();
			DropDownItems.Changed = () =>
			{
				combo.BeginUpdate();
				combo.Items.Clear();
				foreach (RibbonItem item in DropDownItems) combo.Items.Add(item);
				combo.EndUpdate();
			};
			combo.SelectionChangeCommitted += (s, e) => Choose(combo.SelectedIndex);
			combo.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Choose(combo.SelectedIndex); };
			combo.KeyPress += (s, e) => e.Handled = !AllowTextEdit;
		}

		internal override IEnumerable<Control> Clickable() { yield return label; }

		public RibbonItemCollection DropDownItems { get; }
		public bool AllowTextEdit { get; set; } = true;
		public event RibbonItemEventHandler DropDownItemClicked;

		public int SelectedIndex
		{
			get { return selectedIndex; }
			set
			{
				selectedIndex = value;
				var combo = (ComboBox)box;
				if (value < combo.Items.Count) combo.SelectedIndex = value;
			}
		}

		void Choose(int index)
		{
			if (index < 0 || index >= DropDownItems.Count || DropDownItems[index] is RibbonSeparator) return;
			RibbonItem item = DropDownItems[index];
			selectedIndex = index;
			TextBoxText = item.Text;
			DropDownItemClicked?.Invoke(this, new RibbonItemEventArgs(item));
		}
	}

	/// <summary>Items stacked in a column inside a panel.</summary>
	public class RibbonItemGroup : RibbonItem
	{
		public RibbonItemGroup()
		{
			var view = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, Margin = new Padding(0) };
			Items = new RibbonItemCollection();
			Items.Changed = () => Fill(view.Controls, Items);
			View = view;
		}

		public RibbonItemCollection Items { get; }
		internal override IEnumerable<Control> Clickable() { yield break; }

		internal static void Fill(Control.ControlCollection controls, IEnumerable<RibbonItem> items)
		{
			controls.Clear();
			foreach (RibbonItem item in items) controls.Add(item.View);
		}
	}

	/// <summary>A group of items with its caption below them.</summary>
	public class RibbonPanel : Component
	{
		readonly FlowLayoutPanel view = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BorderStyle = BorderStyle.FixedSingle, Margin = new Padding(2) };
		readonly FlowLayoutPanel items = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(0) };
		readonly Label caption = new Label { AutoSize = true, Anchor = AnchorStyles.None };
		bool visible = true;

		public RibbonPanel()
		{
			view.Controls.Add(items);
			view.Controls.Add(caption);
			Items = new RibbonItemCollection();
			Items.Changed = () => RibbonItemGroup.Fill(items.Controls, Items);
			caption.Click += (s, e) => Click?.Invoke(this, EventArgs.Empty);
			view.Click += (s, e) => Click?.Invoke(this, EventArgs.Empty);
		}

		internal Control View { get { return view; } }
		public RibbonItemCollection Items { get; }
		public string Name { get; set; }
		public string Text { get { return caption.Text; } set { caption.Text = value; } }
		public bool Visible { get { return visible; } set { visible = value; view.Visible = value; } }
		public event EventHandler Click;
	}

	/// <summary>A tab: its panels side by side, shown while it is the ribbon's ActiveTab.</summary>
	public class RibbonTab : Component
	{
		readonly FlowLayoutPanel view = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
		internal readonly Button Header = new Button { AutoSize = true, FlatStyle = FlatStyle.Flat };
		string text = "";
		bool visible = true;
		internal Ribbon Owner;

		public RibbonTab()
		{
			Panels = new RibbonCollection<RibbonPanel>();
			Panels.Changed = () =>
			{
				view.Controls.Clear();
				foreach (RibbonPanel panel in Panels) view.Controls.Add(panel.View);
			};
			Header.Click += (s, e) => { if (Owner != null) Owner.ActiveTab = this; };
		}

		internal Control View { get { return view; } }
		public RibbonCollection<RibbonPanel> Panels { get; }
		public string Name { get; set; }
		public string Text { get { return text; } set { text = value ?? ""; Header.Text = text; } }
		public bool Visible
		{
			get { return visible; }
			set { visible = value; Header.Visible = value; if (Owner != null) Owner.ShowTabs(); }
		}
	}

	/// <summary>The orb's menu: MenuItems open under the orb button.</summary>
	public class RibbonOrbDropDown
	{
		public RibbonOrbDropDown() { MenuItems = new RibbonItemCollection(); }
		public RibbonItemCollection MenuItems { get; }
		public int BorderRoundness { get; set; }
		public Font Font { get; set; }
		public Color ForeColor { get; set; }
		public Point Location { get; set; }
		public string Name { get; set; }
		public Size Size { get; set; }
		public int TabIndex { get; set; }
	}

	/// <summary>The ribbon: docked at the top, a row with the orb and the tab headers over the active tab.</summary>
	public class Ribbon : Control
	{
		readonly FlowLayoutPanel headers = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, WrapContents = false };
		readonly Panel content = new Panel { Dock = DockStyle.Fill };
		readonly Button orb = new Button { AutoSize = true, Text = "File", Visible = false };
		RibbonTab activeTab;
		bool minimized;
		Font tabFont;

		public Ribbon()
		{
			Dock = DockStyle.Top;
			Height = 150;
			Controls.Add(content);
			Controls.Add(headers);
			headers.Controls.Add(orb);
			OrbDropDown = new RibbonOrbDropDown();
			OrbDropDown.MenuItems.Changed = () => orb.Visible = OrbDropDown.MenuItems.Count > 0;
			orb.Click += (s, e) => RibbonItem.DropDown(orb, OrbDropDown.MenuItems, item => item.PerformClick());
			Tabs = new RibbonCollection<RibbonTab>();
			Tabs.Changed = () =>
			{
				while (headers.Controls.Count > 1) headers.Controls.RemoveAt(1);
				foreach (RibbonTab tab in Tabs)
				{
					tab.Owner = this;
					if (tabFont != null) tab.Header.Font = tabFont;
					headers.Controls.Add(tab.Header);
				}
				ShowTabs();
			};
		}

		public RibbonCollection<RibbonTab> Tabs { get; }
		public RibbonOrbDropDown OrbDropDown { get; }
		public RibbonOrbStyle OrbStyle { get; set; }
		public string OrbText { get { return orb.Text; } set { orb.Text = value; } }
		public int TabSpacing { get; set; }

		public Font RibbonTabFont
		{
			get { return tabFont; }
			set { tabFont = value; foreach (RibbonTab tab in Tabs) tab.Header.Font = value; }
		}

		public bool Minimized { get { return minimized; } set { minimized = value; content.Visible = !value; } }

		public RibbonTab ActiveTab
		{
			get { return activeTab; }
			set { activeTab = value; ShowTabs(); }
		}

		/// <summary>Shows the active tab, or the first visible one when the active tab is gone or hidden.</summary>
		internal void ShowTabs()
		{
			if (activeTab == null || !activeTab.Visible || !Tabs.Contains(activeTab))
			{
				activeTab = null;
				foreach (RibbonTab tab in Tabs)
					if (tab.Visible) { activeTab = tab; break; }
			}
			foreach (RibbonTab tab in Tabs)
				tab.Header.BackColor = tab == activeTab ? SystemColors.ControlLightLight : SystemColors.Control;
			if (content.Controls.Count == 1 && content.Controls[0] == activeTab?.View) return;
			content.Controls.Clear();
			if (activeTab != null) content.Controls.Add(activeTab.View);
		}
	}
}
