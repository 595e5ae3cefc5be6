// Stand-in for System.Windows.Forms.AxHost (the ActiveX host). Mono has no COM, so instead of
// creating an OCX from its CLSID this host creates the managed stand-in control that declares
// [StandInFor(clsid)] (stubs/ActiveX/Controls), shows it as its child and hands it the wrapper's
// event sink through ConnectionPointCookie. Each Ax namespace shadows System.Windows.Forms.AxHost
// with one line deriving from this class.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace ActiveXHost
{
	/// <summary>Marks a stand-in control as the one created for the ActiveX CLSID given.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class StandInForAttribute : Attribute
	{
		public string Clsid { get; }
		public StandInForAttribute(string clsid) { Clsid = clsid.Trim('{', '}').ToLowerInvariant(); }
	}

	/// <summary>A stand-in control that raises its events on the sinks that connect to it.</summary>
	public interface IEventSource
	{
		void Advise(object sink);
		void Unadvise(object sink);
	}

	/// <summary>Base of the stand-in controls: keeps the connected sinks and raises events on them.</summary>
	public class StandInControl : UserControl, IEventSource
	{
		readonly List<object> sinks = new List<object>();
		bool enabled = true;

		/// <summary>
		/// The ocx side of Enabled, from the stand-in's own state. The wrappers answer the host's Enabled
		/// from the ocx, and WinForms reads the parent's Enabled, so reading Control.Enabled here would
		/// loop; the same holds for BackColor, ForeColor and Font, which a stand-in keeps in fields.
		/// </summary>
		public new bool Enabled { get { return enabled; } set { enabled = value; base.Enabled = value; } }

		public void Advise(object sink) { sinks.Add(sink); }
		public void Unadvise(object sink) { sinks.Remove(sink); }
		/// <summary>Calls the event on every sink of the event interface T.</summary>
		protected void Raise<T>(Action<T> call) where T : class
		{
			foreach (T sink in sinks.OfType<T>().ToArray()) call(sink);
		}

		/// <summary>
		/// Reads "&lt;host name&gt;.&lt;property&gt;" from the resources of the form or control holding the host
		/// (what lived in the lost OcxState, e.g. a caption); null where none has it.
		/// </summary>
		protected string HostResourceString(string property)
		{
			Control host = Parent;
			if (host == null || string.IsNullOrEmpty(host.Name)) return null;
			for (Control c = host.Parent; c != null; c = c.Parent)
			{
				try
				{
					string s = new ComponentResourceManager(c.GetType()).GetString(host.Name + "." + property);
					if (s != null) return s;
				}
				catch (MissingManifestResourceException) { }
			}
			return null;
		}

		/// <summary>Called when the host's OcxState is set (the lost state a stand-in may read from the form's resources).</summary>
		protected internal virtual void OcxStateSet() { }

		/// <summary>The OLE button number of a mouse event: 1 left, 2 right, 4 middle.</summary>
		protected static short MouseButton(MouseEventArgs e)
		{
			return (short)((e.Button & MouseButtons.Left) != 0 ? 1 : (e.Button & MouseButtons.Right) != 0 ? 2 : (e.Button & MouseButtons.Middle) != 0 ? 4 : 0);
		}

		/// <summary>The OLE shift state of the keyboard now: 1 Shift, 2 Ctrl, 4 Alt.</summary>
		protected static short ShiftState()
		{
			Keys m = ModifierKeys;
			return (short)(((m & Keys.Shift) != 0 ? 1 : 0) | ((m & Keys.Control) != 0 ? 2 : 0) | ((m & Keys.Alt) != 0 ? 4 : 0));
		}
	}

	public abstract class AxHost : Control, ISupportInitialize
	{
		readonly string clsid;
		object ocx;
		AboutBoxDelegate aboutBox;

		protected AxHost(string clsid) : this(clsid, 0) { }

		protected AxHost(string clsid, int flags)
		{
			this.clsid = clsid.Trim('{', '}').ToLowerInvariant();
			if (GetOcx() is Control c)
			{
				c.Dock = DockStyle.Fill;
				Controls.Add(c);
			}
			AttachInterfaces();
			CreateSink();
		}

		/// <summary>The stand-in control for this host's CLSID, created on first use.</summary>
		public object GetOcx()
		{
			if (ocx == null)
			{
				Type t = FindStandIn(clsid);
				if (t == null) throw new NotSupportedException("No stand-in control for ActiveX CLSID " + clsid);
				ocx = Activator.CreateInstance(t);
			}
			return ocx;
		}

		static Type FindStandIn(string clsid)
		{
			try { Assembly.Load("ActiveXControls"); } catch (Exception) { }
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
				foreach (Type t in types)
					foreach (StandInForAttribute at in t.GetCustomAttributes(typeof(StandInForAttribute), false))
						if (at.Clsid == clsid) return t;
			}
			return null;
		}

		protected bool PropsValid() { return ocx != null; }
		protected virtual void CreateSink() { }
		protected virtual void DetachSink() { }
		protected virtual void AttachInterfaces() { }
		protected void SetAboutBoxDelegate(AboutBoxDelegate d) { aboutBox = d; }
		public void ShowAboutBox() { aboutBox?.Invoke(); }

		/// <summary>Kept as set; a stand-in has no persisted OCX state to read, and is told when it is set.</summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public System.Windows.Forms.AxHost.State OcxState
		{
			get { return ocxState; }
			set { ocxState = value; (ocx as StandInControl)?.OcxStateSet(); }
		}
		System.Windows.Forms.AxHost.State ocxState;

		/// <summary>Virtual like System.Windows.Forms.AxHost.Enabled, which the wrappers override.</summary>
		public virtual new bool Enabled { get { return base.Enabled; } set { base.Enabled = value; } }

		public void BeginInit() { }
		public void EndInit() { }

		protected override void Dispose(bool disposing)
		{
			if (disposing) DetachSink();
			base.Dispose(disposing);
		}

		protected static uint GetOleColorFromColor(Color color) { return (uint)ColorTranslator.ToOle(color); }
		protected static Color GetColorFromOleColor(uint color) { return ColorTranslator.FromOle((int)color); }
		protected static object GetIFontFromFont(Font font) { return font == null ? null : new stdole.StdFont(font); }
		protected static Font GetFontFromIFont(object font) { return (font as stdole.StdFont)?.Font; }
		protected static object GetIPictureFromPicture(Image image) { return image == null ? null : new stdole.StdPicture(image); }
		protected static Image GetPictureFromIPicture(object picture) { return (picture as stdole.StdPicture)?.Image; }

		public delegate void AboutBoxDelegate();

		public enum ActiveXInvokeKind { MethodInvoke, PropertyGet, PropertySet }

		public class InvalidActiveXStateException : Exception
		{
			public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
				: base("ActiveX control not ready for " + kind + " of " + name) { }
			public InvalidActiveXStateException() { }
		}

		[AttributeUsage(AttributeTargets.Class, Inherited = false)]
		public sealed class ClsidAttribute : Attribute
		{
			public string Value { get; }
			public ClsidAttribute(string clsid) { Value = clsid; }
		}

		/// <summary>Connects a wrapper's event sink to the stand-in control that raises the events.</summary>
		public class ConnectionPointCookie
		{
			readonly IEventSource source;
			readonly object sink;
			public ConnectionPointCookie(object source, object sink, Type eventInterface)
			{
				this.source = source as IEventSource;
				this.sink = sink;
				this.source?.Advise(sink);
			}
			public void Disconnect() { source?.Unadvise(sink); }
		}
	}
}
