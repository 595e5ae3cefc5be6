/*
 * Handler signature for forwarded mouse-up events carrying button, shift and coordinates.
 */
namespace AxTextLib
{
    using System.Windows.Forms;
    
    public delegate void _DctTextEvents_MouseUpEventHandler(object sender, _DctTextEvents_MouseUpEvent e);
}
