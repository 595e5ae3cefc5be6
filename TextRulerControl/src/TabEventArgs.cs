/*
 * Carries a tab's new and old positions to event handlers, both fixed at construction.
 */
using System;

namespace TextRulerControl
{
    public class TabEventArgs : EventArgs
    {
        private readonly int _posN;
        private readonly int _posO;

        /// <summary>
        /// New position comes first, old second; swapping arguments silently inverts the reported
        /// move.
        /// </summary>
        public TabEventArgs(int NewPosition, int OldPosition)
        {
            _posN = NewPosition;
            _posO = OldPosition;
        }

        public int NewPosition
        {
            get { return _posN; }
        }

        public int OldPosition
        {
            get { return _posO; }
        }
    }
}
