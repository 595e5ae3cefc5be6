// Stand-in for the dbi controls' shared types (enums, node and column items, page settings, event
// arguments and handlers), as DbiListCls, SelectFromDB, RequestStock, DailyTransactions and
// StaffItemsTaken use them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Dbi
{
    public enum enumFillType { Vertical, Gradient }
    public enum enumCheckBox { Real }
    public enum enumBorderType { None }
}

namespace Dbi.WinControl
{
    public enum enumAlignment { MiddleLeft, MiddleCenter, MiddleRight }
    public enum enumDataType { String, Longint, Boolean, Double, Currency, DateTime }
    public enum enumListType { Detail }
    public enum enumPrintReportType { ReportList }

    /// <summary>One row of a list. Its Text holds the cells separated by ';'.</summary>
    public class dbiNodeItem
    {
        private string text;
        internal ListViewItem Row;
        internal List<dbiNodeItem> Owner;

        public dbiNodeItem() { }
        public dbiNodeItem(string text) { this.text = text; }

        public string Text
        {
            get { return text; }
            set { text = value; if (Row != null) SetCells(); }
        }

        /// <summary>The path from the root; rows have no parent, so it is their text.</summary>
        public string FullPath { get { return text; } }

        public bool Selected
        {
            get { return Row != null && Row.Selected; }
            set { if (Row != null) Row.Selected = value; }
        }

        public dbiNodeItem NextVisibleNode() { return Sibling(1); }
        public dbiNodeItem PrevVisibleNode() { return Sibling(-1); }

        private dbiNodeItem Sibling(int step)
        {
            int i = Owner == null ? -1 : Owner.IndexOf(this);
            return i < 0 || i + step < 0 || i + step >= Owner.Count ? null : Owner[i + step];
        }

        internal void SetCells()
        {
            string[] cells = (text ?? "").Split(';');
            Row.SubItems.Clear();
            Row.Text = cells[0];
            for (int i = 1; i < cells.Length; i++) Row.SubItems.Add(cells[i]);
        }
    }

    public class dbiColumnFormat
    {
        public enumAlignment TextAlign { get; set; }
        public Dbi.enumCheckBox CheckBox { get; set; }
        public string DateFormat { get; set; }
    }

    public class dbiColumnItem
    {
        public string Text { get; set; }
        public int Width { get; set; }
        public Color BackColor { get; set; }
        public Color BackColorTo { get; set; }
        public Dbi.enumFillType FillType { get; set; }
        public enumAlignment TextAlign { get; set; }
        public enumDataType DataType { get; set; }
        public dbiColumnFormat Format { get; } = new dbiColumnFormat();
    }

    public class ColumnItemCollection
    {
        private readonly List<dbiColumnItem> items = new List<dbiColumnItem>();
        private readonly ListView view;
        internal ColumnItemCollection(ListView view) { this.view = view; }

        public int Count { get { return items.Count; } }
        public dbiColumnItem this[int index] { get { return items[index]; } }

        public int Add(dbiColumnItem column)
        {
            items.Add(column);
            HorizontalAlignment align = column.Format.TextAlign == enumAlignment.MiddleRight ? HorizontalAlignment.Right
                : column.Format.TextAlign == enumAlignment.MiddleCenter ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            // The first column of a ListView is always left aligned.
            view.Columns.Add(column.Text, column.Width, view.Columns.Count == 0 ? HorizontalAlignment.Left : align);
            return items.Count - 1;
        }

        internal int IndexOf(dbiColumnItem column) { return items.IndexOf(column); }
    }

    public class NodeItemCollection
    {
        internal readonly List<dbiNodeItem> Items = new List<dbiNodeItem>();
        private readonly ListView view;
        internal NodeItemCollection(ListView view) { this.view = view; }

        public int Count { get { return Items.Count; } }
        public dbiNodeItem this[int index] { get { return Items[index]; } }

        public void Add(dbiNodeItem node)
        {
            node.Row = new ListViewItem { Tag = node };
            node.Owner = Items;
            node.SetCells();
            Items.Add(node);
            view.Items.Add(node.Row);
        }

        public void Clear()
        {
            foreach (dbiNodeItem node in Items) { node.Row = null; node.Owner = null; }
            Items.Clear();
            view.Items.Clear();
        }
    }

    public class dbiPageSettings
    {
        public bool Landscape { get; set; }
        public bool Color { get; set; }
        public Margins Margins { get; set; } = new Margins(50, 50, 50, 50);
    }

    public class NodeClickEventArgs : EventArgs
    {
        public NodeClickEventArgs(dbiNodeItem node) { NodeItem = node; }
        public dbiNodeItem NodeItem { get; }
    }

    public class NodeDoubleClickEventArgs : EventArgs
    {
        public NodeDoubleClickEventArgs(dbiNodeItem node) { NodeItem = node; }
        public dbiNodeItem NodeItem { get; }
    }

    public class AfterCellEditEventArgs : EventArgs
    {
        public AfterCellEditEventArgs(Keys key, dbiNodeItem node, dbiColumnItem column) { Key = key; NodeItem = node; ColumnItem = column; }
        /// <summary>The key that ended the edit (None when the edit lost focus).</summary>
        public Keys Key { get; }
        public dbiNodeItem NodeItem { get; }
        public dbiColumnItem ColumnItem { get; }
    }

    public class EditInputKeyEventArgs : EventArgs
    {
        public EditInputKeyEventArgs(Keys keyData) { KeyData = keyData; }
        public Keys KeyData { get; }
        /// <summary>Set to keep the edit box from acting on the key.</summary>
        public bool Handled { get; set; }
    }

    /// <summary>Base of the list control; holds its event handler types.</summary>
    public class DbiListControl : UserControl
    {
        public delegate void EventNodeClickEventHandler(object sender, NodeClickEventArgs e);
        public delegate void EventNodeDoubleClickEventHandler(object sender, NodeDoubleClickEventArgs e);
        public delegate void EventAfterCellEditHandler(object sender, AfterCellEditEventArgs e);
        public delegate void EventEditInputKeyHandler(object sender, EditInputKeyEventArgs e);
    }
}
