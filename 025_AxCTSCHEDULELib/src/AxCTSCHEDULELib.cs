using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
namespace AxCTSCHEDULELib
{
	public partial class AxctSchedule : AxHost
	{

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
