// The mouse event arguments the multicaster builds and the Mouse* delegates carry.
namespace AxTextLib
{
    /// <summary>
    /// Carries the arguments of one mouse-down notification. The constructor sets all four public
    /// fields, and they stay writable afterwards.
    /// </summary>
    public class _DctTextEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DctTextEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Has the same shape as the mouse-down arguments, so code that reads button, shift, x and y
    /// works on either.
    /// </summary>
    public class _DctTextEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DctTextEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// The third of the identical mouse argument classes. Keeping them as separate types lets each
    /// Mouse delegate take exactly one of them.
    /// </summary>
    public class _DctTextEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DctTextEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
