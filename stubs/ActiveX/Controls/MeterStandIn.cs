// Stand-in for the ct meter ActiveX control (MeterLib): a WinForms ProgressBar that the stand-in
// AxHost creates for AxctMeter's CLSID. It shows Value (or MeterValue, the same position) out of
// MaxValue.
using System;
using System.Windows.Forms;
using ActiveXHost;

namespace ActiveXControls
{
	[StandInFor("6f1c2a90-5d3e-4b7a-9c21-0e8b4d7f3a15")]
	public class MeterStandIn : StandInControl, MeterLib._DctMeter
	{
		readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Fill, Minimum = 0, Maximum = 100 };

		public MeterStandIn()
		{
			Controls.Add(bar);
		}

		public int MaxValue
		{
			get { return bar.Maximum; }
			set { bar.Maximum = Math.Max(value, 0); }
		}

		/// <summary>The bar holds the position within 0..MaxValue, as the meter draws it.</summary>
		public int Value
		{
			get { return bar.Value; }
			set { bar.Value = Math.Max(bar.Minimum, Math.Min(value, bar.Maximum)); }
		}

		public int MeterValue
		{
			get { return Value; }
			set { Value = value; }
		}
	}
}
