/*
 * Wraps a COM ActiveX scheduling control in a Windows Forms AxHost so that .NET code can host it,
 * read and write its properties, and subscribe to its events. The base constructor passes the
 * control's class id to AxHost, which creates the COM object from it. Each property get and set
 * forwards to the interface held in ocx after a null check, and throws AxHost's invalid-state
 * exception when that reference is missing. Each event keeps its subscribers in its own private
 * delegate field through custom add and remove accessors.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
namespace AxCTSCHEDULELib
{
	public partial class AxctSchedule : AxHost
	{
		/// <summary>
		/// Every property accessor calls the control through this typed COM interface. While it is
		/// null, each accessor throws InvalidActiveXStateException, naming the property and whether
		/// a get or a set was tried, rather than failing with a NullReferenceException.
		/// </summary>
		private CTSCHEDULELib._DctSchedule ocx;

		private AxctScheduleEventMulticaster eventMulticaster;

		/// <summary>
		/// An AxHost.ConnectionPointCookie links a sink object to a COM object's connection point
		/// until Disconnect is called. This is how COM events reach a .NET sink.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// Each delegate field starts as null. Using += on a null field stores just the new
		/// handler, and using -= on the last handler sets the field back to null, so any code that
		/// invokes one of these fields has to allow for null. Click, DblClick and FirstDraw use
		/// plain EventHandler, while the others use their own handler types.
		/// </summary>
		private EventHandler onClickEvent;
		private EventHandler onDblClick;
		private _DctScheduleEvents_KeyDownEventHandler onKeyDownEvent;
		private _DctScheduleEvents_KeyPressEventHandler onKeyPressEvent;
		private _DctScheduleEvents_MouseUpEventHandler onMouseUpEvent;
		private _DctScheduleEvents_MouseDownEventHandler onMouseDownEvent;
		private _DctScheduleEvents_MouseMoveEventHandler onMouseMoveEvent;
		private _DctScheduleEvents_KeyUpEventHandler onKeyUpEvent;
		private _DctScheduleEvents_CtrlErrorEventHandler onCtrlError;
		private _DctScheduleEvents_BarRightClickEventHandler onBarRightClick;
		private _DctScheduleEvents_BarLeftClickEventHandler onBarLeftClick;
		private _DctScheduleEvents_BarDblClickEventHandler onBarDblClick;
		private _DctScheduleEvents_ItemSelectEventHandler onItemSelect;
		private _DctScheduleEvents_ListClickEventHandler onListClick;
		private _DctScheduleEvents_ListDblClickEventHandler onListDblClick;
		private _DctScheduleEvents_BarAddedEventHandler onBarAdded;
		private _DctScheduleEvents_BarDeletedEventHandler onBarDeleted;
		private _DctScheduleEvents_BarSelectEventHandler onBarSelect;
		private _DctScheduleEvents_BarUnSelectEventHandler onBarUnSelect;
		private _DctScheduleEvents_BarPreSelectEventHandler onBarPreSelect;
		private _DctScheduleEvents_BarChangedEventHandler onBarChanged;
		private _DctScheduleEvents_BarSizingEventHandler onBarSizing;
		private _DctScheduleEvents_UndoChangedEventHandler onUndoChanged;
		private _DctScheduleEvents_ScheduleOverEventHandler onScheduleOver;
		private _DctScheduleEvents_ScrollTrackEventHandler onScrollTrack;
		private _DctScheduleEvents_BarVertMoveEventHandler onBarVertMove;
		private _DctScheduleEvents_BarPreDropEventHandler onBarPreDrop;
		private _DctScheduleEvents_PrePrintEventHandler onPrePrint;
		private EventHandler onFirstDraw;
		private _DctScheduleEvents_ScheduleClickEventHandler onScheduleClick;
		private _DctScheduleEvents_CheckClickEventHandler onCheckClick;
		private _DctScheduleEvents_ListSizeEventHandler onListSize;
		private _DctScheduleEvents_PreLoadEventHandler onPreLoad;
		private _DctScheduleEvents_SetTipsEventHandler onSetTips;
		private _DctScheduleEvents_DropItemEventHandler onDropItem;
		private _DctScheduleEvents_ValuePointEventHandler onValuePoint;

		/// <summary>
		/// The string is the class id given to AxHost, which creates the ActiveX object from it.
		/// Changing it would create a different COM class, or fail if no class is registered under
		/// that id.
		/// </summary>
		public AxctSchedule() : base("e5547788-da26-4a69-bbd3-b0af198e86e8")
		{
		}

		/// <summary>
		/// The accessor only edits onBarVertMove, so handlers added here run only when some code
		/// invokes that field.
		/// </summary>
		public event _DctScheduleEvents_BarVertMoveEventHandler BarVertMove
		{
			add { onBarVertMove += value; }
			remove { onBarVertMove -= value; }
		}

		public event _DctScheduleEvents_BarPreDropEventHandler BarPreDrop
		{
			add { onBarPreDrop += value; }
			remove { onBarPreDrop -= value; }
		}

		public event _DctScheduleEvents_PrePrintEventHandler PrePrint
		{
			add { onPrePrint += value; }
			remove { onPrePrint -= value; }
		}

		/// <summary>
		/// FirstDraw uses plain EventHandler, so its subscribers get (object sender, EventArgs e)
		/// with no control-specific data, the same as ClickEvent and DblClick.
		/// </summary>
		public event EventHandler FirstDraw
		{
			add { onFirstDraw += value; }
			remove { onFirstDraw -= value; }
		}

		public event _DctScheduleEvents_ScheduleClickEventHandler ScheduleClick
		{
			add { onScheduleClick += value; }
			remove { onScheduleClick -= value; }
		}

		public event _DctScheduleEvents_CheckClickEventHandler CheckClick
		{
			add { onCheckClick += value; }
			remove { onCheckClick -= value; }
		}

		public event _DctScheduleEvents_ListSizeEventHandler ListSize
		{
			add { onListSize += value; }
			remove { onListSize -= value; }
		}

		/// <summary>
		/// PreLoad, SetTips, DropItem and ValuePoint each write only to their own field, so
		/// subscribing to one never attaches a handler to another.
		/// </summary>
		public event _DctScheduleEvents_PreLoadEventHandler PreLoad
		{
			add { onPreLoad += value; }
			remove { onPreLoad -= value; }
		}

		public event _DctScheduleEvents_SetTipsEventHandler SetTips
		{
			add { onSetTips += value; }
			remove { onSetTips -= value; }
		}

		public event _DctScheduleEvents_DropItemEventHandler DropItem
		{
			add { onDropItem += value; }
			remove { onDropItem -= value; }
		}

		public event _DctScheduleEvents_ValuePointEventHandler ValuePoint
		{
			add { onValuePoint += value; }
			remove { onValuePoint -= value; }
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
				// The value is read from the live COM object on every call and nothing is cached
				// in the wrapper, so two reads can differ if the control changed in between.
				return ocx.TitleFillType;
			}
			set
			{
				// The setter repeats the same guard but reports PropertySet, so the exception
				// tells the caller that a write, not a read, reached a missing control.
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
		/// <summary>
		/// Hidden stops the Windows Forms designer from writing ListCount into generated
		/// initialization code, so the designer never restores it and it has to be set in code at
		/// run time once the control exists. DispId(7) is the dispatch id that binds this member to
		/// the control's interface member.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(7)]
		public virtual short ListCount
		{
			// Get and set are plain forwards. Any range check is left to the COM control, and the
			// wrapper passes a negative short on unchanged.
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
		/// <summary>
		/// Selected is read and written as a short. The wrapper does not compare it with ListCount,
		/// so any value goes to the control as given.
		/// </summary>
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
		/// <summary>
		/// DateStart and DateEnd are plain ints passed to the control unchanged. The wrapper does
		/// not check that DateStart is not after DateEnd, so either order of setting them reaches
		/// the control exactly as given.
		/// </summary>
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
			add { onClickEvent += value; }
			remove { onClickEvent -= value; }
		}



		/// <summary>
		/// The delegate fields in this class are not all in order. Check which field an accessor
		/// uses before adding a new one, so two events never share a field.
		/// </summary>
		public event EventHandler DblClick
		{
			add { onDblClick += value; }
			remove { onDblClick -= value; }
		}




		/// <summary>
		/// KeyDownEvent and the other names ending in Event sit beside the KeyDown, KeyPress, KeyUp
		/// and Mouse events that AxHost inherits from Control. Handlers added here go only into
		/// this class's delegate fields, not into the inherited Control events.
		/// </summary>
		public event _DctScheduleEvents_KeyDownEventHandler KeyDownEvent
		{
			add { onKeyDownEvent += value; }
			remove { onKeyDownEvent -= value; }
		}




		public event _DctScheduleEvents_KeyPressEventHandler KeyPressEvent
		{
			add { onKeyPressEvent += value; }
			remove { onKeyPressEvent -= value; }
		}




		public event _DctScheduleEvents_MouseUpEventHandler MouseUpEvent
		{
			add { onMouseUpEvent += value; }
			remove { onMouseUpEvent -= value; }
		}




		public event _DctScheduleEvents_MouseDownEventHandler MouseDownEvent
		{
			add { onMouseDownEvent += value; }
			remove { onMouseDownEvent -= value; }
		}




		public event _DctScheduleEvents_MouseMoveEventHandler MouseMoveEvent
		{
			add { onMouseMoveEvent += value; }
			remove { onMouseMoveEvent -= value; }
		}




		public event _DctScheduleEvents_KeyUpEventHandler KeyUpEvent
		{
			add { onKeyUpEvent += value; }
			remove { onKeyUpEvent -= value; }
		}




		/// <summary>
		/// CtrlError has its own handler type, separate from the exceptions thrown by the property
		/// accessors above.
		/// </summary>
		public event _DctScheduleEvents_CtrlErrorEventHandler CtrlError
		{
			// Adding a CtrlError handler does not catch the InvalidActiveXStateException thrown by
			// the property accessors. That exception still reaches the caller of the property.
			add { onCtrlError += value; }
			remove { onCtrlError -= value; }
		}




		/// <summary>
		/// BarRightClick, BarLeftClick and BarDblClick each have their own field, so a handler that
		/// should react to all three must be added to each one.
		/// </summary>
		public event _DctScheduleEvents_BarRightClickEventHandler BarRightClick
		{
			add { onBarRightClick += value; }
			remove { onBarRightClick -= value; }
		}




		public event _DctScheduleEvents_BarLeftClickEventHandler BarLeftClick
		{
			add { onBarLeftClick += value; }
			remove { onBarLeftClick -= value; }
		}




		public event _DctScheduleEvents_BarDblClickEventHandler BarDblClick
		{
			add { onBarDblClick += value; }
			remove { onBarDblClick -= value; }
		}




		public event _DctScheduleEvents_ItemSelectEventHandler ItemSelect
		{
			add { onItemSelect += value; }
			remove { onItemSelect -= value; }
		}




		public event _DctScheduleEvents_ListClickEventHandler ListClick
		{
			add { onListClick += value; }
			remove { onListClick -= value; }
		}




		public event _DctScheduleEvents_ListDblClickEventHandler ListDblClick
		{
			add { onListDblClick += value; }
			remove { onListDblClick -= value; }
		}




		/// <summary>
		/// BarAdded and BarDeleted are separate subscriptions, and removing a handler from one
		/// leaves it attached to the other.
		/// </summary>
		public event _DctScheduleEvents_BarAddedEventHandler BarAdded
		{
			add { onBarAdded += value; }
			remove { onBarAdded -= value; }
		}




		public event _DctScheduleEvents_BarDeletedEventHandler BarDeleted
		{
			add { onBarDeleted += value; }
			remove { onBarDeleted -= value; }
		}




		public event _DctScheduleEvents_BarSelectEventHandler BarSelect
		{
			add { onBarSelect += value; }
			remove { onBarSelect -= value; }
		}




		public event _DctScheduleEvents_BarUnSelectEventHandler BarUnSelect
		{
			add { onBarUnSelect += value; }
			remove { onBarUnSelect -= value; }
		}




		/// <summary>
		/// BarPreSelect, BarSelect and BarUnSelect are three independent fields, and nothing in
		/// these accessors decides the order in which they are invoked.
		/// </summary>
		public event _DctScheduleEvents_BarPreSelectEventHandler BarPreSelect
		{
			add { onBarPreSelect += value; }
			remove { onBarPreSelect -= value; }
		}




		public event _DctScheduleEvents_BarChangedEventHandler BarChanged
		{
			add { onBarChanged += value; }
			remove { onBarChanged -= value; }
		}




		public event _DctScheduleEvents_BarSizingEventHandler BarSizing
		{
			add { onBarSizing += value; }
			remove { onBarSizing -= value; }
		}




		/// <summary>
		/// UndoChanged and ScheduleOver, like every event here, take no lock when they change their
		/// field.
		/// </summary>
		public event _DctScheduleEvents_UndoChangedEventHandler UndoChanged
		{
			add { onUndoChanged += value; }
			remove { onUndoChanged -= value; }
		}




		public event _DctScheduleEvents_ScheduleOverEventHandler ScheduleOver
		{
			add { onScheduleOver += value; }
			remove { onScheduleOver -= value; }
		}




		/// <summary>
		/// As with every event above, removing a handler that was added twice takes out only its
		/// last occurrence in the invocation list, so one subscription stays until it is removed
		/// again.
		/// </summary>
		public event _DctScheduleEvents_ScrollTrackEventHandler ScrollTrack
		{
			add { onScrollTrack += value; }
			remove { onScrollTrack -= value; }
		}







	}
	 
} 
