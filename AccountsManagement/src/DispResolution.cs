using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

using AccountsManagement.Client;
using AccountsManagement.GeneralLedger;

namespace AccountsManagement {
	public class DispResolution {
		public enum MonitorDpiType {
			MDT_Effective_DPI = 0,
			MDT_Angular_DPI = 1,
			MDT_Raw_DPI = 2,
			MDT_Default = MDT_Effective_DPI
		}

		[DllImport("user32.dll")]
		public static extern IntPtr MonitorFromPoint([In]System.Drawing.Point pt, [In]uint dwFlags);

		[DllImport("shcore.dll")]
		public static extern int GetDpiForMonitor(
			[In] IntPtr hmonitor,
			[In] MonitorDpiType dpiType,
			[Out] out uint dpiX,
			[Out] out uint uintY);

		public static double GetPrimaryMonitorScalingFactor() {
			// Flag 2 asks for the nearest monitor, and point (1,1) lies on the primary monitor, so
			// this reads the primary display.
			IntPtr hMonitor = MonitorFromPoint(new Point(1, 1), 2);
			if (hMonitor != IntPtr.Zero) {
				uint dpiXmonitor,
					 dpiYmonitor;
				// Zero means success; on any failure or no monitor the method falls back to 100%
				// scaling.
				if (GetDpiForMonitor(hMonitor, MonitorDpiType.MDT_Effective_DPI, out dpiXmonitor, out dpiYmonitor) == 0) {
					//Calculate the scaling factor
					return dpiXmonitor / 96.0;
				}
			}
			return 1.0;
		}

		public static double GetPrimaryMonitorDpi() {
			IntPtr hMonitor = MonitorFromPoint(new Point(1, 1), 2);
			if (hMonitor != IntPtr.Zero) {
				uint dpiXmonitor,
					 dpiYmonitor;
				if (GetDpiForMonitor(hMonitor, MonitorDpiType.MDT_Effective_DPI, out dpiXmonitor, out dpiYmonitor) == 0) {
					return dpiXmonitor;
				}
			}
			return 96.0;
		}

		public static double GetDispScale() {
			// Returns a percent, e.g. 1.25 becomes 125.
			return GetPrimaryMonitorScalingFactor() * 100;
		}

		public static void OpenFormCenter(Form frm) {
			frm.StartPosition = FormStartPosition.CenterParent;
			// Dialogs titled "Alert Note" only open when AlertNote.CanShow is 1; other forms
			// always open modally.
			if (frm.Text == "Alert Note") {
				if(AlertNote.CanShow == 1) {
					frm.ShowDialog();
				}
			} else {
				frm.ShowDialog();
			}
		}

		/// <summary>
		/// Scales a width laid out at 100% by the stored Windows scale percent, as SyteNix does for
		/// the grid itself: only upwards, truncated to whole pixels.
		/// </summary>
		public static int GetProportionW(int wid) {
			double scale = Form1.winscale / 100d;
			return scale > 1 ? (int)(wid * scale) : wid;
		}

		public static int MMtoPixels(double mm, double dpi=96) {
			// Convert a length from a physical dimension such as mm to pixels based on given DPI (dots per inch)

			double inches = mm / 25.4;
			double px = dpi * inches;
			return (int)System.Math.Round(px);
		}

		public static int PixelstoMM(double px, double dpi=96) {
			// Convert a length in pixels to a physical dimension (mm) based on given DPI

			double inches = px / dpi;
			double mm = inches * 25.4;
			return (int)System.Math.Round(mm);
		}

		public static int PointstoMM(double pt) {
			//Convert a length from points to mm

			double mm = pt * 0.352778;
			return (int)System.Math.Round(mm);
		}

		public static int MMtoPoints(double mm) {
			// Convert a dimension from mm to points, 1pt = 1/72 inch

			double pt = mm * 72 / 25.4;
			return (int)System.Math.Round(pt);
		}

		public static double TwipstoMM(double Twips) {
			//Convert from twips to mm

			double MM = Twips * 0.0176388889;
			return MM;
		}

		public static double MMtoTwips(double MM) {
			//Convert from mm to twips

			double Twips = MM * 56.6929133858;
			return Twips;
		}

		public static void ResizeForm(Form frm, Rectangle Org, Rectangle NewSz) {
			/* Keeps the form/forms and elements on the form the same size across screens with different
			resolutions */

			float xxScale = (float)NewSz.Width / (float)Org.Width;
			float xyScale = (float)NewSz.Height / (float)Org.Height;

			foreach (Control c in frm.Controls) {
				Rectangle Rect1 = new Rectangle(c.Location.X, c.Location.Y, c.Width, c.Height);
				int newWidth = (int)(Rect1.Width * xxScale);       
				int newHeight = (int)(Rect1.Height * xyScale);     
				int newX = (int)(Rect1.X * xxScale);    
				int newY = (int)(Rect1.Y * xyScale);    
				c.Location = new Point(newX, newY);         
				c.Size = new System.Drawing.Size(newWidth, newHeight); 
			};
		}

		public static void SetComboDisp(ComboBox bx) {
			// BrnDisp 1 shows full branch names in a wider box; otherwise the shorter prefix in a
			// narrower one.
			if (GlCommon.GLP.BrnDisp == 1) {
				bx.DisplayMember = "Name";
				bx.Size = new Size(80, 21);
			} else {
				bx.DisplayMember = "Prefix";
				bx.Size = new Size(48, 21);
			}
		}
	}

}
