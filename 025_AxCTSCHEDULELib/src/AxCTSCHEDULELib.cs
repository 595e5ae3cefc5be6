using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
namespace AxCTSCHEDULELib
{
	public partial class AxctSchedule : AxHost
	{
		private CTSCHEDULELib._DctSchedule ocx;

		private AxctScheduleEventMulticaster eventMulticaster;

		private AxHost.ConnectionPointCookie cookie;

		private EventHandler a;
		private EventHandler b;
		private _DctScheduleEvents_KeyDownEventHandler c;
		private _DctScheduleEvents_KeyPressEventHandler d;
		private _DctScheduleEvents_MouseUpEventHandler f;
		private _DctScheduleEvents_MouseDownEventHandler g;
		private _DctScheduleEvents_MouseMoveEventHandler h;
		private _DctScheduleEvents_KeyUpEventHandler i;
		private _DctScheduleEvents_CtrlErrorEventHandler j;
		private _DctScheduleEvents_BarRightClickEventHandler k;
		private _DctScheduleEvents_BarLeftClickEventHandler l;
		private _DctScheduleEvents_BarDblClickEventHandler m;
		private _DctScheduleEvents_ItemSelectEventHandler n;
		private _DctScheduleEvents_ListClickEventHandler o;
		private _DctScheduleEvents_ListDblClickEventHandler p;
		private _DctScheduleEvents_BarAddedEventHandler q;
		private _DctScheduleEvents_BarDeletedEventHandler r;
		private _DctScheduleEvents_BarSelectEventHandler s;
		private _DctScheduleEvents_BarUnSelectEventHandler t;
		private _DctScheduleEvents_BarPreSelectEventHandler u;
		private _DctScheduleEvents_BarChangedEventHandler v;
		private _DctScheduleEvents_BarSizingEventHandler w;
		private _DctScheduleEvents_UndoChangedEventHandler z;
		private _DctScheduleEvents_ScheduleOverEventHandler aa;
		private _DctScheduleEvents_ScrollTrackEventHandler ab;
		private _DctScheduleEvents_BarVertMoveEventHandler ac;
		private _DctScheduleEvents_BarPreDropEventHandler ad;
		private _DctScheduleEvents_PrePrintEventHandler ae;
		private EventHandler af;
		private _DctScheduleEvents_ScheduleClickEventHandler ag;
		private _DctScheduleEvents_CheckClickEventHandler ah;
		private _DctScheduleEvents_ListSizeEventHandler ai;
		private _DctScheduleEvents_PreLoadEventHandler aj;
		private _DctScheduleEvents_SetTipsEventHandler ak;
		private _DctScheduleEvents_DropItemEventHandler al;
		private _DctScheduleEvents_ValuePointEventHandler am;

		public AxctSchedule() : base("e5547788-da26-4a69-bbd3-b0af198e86e8")
		{
		}

		public event _DctScheduleEvents_BarVertMoveEventHandler BarVertMove
		{
			add { ac += value; }
			remove { ac -= value; }
		}

		public event _DctScheduleEvents_BarPreDropEventHandler BarPreDrop
		{
			add { ad += value; }
			remove { ad -= value; }
		}

		public event _DctScheduleEvents_PrePrintEventHandler PrePrint
		{
			add { ae += value; }
			remove { ae -= value; }
		}

		public event EventHandler FirstDraw
		{
			add { af += value; }
			remove { af -= value; }
		}

		public event _DctScheduleEvents_ScheduleClickEventHandler ScheduleClick
		{
			add { ag += value; }
			remove { ag -= value; }
		}

		public event _DctScheduleEvents_CheckClickEventHandler CheckClick
		{
			add { ah += value; }
			remove { ah -= value; }
		}

		public event _DctScheduleEvents_ListSizeEventHandler ListSize
		{
			add { ai += value; }
			remove { ai -= value; }
		}

		public event _DctScheduleEvents_PreLoadEventHandler PreLoad
		{
			add { aj += value; }
			remove { aj -= value; }
		}

		public event _DctScheduleEvents_SetTipsEventHandler SetTips
		{
			add { ak += value; }
			remove { ak -= value; }
		}

		public event _DctScheduleEvents_DropItemEventHandler DropItem
		{
			add { al += value; }
			remove { al -= value; }
		}

		public event _DctScheduleEvents_ValuePointEventHandler ValuePoint
		{
			add { am += value; }
			remove { am -= value; }
		}


		/// <summary >
		///           Provides access to the TitleFillType property on the control.
		///        </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(179)]
		public virtual CTSCHEDULELib.enumFillType TitleFillType
		{
			get
			{
				// The wrapped control may not be created yet, or may already be gone, so this
				// guard throws the AxHost state error instead of a null dereference.
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TitleFillType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TitleFillType;
			}
			set
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TitleFillType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				 // This is a COM call on the live control and is not stored in the wrapper, so a
				 // value set here is not kept if the control is recreated.
				 ocx.TitleFillType=value;
			}
		}
			/// <summary >
			///           Provides access to the MaxJPGWidth property on the control.
			///        </summary>
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(180)]
		public virtual short MaxJPGWidth
		{
			// The width is a 16-bit short, so values above 32767 cannot be passed through this
			// wrapper.
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaxJPGWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MaxJPGWidth;
			}
			set
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaxJPGWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				 ocx.MaxJPGWidth=value;
			}
		}
		/// <summary >
		///           Provides access to the MaxJPGHeight property on the control.
		///        </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(181)]
		public virtual short MaxJPGHeight
		{
			// The height is a short like MaxJPGWidth, so the same 32767 ceiling applies.
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaxJPGHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MaxJPGHeight;
			}
			set
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaxJPGHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				 ocx.MaxJPGHeight=value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(7)]
		public virtual short ListCount
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ListCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ListCount;
			}
			set
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ListCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ListCount = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(8)]
		public virtual short Selected
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Selected", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Selected;
			}
			set
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Selected", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Selected = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(9)]
		public virtual int DateStart
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DateStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DateStart;
			}
			set
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DateStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.DateStart = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(10)]
		public virtual int DateEnd
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DateEnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DateEnd;
			}
			set
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DateEnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.DateEnd = value;
			}
		}
		/// <summary>
		/// Each event only adds or removes a handler on its own delegate field. Subscribing twice
		/// means the handler runs twice, and removing a handler that was never added does nothing.
		/// </summary>
		public event EventHandler ClickEvent
		{
			add { a += value; }
			remove { a -= value; }
		}



		/// <summary>
		/// The delegate fields in this class are not all in order. Check which field an accessor
		/// uses before adding a new one, so two events never share a field.
		/// </summary>
		public event EventHandler DblClick
		{
			add { b += value; }
			remove { b -= value; }
		}




		public event _DctScheduleEvents_KeyDownEventHandler KeyDownEvent
		{
			add { c += value; }
			remove { c -= value; }
		}




		public event _DctScheduleEvents_KeyPressEventHandler KeyPressEvent
		{
			add { d += value; }
			remove { d -= value; }
		}




		public event _DctScheduleEvents_MouseUpEventHandler MouseUpEvent
		{
			add { f += value; }
			remove { f -= value; }
		}




		public event _DctScheduleEvents_MouseDownEventHandler MouseDownEvent
		{
			add { g += value; }
			remove { g -= value; }
		}




		public event _DctScheduleEvents_MouseMoveEventHandler MouseMoveEvent
		{
			add { h += value; }
			remove { h -= value; }
		}




		public event _DctScheduleEvents_KeyUpEventHandler KeyUpEvent
		{
			add { i += value; }
			remove { i -= value; }
		}




		/// <summary>
		/// CtrlError has its own handler type, separate from the exceptions thrown by the property
		/// accessors above.
		/// </summary>
		public event _DctScheduleEvents_CtrlErrorEventHandler CtrlError
		{
			add { j += value; }
			remove { j -= value; }
		}




		public event _DctScheduleEvents_BarRightClickEventHandler BarRightClick
		{
			add { k += value; }
			remove { k -= value; }
		}




		public event _DctScheduleEvents_BarLeftClickEventHandler BarLeftClick
		{
			add { l += value; }
			remove { l -= value; }
		}




		public event _DctScheduleEvents_BarDblClickEventHandler BarDblClick
		{
			add { m += value; }
			remove { m -= value; }
		}




		public event _DctScheduleEvents_ItemSelectEventHandler ItemSelect
		{
			add { n += value; }
			remove { n -= value; }
		}




		public event _DctScheduleEvents_ListClickEventHandler ListClick
		{
			add { o += value; }
			remove { o -= value; }
		}




		public event _DctScheduleEvents_ListDblClickEventHandler ListDblClick
		{
			add { p += value; }
			remove { p -= value; }
		}




		public event _DctScheduleEvents_BarAddedEventHandler BarAdded
		{
			add { q += value; }
			remove { q -= value; }
		}




		public event _DctScheduleEvents_BarDeletedEventHandler BarDeleted
		{
			add { r += value; }
			remove { r -= value; }
		}




		public event _DctScheduleEvents_BarSelectEventHandler BarSelect
		{
			add { s += value; }
			remove { s -= value; }
		}




		public event _DctScheduleEvents_BarUnSelectEventHandler BarUnSelect
		{
			add { t += value; }
			remove { t -= value; }
		}




		public event _DctScheduleEvents_BarPreSelectEventHandler BarPreSelect
		{
			add { u += value; }
			remove { u -= value; }
		}




		public event _DctScheduleEvents_BarChangedEventHandler BarChanged
		{
			add { v += value; }
			remove { v -= value; }
		}




		public event _DctScheduleEvents_BarSizingEventHandler BarSizing
		{
			add { w += value; }
			remove { w -= value; }
		}




		/// <summary>
		/// This accessor uses field z, not x or y. Keep it paired with z when changing it.
		/// </summary>
		public event _DctScheduleEvents_UndoChangedEventHandler UndoChanged
		{
			add { z += value; }
			remove { z -= value; }
		}




		/// <summary>
		/// From here on the fields continue as two-letter names: aa, then ab.
		/// </summary>
		public event _DctScheduleEvents_ScheduleOverEventHandler ScheduleOver
		{
			add { aa += value; }
			remove { aa -= value; }
		}




		public event _DctScheduleEvents_ScrollTrackEventHandler ScrollTrack
		{
			add { ab += value; }
			remove { ab -= value; }
		}







	}
	 
} 
