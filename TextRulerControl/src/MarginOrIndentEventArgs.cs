/*
 * Carries a TextRuler.MarkerType value to event handlers; it is set once in the constructor and
 * exposed read-only.
 */
using System;

namespace TextRulerControl
{
    public class MarginOrIndentEventArgs : EventArgs
    {
        private readonly TextRuler.MarkerType _MarkerType;

        public MarginOrIndentEventArgs(TextRuler.MarkerType MarkerType)
        {
            _MarkerType = MarkerType;
        }

        public TextRuler.MarkerType MarkerType
        {
            get { return _MarkerType; }
        }
    }
}
