using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using stdole;
using TreeViewLib;
namespace AxTreeViewLib;

public partial class AxctTree : AxHost
{
	[System.Runtime.InteropServices.DispIdAttribute(32)]
	[System.Runtime.InteropServices.ComAliasName("System.UInt32")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual Color TipsBackColor
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TipsBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return AxHost.GetColorFromOleColor(ocx.TipsBackColor);
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TipsBackColor", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.TipsBackColor = AxHost.GetOleColorFromColor(value);
		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(33)]
	[System.Runtime.InteropServices.ComAliasName("System.UInt32")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual Color TipsForeColor
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TipsForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return AxHost.GetColorFromOleColor(ocx.TipsForeColor);
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TipsForeColor", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.TipsForeColor = AxHost.GetOleColorFromColor(value);
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispIdAttribute(34)]
	public virtual bool ExpandOnDClick
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ExpandOnDClick", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.ExpandOnDClick;
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ExpandOnDClick", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.ExpandOnDClick = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispIdAttribute(35)]
	public virtual enumLineType LineType
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("LineType", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.LineType;
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("LineType", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.LineType = value;
		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(36)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual int ListIndex
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ListIndex", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.ListIndex;
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ListIndex", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.ListIndex = value;
		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(37)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string TipsText
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TipsText", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.TipsText;
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TipsText", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.TipsText = value;
		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(38)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.ComAliasName("System.UInt32")]
	public virtual Color SubTextColor
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SubTextColor", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return AxHost.GetColorFromOleColor(ocx.SubTextColor);
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SubTextColor", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.SubTextColor = AxHost.GetOleColorFromColor(value);
		}
	}
	[System.Runtime.InteropServices.DispIdAttribute(39)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.ComAliasName("stdole.StdFont")]
	public virtual Font SubTextFont
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SubTextFont", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return (Font)AxHost.GetFontFromIFont(ocx.SubTextFont);
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SubTextFont", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.SubTextFont = (StdFont)AxHost.GetIFontFromFont(value);
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispIdAttribute(40)]
	public virtual enumAlign TitleAlign
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TitleAlign", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.TitleAlign;
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TitleAlign", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.TitleAlign = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispIdAttribute(41)]
	[System.Runtime.InteropServices.ComAliasName("System.UInt32")]
	public virtual Color TitleBackColor
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TitleBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return AxHost.GetColorFromOleColor(ocx.TitleBackColor);
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TitleBackColor", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.TitleBackColor = AxHost.GetOleColorFromColor(value);
		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(42)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.ComAliasName("stdole.StdPicture")]
	public virtual Image TitleBackImage
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TitleBackImage", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return AxHost.GetPictureFromIPicture(ocx.TitleBackImage);
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TitleBackImage", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.TitleBackImage = (StdPicture)AxHost.GetIPictureFromPicture(value);
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispIdAttribute(43)]
	public virtual enumBorder TitleBorder
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TitleBorder", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.TitleBorder;
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TitleBorder", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.TitleBorder = value;
		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(44)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.ComAliasName("stdole.StdFont")]
	public virtual Font TitleFont
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TitleFont", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return (Font)AxHost.GetFontFromIFont(ocx.TitleFont);
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TitleFont", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.TitleFont = (StdFont)AxHost.GetIFontFromFont(value);
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispIdAttribute(45)]
	[System.Runtime.InteropServices.ComAliasName("System.UInt32")]
	public virtual Color TitleForeColor
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TitleForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return AxHost.GetColorFromOleColor(ocx.TitleForeColor);
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TitleForeColor", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.TitleForeColor = AxHost.GetOleColorFromColor(value);
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispIdAttribute(46)]
	public virtual short TitleOffset
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TitleOffset", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.TitleOffset;
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TitleOffset", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.TitleOffset = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispIdAttribute(47)]
	public virtual string TitleText
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TitleText", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.TitleText;
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TitleText", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.TitleText = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispIdAttribute(48)]
	public virtual enumTitles TitleTextStyle
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TitleTextStyle", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.TitleTextStyle;
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TitleTextStyle", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.TitleTextStyle = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispIdAttribute(49)]
	public virtual short TitleXOffset
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TitleXOffset", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.TitleXOffset;
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TitleXOffset", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.TitleXOffset = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispIdAttribute(50)]
	public virtual short TitleYOffset
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TitleYOffset", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.TitleYOffset;
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TitleYOffset", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.TitleYOffset = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispIdAttribute(51)]
	public virtual bool ShowTitle
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ShowTitle", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.ShowTitle;
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ShowTitle", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.ShowTitle = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispIdAttribute(52)]
	public virtual bool ShowHeader
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ShowHeader", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.ShowHeader;
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ShowHeader", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.ShowHeader = value;
		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(53)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.ComAliasName("stdole.StdFont")]
	public virtual Font HeaderFont
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("HeaderFont", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return (Font)AxHost.GetFontFromIFont(ocx.HeaderFont);
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("HeaderFont", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.HeaderFont = (StdFont)AxHost.GetIFontFromFont(value);
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispIdAttribute(54)]
	public virtual enumAlign HeaderAlign
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("HeaderAlign", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.HeaderAlign;
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("HeaderAlign", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.HeaderAlign = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispIdAttribute(55)]
	public virtual enumBorder HeaderBorder
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("HeaderBorder", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.HeaderBorder;
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("HeaderBorder", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.HeaderBorder = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispIdAttribute(56)]
	public virtual short HeaderOffset
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("HeaderOffset", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.HeaderOffset;
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("HeaderOffset", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.HeaderOffset = value;
		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(57)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual short HeaderXOffset
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("HeaderXOffset", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.HeaderXOffset;
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("HeaderXOffset", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.HeaderXOffset = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispIdAttribute(58)]
	public virtual short HeaderYOffset
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("HeaderYOffset", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.HeaderYOffset;
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("HeaderYOffset", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.HeaderYOffset = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispIdAttribute(59)]
	[System.Runtime.InteropServices.ComAliasName("System.UInt32")]
	public virtual Color HeaderBackColor
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("HeaderBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return AxHost.GetColorFromOleColor(ocx.HeaderBackColor);
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("HeaderBackColor", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.HeaderBackColor = AxHost.GetOleColorFromColor(value);
		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(60)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.ComAliasName("System.UInt32")]
	public virtual Color HeaderForeColor
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("HeaderForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return AxHost.GetColorFromOleColor(ocx.HeaderForeColor);
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("HeaderForeColor", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.HeaderForeColor = AxHost.GetOleColorFromColor(value);
		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(61)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool MaskBitmap
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("MaskBitmap", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.MaskBitmap;
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("MaskBitmap", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.MaskBitmap = value;
		}
	}

	[System.Runtime.InteropServices.ComAliasName("System.UInt32")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispIdAttribute(62)]
	public virtual Color MaskColor
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("MaskColor", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return AxHost.GetColorFromOleColor(ocx.MaskColor);
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("MaskColor", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.MaskColor = AxHost.GetOleColorFromColor(value);
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispIdAttribute(63)]
	public virtual bool HorzAutoSize
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("HorzAutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.HorzAutoSize;
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("HorzAutoSize", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.HorzAutoSize = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispIdAttribute(64)]
	public virtual enumSelectStyle SelectedStyle
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SelectedStyle", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.SelectedStyle;
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SelectedStyle", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.SelectedStyle = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispIdAttribute(65)]
	public virtual string BreakChar
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("BreakChar", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.BreakChar;
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("BreakChar", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.BreakChar = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispIdAttribute(66)]
	[System.Runtime.InteropServices.ComAliasName("stdole.StdPicture")]
	public virtual Image CheckPicDown
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CheckPicDown", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return AxHost.GetPictureFromIPicture(ocx.CheckPicDown);
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CheckPicDown", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.CheckPicDown = (StdPicture)AxHost.GetIPictureFromPicture(value);
		}
	}

	[System.Runtime.InteropServices.ComAliasName("stdole.StdPicture")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispIdAttribute(67)]
	public virtual Image CheckPicUp
	{
		get
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CheckPicUp", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return AxHost.GetPictureFromIPicture(ocx.CheckPicUp);
		}
		set
		{
			if ((object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CheckPicUp", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.CheckPicUp = (StdPicture)AxHost.GetIPictureFromPicture(value);
		}
	}
}
