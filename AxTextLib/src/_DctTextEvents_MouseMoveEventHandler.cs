/*
 * Handler signature for forwarded mouse-move events carrying button, shift and coordinates.
 */
namespace AxTextLib
{
    using System.Windows.Forms;
    
    public delegate void _DctTextEvents_MouseMoveEventHandler(object sender, _DctTextEvents_MouseMoveEvent e);
}
