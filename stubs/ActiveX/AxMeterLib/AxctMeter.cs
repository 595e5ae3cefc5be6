// Windows Forms wrapper of the ct meter ActiveX control, absent from the project: written in the
// generated style of the other Ax wrappers with the members the app calls. The meter's CLSID is not
// known here; the fixed value below is shared with the stand-in meter control.
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using MeterLib;

namespace AxMeterLib
{
	/// <summary>
	/// Represents the Windows Forms host for the ActiveX meter control.
	/// </summary>
	[DesignTimeVisible(true), DefaultProperty("Value"), AxHost.ClsidAttribute("{6f1c2a90-5d3e-4b7a-9c21-0e8b4d7f3a15}")]
	public class AxctMeter : AxHost
	{
		private MeterLib._DctMeter ocx;

		public AxctMeter() : base("6f1c2a90-5d3e-4b7a-9c21-0e8b4d7f3a15")
		{
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0)]
		public virtual int Value
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Value;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Value = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
		public virtual int MaxValue
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("MaxValue", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.MaxValue;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("MaxValue", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.MaxValue = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(2)]
		public virtual int MeterValue
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("MeterValue", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.MeterValue;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("MeterValue", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.MeterValue = value;
			}
		}

		protected override void AttachInterfaces()
		{
			try 
			{
				ocx = (MeterLib._DctMeter)GetOcx();
			}
			catch(Exception)
			{

			}
		}
	}
}
