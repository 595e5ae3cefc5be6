/*
 * Exposes a hosted ActiveX tree-and-column control to Windows Forms code as a typed AxHost
 * wrapper. Each method uses the same pattern. It checks that the control interface held in ocx is
 * present and throws AxHost.InvalidActiveXStateException naming itself if it is not. Otherwise it
 * forwards its arguments to the member of the same name and returns that result. Nodes are
 * addressed by an int index and columns by a short, and a few members convert colors, pictures and
 * fonts between OLE and .NET types on the way. The PrePrint event keeps its handlers in the shared
 * onExPrePrintEvent field, which is updated without locks.
 */
namespace AxTreeViewLib {
    using System;
    using System.Drawing;
    using System.Windows.Forms;


    public partial class AxctTree : AxHost {
        /// <summary>
        /// Custom accessors let several threads subscribe and unsubscribe at the same time without
        /// losing a handler; code that raises the event reads onExPrePrintEvent directly.
        /// </summary>
        public event _DctTreeEvents_PrePrintEventHandler PrePrint {
            add {
                _DctTreeEvents_PrePrintEventHandler p1;
                _DctTreeEvents_PrePrintEventHandler p2;
                // Takes a snapshot of the current handler chain; delegates are immutable, so the
                // snapshot cannot change while a new chain is built from it.
                p1 = this.onExPrePrintEvent;
                // The loop test casts both sides to object so it compares references; delegate
                // equality compares invocation lists and could treat a freshly swapped,
                // equal-looking chain as unchanged.
                do {
                    p2 = p1;
                    // Builds a new chain from the snapshot plus the new handler; if value is null,
                    // Delegate.Combine returns the snapshot itself.
                    _DctTreeEvents_PrePrintEventHandler p3 = (_DctTreeEvents_PrePrintEventHandler)System.Delegate.Combine(p2, value);
                    // Publishes the new chain only if the field still holds the snapshot, and
                    // returns what the field held. If another thread changed it in between, p1
                    // differs from p2 and the loop retries on the fresh chain, so two concurrent
                    // adds both end up in the list.
                    p1 = System.Threading.Interlocked.CompareExchange(ref this.onExPrePrintEvent, p3, p2);
                }
                while ((object)p1 != (object)p2);
            }
            // Mirrors the add accessor: the same compare-and-swap retry loop, removing instead of
            // combining.
            remove {
                _DctTreeEvents_PrePrintEventHandler p5;
                _DctTreeEvents_PrePrintEventHandler p6;
                p5 = this.onExPrePrintEvent;
                do {
                    p6 = p5;
                    // Delegate.Remove takes out the last occurrence of value's invocation list. If
                    // value was never subscribed, the snapshot comes back unchanged, and removing
                    // the only handler yields null, which leaves the event with no subscribers.
                    _DctTreeEvents_PrePrintEventHandler p7 = (_DctTreeEvents_PrePrintEventHandler)System.Delegate.Remove(p6, value);
                    // Swaps only if no other thread changed the field since p6 was read; otherwise
                    // the loop repeats against the newer chain.
                    p5 = System.Threading.Interlocked.CompareExchange(ref this.onExPrePrintEvent, p7, p6);
                }
                while ((object)p5 != (object)p6);
            }
        }
        /// <summary>
        /// Forwards the picture number for node nIndex. The value is a short, so an int must fit in
        /// -32768..32767 first; for example, an unchecked cast of 40000 becomes -25536.
        /// </summary>
        public virtual void set_NodePicture(int nIndex, short param0) {
            // This is the guard every member repeats: while ocx is null the call fails here with a
            // clear exception instead of a NullReferenceException on the next line.
            if (ocx == null) {
                // The exception carries the member name and the MethodInvoke kind, so the caller
                // can see which wrapper was used before the control was available.
                throw new AxHost.InvalidActiveXStateException("set_NodePicture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_NodePicture(nIndex, param0);
        }


        /// <summary>
        /// Reads the expand picture for node nIndex straight from the control; nothing is cached,
        /// so each call goes through to the ActiveX control.
        /// </summary>
        public virtual short get_NodePicExpand(int nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_NodePicExpand", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            short p = ocx.get_NodePicExpand(nIndex);
            return p;
        }


        /// <summary>
        /// Counterpart of get_NodePicExpand: together the pair forms one indexed property split
        /// into get_ and set_ methods, with param0 carrying the new value.
        /// </summary>
        public virtual void set_NodePicExpand(int nIndex, short param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_NodePicExpand", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_NodePicExpand(nIndex, param0);
        }


        /// <summary>
        /// Returns the select picture number for one node exactly as the control reports it.
        /// </summary>
        public virtual short get_NodePicSelect(int nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_NodePicSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            short p = ocx.get_NodePicSelect(nIndex);
            return p;
        }


        /// <summary>
        /// Sets the select picture for one node; the wrapper does no range check on nIndex, so how
        /// an out-of-range index is handled is up to the control.
        /// </summary>
        public virtual void set_NodePicSelect(int nIndex, short param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_NodePicSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_NodePicSelect(nIndex, param0);
        }


        /// <summary>
        /// Reads whether node nIndex is expanded; with set_NodeExpanded this gives per-node
        /// expansion state.
        /// </summary>
        public virtual bool get_NodeExpanded(int nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_NodeExpanded", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            bool p = ocx.get_NodeExpanded(nIndex);
            return p;
        }


        /// <summary>
        /// Passes the new expansion flag through unchanged; the wrapper itself raises no event and
        /// does no refresh.
        /// </summary>
        public virtual void set_NodeExpanded(int nIndex, bool param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_NodeExpanded", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_NodeExpanded(nIndex, param0);
        }


        /// <summary>
        /// Returns the int the control holds for node nIndex, the value written by set_NodeData.
        /// </summary>
        public virtual int get_NodeData(int nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_NodeData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int p = ocx.get_NodeData(nIndex);
            return p;
        }


        /// <summary>
        /// Stores an int against one node inside the control rather than in this wrapper, so it can
        /// only be read back through get_NodeData.
        /// </summary>
        public virtual void set_NodeData(int nIndex, int param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_NodeData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_NodeData(nIndex, param0);
        }


        /// <summary>
        /// Column members take a short index, while node members take an int, so a column number
        /// that comes from an int needs an explicit cast.
        /// </summary>
        public virtual short get_ColumnWidth(short nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_ColumnWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            short p = ocx.get_ColumnWidth(nIndex);
            return p;
        }


        /// <summary>
        /// Both the column index and the width are shorts and have the same range limit.
        /// </summary>
        public virtual void set_ColumnWidth(short nIndex, short param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_ColumnWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_ColumnWidth(nIndex, param0);
        }


        /// <summary>
        /// Returns the control's parent flag for node nIndex.
        /// </summary>
        public virtual bool get_NodeIsParent(int nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_NodeIsParent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            bool p = ocx.get_NodeIsParent(nIndex);
            return p;
        }
	
	
        /// <summary>
        /// Writes the parent flag for one node; this is independent of Children, which reads from
        /// the control separately.
        /// </summary>
        public virtual void set_NodeIsParent(int nIndex, bool param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_NodeIsParent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_NodeIsParent(nIndex, param0);
        }


        /// <summary>
        /// Reads the selection flag of a single node.
        /// </summary>
        public virtual bool get_NodeSelect(int nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_NodeSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            bool p = ocx.get_NodeSelect(nIndex);
            return p;
        }


        /// <summary>
        /// Sets or clears selection on one node by index.
        /// </summary>
        public virtual void set_NodeSelect(int nIndex, bool param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_NodeSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_NodeSelect(nIndex, param0);
        }


        /// <summary>
        /// Returns the string stored per node; get_NodeData is the int counterpart.
        /// </summary>
        public virtual string get_NodeCargo(int nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_NodeCargo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            string p = ocx.get_NodeCargo(nIndex);
            return p;
        }


        /// <summary>
        /// The string is forwarded as is, with no trimming or null handling in the wrapper.
        /// </summary>
        public virtual void set_NodeCargo(int nIndex, string param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_NodeCargo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_NodeCargo(nIndex, param0);
        }


        /// <summary>
        /// The control reports colors as uint OLE color values; GetColorFromOleColor, inherited
        /// from AxHost, turns that value into a System.Drawing.Color.
        /// </summary>
        public virtual Color get_ColumnBackColor(short nColumn) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_ColumnBackColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            uint p = ocx.get_ColumnBackColor(nColumn);
            return GetColorFromOleColor(p);
        }


        /// <summary>
        /// Unlike the getter, this takes the raw uint. A Color read from get_ColumnBackColor must
        /// be turned back into an OLE value before it is passed in; ColorTranslator.ToOle returns
        /// int, so that result also needs a cast to uint.
        /// </summary>
        public virtual void set_ColumnBackColor(short nColumn, uint param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_ColumnBackColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_ColumnBackColor(nColumn, param0);
        }


        /// <summary>
        /// Uses the same conversion as get_ColumnBackColor, here for the text color of column
        /// nColumn.
        /// </summary>
        public virtual Color get_ColumnForeColor(short nColumn) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_ColumnForeColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            uint p = ocx.get_ColumnForeColor(nColumn);
            return GetColorFromOleColor(p);
        }


        /// <summary>
        /// Takes a raw uint OLE color, as set_ColumnBackColor does.
        /// </summary>
        public virtual void set_ColumnForeColor(short nColumn, uint param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_ColumnForeColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_ColumnForeColor(nColumn, param0);
        }


        /// <summary>
        /// Reads the secondary text string of node nIndex.
        /// </summary>
        public virtual string get_NodeSubText(int nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_NodeSubText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            string p = ocx.get_NodeSubText(nIndex);
            return p;
        }


        /// <summary>
        /// Writes the secondary text of one node, passed straight through.
        /// </summary>
        public virtual void set_NodeSubText(int nIndex, string param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_NodeSubText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_NodeSubText(nIndex, param0);
        }


        /// <summary>
        /// The alignment is a short code whose meaning is defined by the control; the wrapper does
        /// not translate it.
        /// </summary>
        public virtual short get_ColumnCheckAlign(short nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_ColumnCheckAlign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            short p = ocx.get_ColumnCheckAlign(nIndex);
            return p;
        }


        /// <summary>
        /// Writes the checkbox alignment code for one column.
        /// </summary>
        public virtual void set_ColumnCheckAlign(short nIndex, short param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_ColumnCheckAlign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_ColumnCheckAlign(nIndex, param0);
        }


        /// <summary>
        /// Reads the text alignment code of a column as a raw short.
        /// </summary>
        public virtual short get_ColumnTextAlign(short nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_ColumnTextAlign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            short p = ocx.get_ColumnTextAlign(nIndex);
            return p;
        }


        /// <summary>
        /// Sets the text alignment code for column nIndex.
        /// </summary>
        public virtual void set_ColumnTextAlign(short nIndex, short param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_ColumnTextAlign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_ColumnTextAlign(nIndex, param0);
        }


        /// <summary>
        /// Returns the picture number assigned to a column header.
        /// </summary>
        public virtual short get_ColumnPicture(short nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_ColumnPicture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            short p = ocx.get_ColumnPicture(nIndex);
            return p;
        }


        /// <summary>
        /// Assigns a picture number to a column, using the same short picture numbering as the node
        /// picture members.
        /// </summary>
        public virtual void set_ColumnPicture(short nIndex, short param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_ColumnPicture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_ColumnPicture(nIndex, param0);
        }


        /// <summary>
        /// Returns the caption string of a column.
        /// </summary>
        public virtual string get_ColumnText(short nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_ColumnText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            string p = ocx.get_ColumnText(nIndex);
            return p;
        }


        /// <summary>
        /// Sets the caption of column nIndex.
        /// </summary>
        public virtual void set_ColumnText(short nIndex, string param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_ColumnText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_ColumnText(nIndex, param0);
        }


        /// <summary>
        /// Reads the lock flag of one column.
        /// </summary>
        public virtual bool get_ColumnLock(short nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_ColumnLock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            bool p = ocx.get_ColumnLock(nIndex);
            return p;
        }


        /// <summary>
        /// Writes the lock flag for one column.
        /// </summary>
        public virtual void set_ColumnLock(short nIndex, bool param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_ColumnLock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_ColumnLock(nIndex, param0);
        }


        /// <summary>
        /// Returns a short rather than a bool, so the checkbox setting can hold more than two
        /// states.
        /// </summary>
        public virtual short get_ColumnCheckBox(short nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_ColumnCheckBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            short p = ocx.get_ColumnCheckBox(nIndex);
            return p;
        }


        /// <summary>
        /// Writes the checkbox setting for a column as a short code.
        /// </summary>
        public virtual void set_ColumnCheckBox(short nIndex, short param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_ColumnCheckBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_ColumnCheckBox(nIndex, param0);
        }


        /// <summary>
        /// Reads the picture alignment code for a column.
        /// </summary>
        public virtual short get_ColumnPictureAlign(short nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_ColumnPictureAlign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            short p = ocx.get_ColumnPictureAlign(nIndex);
            return p;
        }


        /// <summary>
        /// Writes the picture alignment code for column nIndex.
        /// </summary>
        public virtual void set_ColumnPictureAlign(short nIndex, short param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_ColumnPictureAlign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_ColumnPictureAlign(nIndex, param0);
        }


        /// <summary>
        /// Reads the header flag of node nIndex.
        /// </summary>
        public virtual bool get_NodeHeader(int nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_NodeHeader", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            bool p = ocx.get_NodeHeader(nIndex);
            return p;
        }


        /// <summary>
        /// Marks or unmarks one node as a header row.
        /// </summary>
        public virtual void set_NodeHeader(int nIndex, bool param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_NodeHeader", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_NodeHeader(nIndex, param0);
        }


        /// <summary>
        /// Cell members take both a node index and a column, addressing one cell of the grid formed
        /// by nodes and columns; the check state comes back as a short.
        /// </summary>
        public virtual short get_CellCheck(int nIndex, short nColumn) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_CellCheck", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            short p = ocx.get_CellCheck(nIndex, nColumn);
            return p;
        }


        /// <summary>
        /// The new value comes last, after the node index and the column.
        /// </summary>
        public virtual void set_CellCheck(int nIndex, short nColumn, short param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_CellCheck", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_CellCheck(nIndex, nColumn, param0);
        }


        /// <summary>
        /// Reads whether checks are shown on node nIndex.
        /// </summary>
        public virtual bool get_NodeShowChecks(int nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_NodeShowChecks", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            bool p = ocx.get_NodeShowChecks(nIndex);
            return p;
        }


        /// <summary>
        /// Turns check display on or off for one node.
        /// </summary>
        public virtual void set_NodeShowChecks(int nIndex, bool param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_NodeShowChecks", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_NodeShowChecks(nIndex, param0);
        }


        /// <summary>
        /// Returns the text of the cell at node nIndex and column nColumn.
        /// </summary>
        public virtual string get_CellText(int nIndex, short nColumn) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_CellText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            string p = ocx.get_CellText(nIndex, nColumn);
            return p;
        }


        /// <summary>
        /// Writes one cell's text; the order of arguments matches set_CellCheck.
        /// </summary>
        public virtual void set_CellText(int nIndex, short nColumn, string param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_CellText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_CellText(nIndex, nColumn, param0);
        }


        /// <summary>
        /// Reads the radio style code of a node.
        /// </summary>
        public virtual short get_NodeRadioStyle(int nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_NodeRadioStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            short p = ocx.get_NodeRadioStyle(nIndex);
            return p;
        }


        /// <summary>
        /// Sets the radio style code for one node.
        /// </summary>
        public virtual void set_NodeRadioStyle(int nIndex, short param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_NodeRadioStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_NodeRadioStyle(nIndex, param0);
        }


        /// <summary>
        /// Returns the radio value of node nIndex as a short.
        /// </summary>
        public virtual short get_NodeRadioValue(int nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_NodeRadioValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            short p = ocx.get_NodeRadioValue(nIndex);
            return p;
        }


        /// <summary>
        /// Writes the radio value for one node.
        /// </summary>
        public virtual void set_NodeRadioValue(int nIndex, short param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_NodeRadioValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_NodeRadioValue(nIndex, param0);
        }


        /// <summary>
        /// Reads the header-image flag of a node.
        /// </summary>
        public virtual bool get_NodeHeaderImage(int nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_NodeHeaderImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            bool p = ocx.get_NodeHeaderImage(nIndex);
            return p;
        }


        /// <summary>
        /// Writes the header-image flag for node nIndex.
        /// </summary>
        public virtual void set_NodeHeaderImage(int nIndex, bool param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_NodeHeaderImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_NodeHeaderImage(nIndex, param0);
        }


        /// <summary>
        /// Reads the radio-set flag of one node.
        /// </summary>
        public virtual bool get_NodeRadioSet(int nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_NodeRadioSet", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            bool p = ocx.get_NodeRadioSet(nIndex);
            return p;
        }


        /// <summary>
        /// Writes the radio-set flag for one node.
        /// </summary>
        public virtual void set_NodeRadioSet(int nIndex, bool param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_NodeRadioSet", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_NodeRadioSet(nIndex, param0);
        }


        /// <summary>
        /// Returns the picture number of a single cell.
        /// </summary>
        public virtual short get_CellPicture(int nIndex, short nColumn) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_CellPicture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            short p = ocx.get_CellPicture(nIndex, nColumn);
            return p;
        }


        /// <summary>
        /// Assigns a picture number to the cell at nIndex and nColumn.
        /// </summary>
        public virtual void set_CellPicture(int nIndex, short nColumn, short param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_CellPicture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_CellPicture(nIndex, nColumn, param0);
        }


        /// <summary>
        /// Reads whether column nColumn is sortable.
        /// </summary>
        public virtual bool get_ColumnSortable(short nColumn) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_ColumnSortable", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            bool p = ocx.get_ColumnSortable(nColumn);
            return p;
        }


        /// <summary>
        /// Sets the sortable flag for one column.
        /// </summary>
        public virtual void set_ColumnSortable(short nColumn, bool param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_ColumnSortable", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_ColumnSortable(nColumn, param0);
        }


        /// <summary>
        /// Returns the bold setting as a short, not a bool, so values other than 0 and 1 pass
        /// through unchanged.
        /// </summary>
        public virtual short get_NodeFontBold(int nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_NodeFontBold", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            short p = ocx.get_NodeFontBold(nIndex);
            return p;
        }


        /// <summary>
        /// Writes the bold setting for one node as a short.
        /// </summary>
        public virtual void set_NodeFontBold(int nIndex, short param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_NodeFontBold", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_NodeFontBold(nIndex, param0);
        }


        /// <summary>
        /// The control returns an OLE StdPicture. GetPictureFromIPicture, from AxHost, turns it
        /// into a .NET image, and the result is cast to Image.
        /// </summary>
        public virtual Image get_ListImage(short nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_ListImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            stdole.StdPicture p = ocx.get_ListImage(nIndex);
            return (Image) GetPictureFromIPicture(p);
        }


        /// <summary>
        /// Stores an image at list position nIndex, going the opposite way from get_ListImage.
        /// </summary>
        public virtual void set_ListImage(short nIndex, Image param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_ListImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Converts the .NET image into an OLE picture object; the cast requires that object to
            // implement StdPicture before it reaches the control.
            stdole.StdPicture t0 = (stdole.StdPicture) GetIPictureFromPicture(param0);
            ocx.set_ListImage(nIndex, t0);
        }


        /// <summary>
        /// Reads the data type code of a column.
        /// </summary>
        public virtual short get_ColumnDataType(short nColumn) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_ColumnDataType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            short p = ocx.get_ColumnDataType(nColumn);
            return p;
        }


        /// <summary>
        /// Sets a column's data type code.
        /// </summary>
        public virtual void set_ColumnDataType(short nColumn, short param0) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_ColumnDataType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_ColumnDataType(nColumn, param0);
        }


        /// <summary>
        /// Forwards AboutBox to the control; it takes no arguments and returns nothing.
        /// </summary>
        public virtual void AboutBox() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }


        /// <summary>
        /// Passes the text, position and level to the control and returns its int result unchanged.
        /// </summary>
        public virtual int AddNode(string strText, short nPosition, short nLevel) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AddNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int p = ocx.AddNode(strText, nPosition, nLevel);
            return p;
        }


        /// <summary>
        /// Returns the control's int answer for the parent of node nIndex.
        /// </summary>
        public virtual int NodeParent(int nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("NodeParent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int p = ocx.NodeParent(nIndex);
            return p;
        }


        /// <summary>
        /// Forwards the clear request; any node indexes held by callers come from the control and
        /// are not tracked here.
        /// </summary>
        public virtual void ClearNodes() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ClearNodes", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ClearNodes();
        }


        /// <summary>
        /// Returns the level of node nIndex as a short, the same type AddNode takes for nLevel.
        /// </summary>
        public virtual short NodeLevel(int nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("NodeLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            short p = ocx.NodeLevel(nIndex);
            return p;
        }


        /// <summary>
        /// Returns the control's int result with no arguments.
        /// </summary>
        public virtual int ItemsOpen() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ItemsOpen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int p = ocx.ItemsOpen();
            return p;
        }


        /// <summary>
        /// Forwards the removal of node nIndex and returns the control's int result.
        /// </summary>
        public virtual int RemoveNode(int nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("RemoveNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int p = ocx.RemoveNode(nIndex);
            return p;
        }


        /// <summary>
        /// Like RemoveNode, but for the node's children; the int result is passed back as the
        /// control reports it.
        /// </summary>
        public virtual int RemoveChildren(int nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("RemoveChildren", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int p = ocx.RemoveChildren(nIndex);
            return p;
        }


        /// <summary>
        /// Returns the int the control gives for the last sibling of node nIndex.
        /// </summary>
        public virtual int LastSibling(int nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("LastSibling", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int p = ocx.LastSibling(nIndex);
            return p;
        }


        /// <summary>
        /// Same as AddNode, plus a font for the new node.
        /// </summary>
        public virtual int AddFontNode(string strText, short nPosition, short nLevel, Font fntFont) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AddFontNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // GetIFontFromFont, inherited from AxHost, converts the .NET Font into an OLE font
            // object, which is then cast to StdFont for the control.
            stdole.StdFont t0 = (stdole.StdFont) GetIFontFromFont(fntFont);
            int p = ocx.AddFontNode(strText, nPosition, nLevel, t0);
            return p;
        }


        /// <summary>
        /// Same as AddNode, plus three picture numbers in the order used by set_NodePicture,
        /// set_NodePicExpand and set_NodePicSelect.
        /// </summary>
        public virtual int AddPictureNode(string strText, short nPosition, short nLevel, short nPicture, short nPicExpand, short nPicSelect) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AddPictureNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int p = ocx.AddPictureNode(strText, nPosition, nLevel, nPicture, nPicExpand, nPicSelect);
            return p;
        }


        /// <summary>
        /// Combines AddFontNode and AddPictureNode: the font is converted as in AddFontNode, and
        /// the three picture numbers follow it.
        /// </summary>
        public virtual int AddPictureFontNode(string strText, short nPosition, short nLevel, Font fntFont, short nPicture, short nPicExpand, short nPicSelect) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AddPictureFontNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            stdole.StdFont t0 = (stdole.StdFont) GetIFontFromFont(fntFont);
            int p = ocx.AddPictureFontNode(strText, nPosition, nLevel, t0, nPicture, nPicExpand, nPicSelect);
            return p;
        }


        /// <summary>
        /// Returns the control's int count or result for the children of node nIndex.
        /// </summary>
        public virtual int Children(int nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("Children", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int p = ocx.Children(nIndex);
            return p;
        }


        /// <summary>
        /// Returns the control's path string for node nIndex.
        /// </summary>
        public virtual string Path(int nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("Path", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            string p = ocx.Path(nIndex);
            return p;
        }


        /// <summary>
        /// Forwards the drag position nyDrag as a short and returns the control's int result.
        /// </summary>
        public virtual int DragDrop(short nyDrag) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("DragDrop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int p = ocx.DragDrop(nyDrag);
            return p;
        }


        /// <summary>
        /// Like DragDrop, plus a short state code; both values pass through unchanged.
        /// </summary>
        public virtual int DragOver(short nyDrag, short nState) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("DragOver", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int p = ocx.DragOver(nyDrag, nState);
            return p;
        }


        /// <summary>
        /// Passes the directory string and subdirectory flag to the control, which does the
        /// loading; the wrapper touches no file system itself.
        /// </summary>
        public virtual void LoadDirectory(string strDirectory, bool bSubDir) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("LoadDirectory", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.LoadDirectory(strDirectory, bSubDir);
        }


        /// <summary>
        /// Returns the int the control gives for the first sibling of node nIndex.
        /// </summary>
        public virtual int FirstSibling(int nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("FirstSibling", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int p = ocx.FirstSibling(nIndex);
            return p;
        }


        /// <summary>
        /// Returns the int the control gives for the sibling before node nIndex.
        /// </summary>
        public virtual int PreviousSibling(int nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("PreviousSibling", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int p = ocx.PreviousSibling(nIndex);
            return p;
        }
    }
}
