/*
 * Scales controls up by the stored Windows scale percent in Form1.winscale (150 gives a factor of
 * 1.5), but only when it exceeds 100, truncating every result to whole pixels. Ribbon, text and
 * grid controls get both position and size scaled, meter and days controls are only moved, and the
 * grid also spreads its added width over its wider columns. Each call multiplies the control's
 * current bounds, so calling one twice on the same control scales it twice.
 */
using System.Drawing;
using System.Windows.Forms;

using AxCTGRIDLib;
using AxCTDAYSLib;
using AxMeterLib;

using AccountsManagement.Client;
using AccountsManagement.GeneralLedger;

namespace AccountsManagement {
	class SyteNix {
		/// <summary>
		/// Position and size are multiplied by the same factor; for example, at 125% a control at
		/// (40, 20) sized 100x24 becomes (50, 25) sized 125x30.
		/// </summary>
		public static void SetRibbonCol(Control control) {
			double scale = Form1.winscale / 100d;
			
			if (scale > 1) {
				int wid = control.Width;
				int ht = control.Height;
				Point pt = new Point(0, 0);
				
				pt.X = control.Location.X;
				pt.Y = control.Location.Y;

				double nwid = wid * scale;
				double nht = ht * scale;
				double nx = pt.X * scale;
				double ny = pt.Y * scale;

				Point npt = new Point((int)nx, (int)ny);
				control.Location = npt;
				control.Size = new Size((int)nwid, (int)nht);
			}
		}

		public static void SetTextCol(Control control) {
			double scale = Form1.winscale / 100d;
			
			if (scale > 1) {
				int wid = control.Width;
				int ht = control.Height;
				Point pt = new Point(0, 0);
				
				pt.X = control.Location.X;
				pt.Y = control.Location.Y;

				double nwid = wid * scale;
				double nht = ht * scale;
				double nx = pt.X * scale;
				double ny = pt.Y * scale;

				Point npt = new Point((int)nx, (int)ny);
				control.Location = npt;
				control.Size = new Size((int)nwid, (int)nht);
			}
		}

		public static void CentreControl(Control control, Form frm) {
			int formwid = frm.Width;
			int wid = control.Width;
			Point loc = control.Location;

			// Centres horizontally only, using the form's outer Width rather than its client area,
			// and leaves the vertical position unchanged.
			int nx = (formwid - wid) / 2;
			loc.X = nx;
			control.Location = loc;
		}

		/// <summary>
		/// Only the location is scaled here, so the meter keeps its pixel size.
		/// </summary>
		public static void SetProgress(AxctMeter mProgress) {
			double scale = Form1.winscale / 100d;

			if (scale > 1) {
				int wid = mProgress.Width;
				int ht = mProgress.Height;
				Point pt = new Point(0, 0);
				
				pt.X = mProgress.Location.X;
				pt.Y = mProgress.Location.Y;

				double nx = pt.X * scale;
				double ny = pt.Y * scale;

				Point npt = new Point((int)nx, (int)ny);
				mProgress.Location = npt;
			}
		}

		public static void SetDays(AxctDays mDays) {
			double scale = Form1.winscale / 100d;

			if (scale > 1) {
				int wid = mDays.Width;
				int ht = mDays.Height;
				Point pt = new Point(0, 0);
				
				pt.X = mDays.Location.X;
				pt.Y = mDays.Location.Y;

				double nx = pt.X * scale;
				double ny = pt.Y * scale;

				Point npt = new Point((int)nx, (int)ny);
				mDays.Location = npt;
			}
		}

		public static void SetGridCol(AxctGrid mGrid1) {
			int nc = 0;
			double wscale = Form1.winscale / 100d;

			if (wscale > 1) {
				int wid = mGrid1.Width;
				int ht = mGrid1.Height;
				Point pt = new Point(0, 0);
				
				pt.X = mGrid1.Location.X;
				pt.Y = mGrid1.Location.Y;

				double nwid = wid * wscale;
				double nht = ht * wscale;
				double nx = pt.X * wscale;
				double ny = pt.Y * wscale;

				Point npt = new Point((int)nx, (int)ny);
				mGrid1.Location = npt;
				mGrid1.Size = new Size((int)nwid, (int)nht);

				// The width is read back after the resize, so the difference is the added width;
				// 400 at 150% gives 600, an extra 200.
				int ngwid = mGrid1.Width;

				for (short i=0; i < mGrid1.ColumnCount(); i++) {
					var cwid = mGrid1.get_ColumnWidth(i);
					// Columns 16 px or narrower are counted out and keep their width.
					if (cwid > 16) nc++;
				}
				if (nc == 0) return;
				int wid_t = ngwid - wid;
				// Integer division leaves a remainder unassigned; 200 over 3 columns adds 66 each.
				int ncc = wid_t / nc;

				for (short i=0; i < mGrid1.ColumnCount(); i++) {
					var cwid = mGrid1.get_ColumnWidth(i);
					if (cwid > 16) {
						cwid += ncc;
						mGrid1.set_ColumnWidth(i, (short)cwid);
					}
				}
			}
		}
	}
}
