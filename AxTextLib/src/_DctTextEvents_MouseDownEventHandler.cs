/*
 * Handler signature for forwarded mouse-down events carrying button, shift and coordinates.
 */
namespace AxTextLib
{
    using System.Windows.Forms;
    
    public delegate void _DctTextEvents_MouseDownEventHandler(object sender, _DctTextEvents_MouseDownEvent e);
}
