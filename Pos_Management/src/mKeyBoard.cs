/*
 * Implements an on-screen keyboard window that builds a string from button clicks rather than from
 * physical keystrokes. Each character handler appends to the public InputStr field and then copies
 * the whole string into the mTxt text box, so InputStr holds the text and the box only mirrors it.
 * Two int flags shape the output: Shift is a one-shot modifier set by either shift button and
 * cleared by the next key that uses it, while ShiftLock is a toggle that only the letter keys
 * read. A caller shows the form, lets the user type, and reads InputStr after the close button has
 * dismissed it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pos_Management
{
    /// <summary>
    /// Borderless form with 54 ActiveX buttons laid out as keyboard rows, each raising ClickEvent
    /// into one handler below, plus a text box echoing the typed string.
    /// </summary>
    public class mKeyBoard : Form
    {
        /// <summary>
        /// Builds the controls first, then resets the typing state so each new instance starts with
        /// an empty string and no modifier active.
        /// </summary>
        public mKeyBoard()
        {
            this.InitializeComponent();
            // Set after InitializeComponent, so the designer's "Keyboard" caption and disabled
            // maximize and minimize boxes have no title bar to appear in; buta14 closes the
            // window.
            this.FormBorderStyle = FormBorderStyle.None;
            // Starting from an empty string keeps the backspace guard and every append working
            // from a defined value.
            this.InputStr = "";
            this.Shift = 0;
            this.ShiftLock = 0;
        }

        /// <summary>
        /// Template for the symbol keys: if Shift is set, append the shifted symbol and clear
        /// Shift, otherwise append the base character. ShiftLock is not read here, so with lock on
        /// this key still gives a backtick.
        /// </summary>
        private void but1_ClickEvent(object sender, EventArgs e)
        {
            if (this.Shift == 1)
            {
                this.InputStr += "~";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "`";
            }
            // Rewrites the whole box from InputStr, so anything typed straight into mTxt is
            // replaced at the next key press.
            this.mTxt.Text = this.InputStr;
        }

        /// <summary>
        /// Same shift rule as the first key: Shift then this key gives "!", without Shift it gives
        /// "1".
        /// </summary>
        private void but2_ClickEvent(object sender, EventArgs e)
        {
            if (this.Shift == 1)
            {
                this.InputStr += "!";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "1";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void but3_ClickEvent(object sender, EventArgs e)
        {
            if (this.Shift == 1)
            {
                this.InputStr += "@";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "2";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void but4_ClickEvent(object sender, EventArgs e)
        {
            if (this.Shift == 1)
            {
                this.InputStr += "#";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "3";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void but5_ClickEvent(object sender, EventArgs e)
        {
            if (this.Shift == 1)
            {
                this.InputStr += "$";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "4";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void but6_ClickEvent(object sender, EventArgs e)
        {
            if (this.Shift == 1)
            {
                this.InputStr += "%";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "5";
            }
            this.mTxt.Text = this.InputStr;
        }

        /// <summary>
        /// The handler name ends in _1; InitializeComponent wires but7 to this exact name, so
        /// renaming it means updating that wiring too.
        /// </summary>
        private void but7_ClickEvent_1(object sender, EventArgs e)
        {
            if (this.Shift == 1)
            {
                this.InputStr += "^";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "6";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void but8_ClickEvent(object sender, EventArgs e)
        {
            if (this.Shift == 1)
            {
                this.InputStr += "&";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "7";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void but9_ClickEvent(object sender, EventArgs e)
        {
            if (this.Shift == 1)
            {
                this.InputStr += "*";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "8";
            }
            this.mTxt.Text = this.InputStr;
        }

        /// <summary>
        /// With Shift pending, this key appends "(" and the next key is unshifted again.
        /// </summary>
        private void but10_ClickEvent(object sender, EventArgs e)
        {
            if (this.Shift == 1)
            {
                this.InputStr += "(";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "9";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void but11_ClickEvent(object sender, EventArgs e)
        {
            if (this.Shift == 1)
            {
                this.InputStr += ")";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "0";
            }
            this.mTxt.Text = this.InputStr;
        }

        /// <summary>
        /// Example: InputStr "a", Shift on, click: InputStr becomes "a_" and Shift returns to 0; a
        /// second click gives "a_-".
        /// </summary>
        private void but12_ClickEvent(object sender, EventArgs e)
        {
            if (this.Shift == 1)
            {
                this.InputStr += "_";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "-";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void but13_ClickEvent(object sender, EventArgs e)
        {
            if (this.Shift == 1)
            {
                this.InputStr += "+";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "=";
            }
            this.mTxt.Text = this.InputStr;
        }

        /// <summary>
        /// Backspace: removes the last character of InputStr and refreshes the box. It leaves Shift
        /// and ShiftLock untouched, so a pending shift still applies to the next character.
        /// </summary>
        private void but14_ClickEvent(object sender, EventArgs e)
        {
            // Substring with a length of -1 would throw ArgumentOutOfRangeException on an empty
            // string, and a null here would throw too; the early return makes backspace a no-op in
            // both cases, since InputStr is public and a caller may set it.
            if (string.IsNullOrEmpty(this.InputStr))
            {
                return;
            }
            // Example: "abc" has Length 3, so Substring(0, 2) keeps "ab".
            string InputStr = this.InputStr.Substring(0, this.InputStr.Length - 1);
            this.InputStr = InputStr;
            this.mTxt.Text = this.InputStr;
        }

        /// <summary>
        /// Appends a tab character; like space and backspace it does not clear Shift.
        /// </summary>
        private void buta1_ClickEvent(object sender, EventArgs e)
        {
            this.InputStr += "\t";
            this.mTxt.Text = this.InputStr;
        }

        /// <summary>
        /// Template for the letter keys: uppercase when either ShiftLock or Shift is 1, lowercase
        /// otherwise.
        /// </summary>
        private void buta2_ClickEvent(object sender, EventArgs e)
        {
            // Shift does not invert the lock: with ShiftLock 1 and Shift 1 the result is still
            // "Q", not "q".
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "Q";
                // Clears the one-shot shift even when only ShiftLock caused the uppercase; in that
                // case Shift was already 0.
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "q";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void buta3_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "W";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "w";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void buta4_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "E";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "e";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void buta5_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "R";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "r";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void buta6_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "T";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "t";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void buta7_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "Y";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "y";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void buta8_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "U";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "u";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void buta9_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "I";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "i";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void buta10_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "O";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "o";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void buta11_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "P";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "p";
            }
            this.mTxt.Text = this.InputStr;
        }

        /// <summary>
        /// Bracket keys follow the symbol rule, so ShiftLock alone still yields "[" rather than
        /// "{".
        /// </summary>
        private void buta12_ClickEvent(object sender, EventArgs e)
        {
            if (this.Shift == 1)
            {
                this.InputStr += "{";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "[";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void buta13_ClickEvent(object sender, EventArgs e)
        {
            if (this.Shift == 1)
            {
                this.InputStr += "}";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "]";
            }
            this.mTxt.Text = this.InputStr;
        }

        /// <summary>
        /// Closes the form; InputStr remains readable on the instance afterwards for the caller.
        /// </summary>
        private void buta14_ClickEvent(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Toggles ShiftLock between 0 and 1; it changes no text and does not refresh the box.
        /// </summary>
        private void butb1_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 0)
            {
                this.ShiftLock = 1;
                // The return stops the second test from seeing the value just set and switching
                // the lock straight back to 0.
                return;
            }
            if (this.ShiftLock == 1)
            {
                this.ShiftLock = 0;
            }
        }

        /// <summary>
        /// Example: ShiftLock 0, Shift 0 gives "a"; after butc1 it gives "A" and Shift drops to 0,
        /// so the next click gives "a" again.
        /// </summary>
        private void butb2_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "A";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "a";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void butb3_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "S";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "s";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void butb4_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "D";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "d";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void butb5_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "F";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "f";
            }
            this.mTxt.Text = this.InputStr;
        }

        /// <summary>
        /// The odd field name buyb6 is used consistently for this G key in the field list, the
        /// wiring and here, so it must be kept in step when renamed.
        /// </summary>
        private void buyb6_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "G";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "g";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void butb7_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "H";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "h";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void butb8_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "J";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "j";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void butb9_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "K";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "k";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void butb10_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "L";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "l";
            }
            this.mTxt.Text = this.InputStr;
        }

        /// <summary>
        /// Semicolon key, colon when shifted; ShiftLock has no effect.
        /// </summary>
        private void butb11_ClickEvent(object sender, EventArgs e)
        {
            if (this.Shift == 1)
            {
                this.InputStr += ":";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += ";";
            }
            this.mTxt.Text = this.InputStr;
        }

        /// <summary>
        /// Appends a double quote when shifted and a single quote otherwise; the double quote is
        /// escaped inside the C# literal.
        /// </summary>
        private void butb12_ClickEvent(object sender, EventArgs e)
        {
            if (this.Shift == 1)
            {
                this.InputStr += "\"";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "'";
            }
            this.mTxt.Text = this.InputStr;
        }

        /// <summary>
        /// The unshifted character is one backslash, written as "\\" in the literal; shifted gives
        /// "|".
        /// </summary>
        private void butb13_ClickEvent(object sender, EventArgs e)
        {
            if (this.Shift == 1)
            {
                this.InputStr += "|";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "\\";
            }
            this.mTxt.Text = this.InputStr;
        }

        /// <summary>
        /// Arms the one-shot shift. Pressing it again leaves Shift at 1 rather than cancelling it;
        /// only a key that reads Shift clears it.
        /// </summary>
        private void butc1_ClickEvent(object sender, EventArgs e)
        {
            this.Shift = 1;
        }

        private void butc2_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "Z";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "z";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void butc3_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "X";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "x";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void butc4_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "C";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "c";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void butc5_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "V";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "v";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void butc6_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "B";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "b";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void butc7_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "N";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "n";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void butc8_ClickEvent(object sender, EventArgs e)
        {
            if (this.ShiftLock == 1 || this.Shift == 1)
            {
                this.InputStr += "M";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "m";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void butc9_ClickEvent(object sender, EventArgs e)
        {
            if (this.Shift == 1)
            {
                this.InputStr += "<";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += ",";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void butc10_ClickEvent(object sender, EventArgs e)
        {
            if (this.Shift == 1)
            {
                this.InputStr += ">";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += ".";
            }
            this.mTxt.Text = this.InputStr;
        }

        private void butc11_ClickEvent(object sender, EventArgs e)
        {
            if (this.Shift == 1)
            {
                this.InputStr += "?";
                this.Shift = 0;
            }
            else
            {
                this.InputStr += "/";
            }
            this.mTxt.Text = this.InputStr;
        }

        /// <summary>
        /// Second shift button with the same effect as butc1, so either one arms the modifier.
        /// </summary>
        private void butc12_ClickEvent(object sender, EventArgs e)
        {
            this.Shift = 1;
        }

        /// <summary>
        /// Appends a single space and refreshes the box; a pending Shift stays set.
        /// </summary>
        private void butd1_ClickEvent(object sender, EventArgs e)
        {
            this.InputStr += " ";
            this.mTxt.Text = this.InputStr;
        }

        /// <summary>
        /// Disposes the component container only when called from Dispose() and when one exists,
        /// then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every button and the text box, then brackets the loading of each ActiveX
        /// control's saved OcxState from the form's resources between BeginInit and EndInit, and
        /// places controls inside SuspendLayout and ResumeLayout. Keys are 38 pixels square on a
        /// 39-pixel pitch, so but2 sits at x 42 = 3 + 39; rows start near y 8, 50, 90, 132 and 176.
        /// buta14 is 60 by 80 and spans two rows, and mTxt sits on the bottom row left of the
        /// 220-pixel space bar. Each ClickEvent is attached here to its handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(mKeyBoard));
            this.but1 = new AxCTBUTTONLib.AxctButton();
            this.but2 = new AxCTBUTTONLib.AxctButton();
            this.but3 = new AxCTBUTTONLib.AxctButton();
            this.but4 = new AxCTBUTTONLib.AxctButton();
            this.but5 = new AxCTBUTTONLib.AxctButton();
            this.but6 = new AxCTBUTTONLib.AxctButton();
            this.but7 = new AxCTBUTTONLib.AxctButton();
            this.but8 = new AxCTBUTTONLib.AxctButton();
            this.but9 = new AxCTBUTTONLib.AxctButton();
            this.but10 = new AxCTBUTTONLib.AxctButton();
            this.but11 = new AxCTBUTTONLib.AxctButton();
            this.but12 = new AxCTBUTTONLib.AxctButton();
            this.but13 = new AxCTBUTTONLib.AxctButton();
            this.but14 = new AxCTBUTTONLib.AxctButton();
            this.buta1 = new AxCTBUTTONLib.AxctButton();
            this.buta2 = new AxCTBUTTONLib.AxctButton();
            this.buta3 = new AxCTBUTTONLib.AxctButton();
            this.buta4 = new AxCTBUTTONLib.AxctButton();
            this.buta5 = new AxCTBUTTONLib.AxctButton();
            this.buta6 = new AxCTBUTTONLib.AxctButton();
            this.buta7 = new AxCTBUTTONLib.AxctButton();
            this.buta8 = new AxCTBUTTONLib.AxctButton();
            this.buta9 = new AxCTBUTTONLib.AxctButton();
            this.buta10 = new AxCTBUTTONLib.AxctButton();
            this.buta11 = new AxCTBUTTONLib.AxctButton();
            this.buta12 = new AxCTBUTTONLib.AxctButton();
            this.buta13 = new AxCTBUTTONLib.AxctButton();
            this.buta14 = new AxCTBUTTONLib.AxctButton();
            this.butb1 = new AxCTBUTTONLib.AxctButton();
            this.butb2 = new AxCTBUTTONLib.AxctButton();
            this.butb3 = new AxCTBUTTONLib.AxctButton();
            this.butb4 = new AxCTBUTTONLib.AxctButton();
            this.butb5 = new AxCTBUTTONLib.AxctButton();
            this.buyb6 = new AxCTBUTTONLib.AxctButton();
            this.butb7 = new AxCTBUTTONLib.AxctButton();
            this.butb8 = new AxCTBUTTONLib.AxctButton();
            this.butb9 = new AxCTBUTTONLib.AxctButton();
            this.butb10 = new AxCTBUTTONLib.AxctButton();
            this.butb11 = new AxCTBUTTONLib.AxctButton();
            this.butb12 = new AxCTBUTTONLib.AxctButton();
            this.butb13 = new AxCTBUTTONLib.AxctButton();
            this.butc1 = new AxCTBUTTONLib.AxctButton();
            this.butc2 = new AxCTBUTTONLib.AxctButton();
            this.butc3 = new AxCTBUTTONLib.AxctButton();
            this.butc4 = new AxCTBUTTONLib.AxctButton();
            this.butc5 = new AxCTBUTTONLib.AxctButton();
            this.butc6 = new AxCTBUTTONLib.AxctButton();
            this.butc7 = new AxCTBUTTONLib.AxctButton();
            this.butc8 = new AxCTBUTTONLib.AxctButton();
            this.butc9 = new AxCTBUTTONLib.AxctButton();
            this.butc10 = new AxCTBUTTONLib.AxctButton();
            this.butc11 = new AxCTBUTTONLib.AxctButton();
            this.butc12 = new AxCTBUTTONLib.AxctButton();
            this.butd1 = new AxCTBUTTONLib.AxctButton();
            this.mTxt = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.but1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.but2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.but3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.but4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.but5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.but6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.but7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.but8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.but9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.but10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.but11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.but12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.but13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.but14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butb1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butb2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butb3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butb4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butb5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buyb6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butb7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butb8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butb9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butb10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butb11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butb12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butb13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butc1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butc2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butc3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butc4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butc5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butc6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butc7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butc8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butc9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butc10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butc11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butc12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butd1)).BeginInit();
            this.SuspendLayout();
            // 
            // but1
            // 
            this.but1.Location = new System.Drawing.Point(3, 8);
            this.but1.Name = "but1";
            this.but1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("but1.OcxState")));
            this.but1.Size = new System.Drawing.Size(38, 38);
            this.but1.TabIndex = 0;
            this.but1.ClickEvent += new System.EventHandler(this.but1_ClickEvent);
            // 
            // but2
            // 
            this.but2.Location = new System.Drawing.Point(42, 8);
            this.but2.Name = "but2";
            this.but2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("but2.OcxState")));
            this.but2.Size = new System.Drawing.Size(38, 38);
            this.but2.TabIndex = 1;
            this.but2.ClickEvent += new System.EventHandler(this.but2_ClickEvent);
            // 
            // but3
            // 
            this.but3.Location = new System.Drawing.Point(81, 8);
            this.but3.Name = "but3";
            this.but3.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("but3.OcxState")));
            this.but3.Size = new System.Drawing.Size(38, 38);
            this.but3.TabIndex = 2;
            this.but3.ClickEvent += new System.EventHandler(this.but3_ClickEvent);
            // 
            // but4
            // 
            this.but4.Location = new System.Drawing.Point(120, 8);
            this.but4.Name = "but4";
            this.but4.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("but4.OcxState")));
            this.but4.Size = new System.Drawing.Size(38, 38);
            this.but4.TabIndex = 3;
            this.but4.ClickEvent += new System.EventHandler(this.but4_ClickEvent);
            // 
            // but5
            // 
            this.but5.Location = new System.Drawing.Point(159, 8);
            this.but5.Name = "but5";
            this.but5.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("but5.OcxState")));
            this.but5.Size = new System.Drawing.Size(38, 38);
            this.but5.TabIndex = 4;
            this.but5.ClickEvent += new System.EventHandler(this.but5_ClickEvent);
            // 
            // but6
            // 
            this.but6.Location = new System.Drawing.Point(198, 7);
            this.but6.Name = "but6";
            this.but6.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("but6.OcxState")));
            this.but6.Size = new System.Drawing.Size(38, 38);
            this.but6.TabIndex = 5;
            this.but6.ClickEvent += new System.EventHandler(this.but6_ClickEvent);
            // 
            // but7
            // 
            this.but7.Location = new System.Drawing.Point(237, 8);
            this.but7.Name = "but7";
            this.but7.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("but7.OcxState")));
            this.but7.Size = new System.Drawing.Size(38, 38);
            this.but7.TabIndex = 6;
            this.but7.ClickEvent += new System.EventHandler(this.but7_ClickEvent_1);
            // 
            // but8
            // 
            this.but8.Location = new System.Drawing.Point(276, 7);
            this.but8.Name = "but8";
            this.but8.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("but8.OcxState")));
            this.but8.Size = new System.Drawing.Size(38, 38);
            this.but8.TabIndex = 7;
            this.but8.ClickEvent += new System.EventHandler(this.but8_ClickEvent);
            // 
            // but9
            // 
            this.but9.Location = new System.Drawing.Point(315, 8);
            this.but9.Name = "but9";
            this.but9.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("but9.OcxState")));
            this.but9.Size = new System.Drawing.Size(38, 38);
            this.but9.TabIndex = 8;
            this.but9.ClickEvent += new System.EventHandler(this.but9_ClickEvent);
            // 
            // but10
            // 
            this.but10.Location = new System.Drawing.Point(354, 8);
            this.but10.Name = "but10";
            this.but10.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("but10.OcxState")));
            this.but10.Size = new System.Drawing.Size(38, 38);
            this.but10.TabIndex = 9;
            this.but10.ClickEvent += new System.EventHandler(this.but10_ClickEvent);
            // 
            // but11
            // 
            this.but11.Location = new System.Drawing.Point(393, 7);
            this.but11.Name = "but11";
            this.but11.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("but11.OcxState")));
            this.but11.Size = new System.Drawing.Size(38, 38);
            this.but11.TabIndex = 10;
            this.but11.ClickEvent += new System.EventHandler(this.but11_ClickEvent);
            // 
            // but12
            // 
            this.but12.Location = new System.Drawing.Point(432, 8);
            this.but12.Name = "but12";
            this.but12.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("but12.OcxState")));
            this.but12.Size = new System.Drawing.Size(38, 38);
            this.but12.TabIndex = 11;
            this.but12.ClickEvent += new System.EventHandler(this.but12_ClickEvent);
            // 
            // but13
            // 
            this.but13.Location = new System.Drawing.Point(471, 8);
            this.but13.Name = "but13";
            this.but13.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("but13.OcxState")));
            this.but13.Size = new System.Drawing.Size(38, 38);
            this.but13.TabIndex = 12;
            this.but13.ClickEvent += new System.EventHandler(this.but13_ClickEvent);
            // 
            // but14
            // 
            this.but14.Location = new System.Drawing.Point(511, 8);
            this.but14.Name = "but14";
            this.but14.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("but14.OcxState")));
            this.but14.Size = new System.Drawing.Size(80, 40);
            this.but14.TabIndex = 13;
            this.but14.ClickEvent += new System.EventHandler(this.but14_ClickEvent);
            // 
            // buta1
            // 
            this.buta1.Location = new System.Drawing.Point(3, 50);
            this.buta1.Name = "buta1";
            this.buta1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("buta1.OcxState")));
            this.buta1.Size = new System.Drawing.Size(50, 38);
            this.buta1.TabIndex = 14;
            this.buta1.ClickEvent += new System.EventHandler(this.buta1_ClickEvent);
            // 
            // buta2
            // 
            this.buta2.Location = new System.Drawing.Point(54, 50);
            this.buta2.Name = "buta2";
            this.buta2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("buta2.OcxState")));
            this.buta2.Size = new System.Drawing.Size(38, 38);
            this.buta2.TabIndex = 15;
            this.buta2.ClickEvent += new System.EventHandler(this.buta2_ClickEvent);
            // 
            // buta3
            // 
            this.buta3.Location = new System.Drawing.Point(93, 50);
            this.buta3.Name = "buta3";
            this.buta3.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("buta3.OcxState")));
            this.buta3.Size = new System.Drawing.Size(38, 38);
            this.buta3.TabIndex = 16;
            this.buta3.ClickEvent += new System.EventHandler(this.buta3_ClickEvent);
            // 
            // buta4
            // 
            this.buta4.Location = new System.Drawing.Point(132, 50);
            this.buta4.Name = "buta4";
            this.buta4.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("buta4.OcxState")));
            this.buta4.Size = new System.Drawing.Size(38, 38);
            this.buta4.TabIndex = 17;
            this.buta4.ClickEvent += new System.EventHandler(this.buta4_ClickEvent);
            // 
            // buta5
            // 
            this.buta5.Location = new System.Drawing.Point(171, 50);
            this.buta5.Name = "buta5";
            this.buta5.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("buta5.OcxState")));
            this.buta5.Size = new System.Drawing.Size(38, 38);
            this.buta5.TabIndex = 18;
            this.buta5.ClickEvent += new System.EventHandler(this.buta5_ClickEvent);
            // 
            // buta6
            // 
            this.buta6.Location = new System.Drawing.Point(210, 50);
            this.buta6.Name = "buta6";
            this.buta6.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("buta6.OcxState")));
            this.buta6.Size = new System.Drawing.Size(38, 38);
            this.buta6.TabIndex = 19;
            this.buta6.ClickEvent += new System.EventHandler(this.buta6_ClickEvent);
            // 
            // buta7
            // 
            this.buta7.Location = new System.Drawing.Point(249, 50);
            this.buta7.Name = "buta7";
            this.buta7.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("buta7.OcxState")));
            this.buta7.Size = new System.Drawing.Size(38, 38);
            this.buta7.TabIndex = 20;
            this.buta7.ClickEvent += new System.EventHandler(this.buta7_ClickEvent);
            // 
            // buta8
            // 
            this.buta8.Location = new System.Drawing.Point(288, 50);
            this.buta8.Name = "buta8";
            this.buta8.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("buta8.OcxState")));
            this.buta8.Size = new System.Drawing.Size(38, 38);
            this.buta8.TabIndex = 21;
            this.buta8.ClickEvent += new System.EventHandler(this.buta8_ClickEvent);
            // 
            // buta9
            // 
            this.buta9.Location = new System.Drawing.Point(327, 50);
            this.buta9.Name = "buta9";
            this.buta9.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("buta9.OcxState")));
            this.buta9.Size = new System.Drawing.Size(38, 38);
            this.buta9.TabIndex = 22;
            this.buta9.ClickEvent += new System.EventHandler(this.buta9_ClickEvent);
            // 
            // buta10
            // 
            this.buta10.Location = new System.Drawing.Point(366, 50);
            this.buta10.Name = "buta10";
            this.buta10.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("buta10.OcxState")));
            this.buta10.Size = new System.Drawing.Size(38, 38);
            this.buta10.TabIndex = 23;
            this.buta10.ClickEvent += new System.EventHandler(this.buta10_ClickEvent);
            // 
            // buta11
            // 
            this.buta11.Location = new System.Drawing.Point(405, 50);
            this.buta11.Name = "buta11";
            this.buta11.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("buta11.OcxState")));
            this.buta11.Size = new System.Drawing.Size(38, 38);
            this.buta11.TabIndex = 24;
            this.buta11.ClickEvent += new System.EventHandler(this.buta11_ClickEvent);
            // 
            // buta12
            // 
            this.buta12.Location = new System.Drawing.Point(444, 50);
            this.buta12.Name = "buta12";
            this.buta12.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("buta12.OcxState")));
            this.buta12.Size = new System.Drawing.Size(38, 38);
            this.buta12.TabIndex = 25;
            this.buta12.ClickEvent += new System.EventHandler(this.buta12_ClickEvent);
            // 
            // buta13
            // 
            this.buta13.Location = new System.Drawing.Point(483, 50);
            this.buta13.Name = "buta13";
            this.buta13.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("buta13.OcxState")));
            this.buta13.Size = new System.Drawing.Size(38, 38);
            this.buta13.TabIndex = 26;
            this.buta13.ClickEvent += new System.EventHandler(this.buta13_ClickEvent);
            // 
            // buta14
            // 
            this.buta14.Location = new System.Drawing.Point(531, 48);
            this.buta14.Name = "buta14";
            this.buta14.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("buta14.OcxState")));
            this.buta14.Size = new System.Drawing.Size(60, 80);
            this.buta14.TabIndex = 27;
            this.buta14.ClickEvent += new System.EventHandler(this.buta14_ClickEvent);
            // 
            // butb1
            // 
            this.butb1.Location = new System.Drawing.Point(3, 90);
            this.butb1.Name = "butb1";
            this.butb1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("butb1.OcxState")));
            this.butb1.Size = new System.Drawing.Size(58, 38);
            this.butb1.TabIndex = 28;
            this.butb1.ClickEvent += new System.EventHandler(this.butb1_ClickEvent);
            // 
            // butb2
            // 
            this.butb2.Location = new System.Drawing.Point(62, 90);
            this.butb2.Name = "butb2";
            this.butb2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("butb2.OcxState")));
            this.butb2.Size = new System.Drawing.Size(38, 38);
            this.butb2.TabIndex = 29;
            this.butb2.ClickEvent += new System.EventHandler(this.butb2_ClickEvent);
            // 
            // butb3
            // 
            this.butb3.Location = new System.Drawing.Point(101, 90);
            this.butb3.Name = "butb3";
            this.butb3.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("butb3.OcxState")));
            this.butb3.Size = new System.Drawing.Size(38, 38);
            this.butb3.TabIndex = 30;
            this.butb3.ClickEvent += new System.EventHandler(this.butb3_ClickEvent);
            // 
            // butb4
            // 
            this.butb4.Location = new System.Drawing.Point(140, 90);
            this.butb4.Name = "butb4";
            this.butb4.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("butb4.OcxState")));
            this.butb4.Size = new System.Drawing.Size(38, 38);
            this.butb4.TabIndex = 31;
            this.butb4.ClickEvent += new System.EventHandler(this.butb4_ClickEvent);
            // 
            // butb5
            // 
            this.butb5.Location = new System.Drawing.Point(179, 90);
            this.butb5.Name = "butb5";
            this.butb5.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("butb5.OcxState")));
            this.butb5.Size = new System.Drawing.Size(38, 38);
            this.butb5.TabIndex = 32;
            this.butb5.ClickEvent += new System.EventHandler(this.butb5_ClickEvent);
            // 
            // buyb6
            // 
            this.buyb6.Location = new System.Drawing.Point(218, 90);
            this.buyb6.Name = "buyb6";
            this.buyb6.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("buyb6.OcxState")));
            this.buyb6.Size = new System.Drawing.Size(38, 38);
            this.buyb6.TabIndex = 33;
            this.buyb6.ClickEvent += new System.EventHandler(this.buyb6_ClickEvent);
            // 
            // butb7
            // 
            this.butb7.Location = new System.Drawing.Point(257, 90);
            this.butb7.Name = "butb7";
            this.butb7.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("butb7.OcxState")));
            this.butb7.Size = new System.Drawing.Size(38, 38);
            this.butb7.TabIndex = 34;
            this.butb7.ClickEvent += new System.EventHandler(this.butb7_ClickEvent);
            // 
            // butb8
            // 
            this.butb8.Location = new System.Drawing.Point(296, 90);
            this.butb8.Name = "butb8";
            this.butb8.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("butb8.OcxState")));
            this.butb8.Size = new System.Drawing.Size(38, 38);
            this.butb8.TabIndex = 35;
            this.butb8.ClickEvent += new System.EventHandler(this.butb8_ClickEvent);
            // 
            // butb9
            // 
            this.butb9.Location = new System.Drawing.Point(335, 90);
            this.butb9.Name = "butb9";
            this.butb9.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("butb9.OcxState")));
            this.butb9.Size = new System.Drawing.Size(38, 38);
            this.butb9.TabIndex = 36;
            this.butb9.ClickEvent += new System.EventHandler(this.butb9_ClickEvent);
            // 
            // butb10
            // 
            this.butb10.Location = new System.Drawing.Point(374, 90);
            this.butb10.Name = "butb10";
            this.butb10.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("butb10.OcxState")));
            this.butb10.Size = new System.Drawing.Size(38, 38);
            this.butb10.TabIndex = 37;
            this.butb10.ClickEvent += new System.EventHandler(this.butb10_ClickEvent);
            // 
            // butb11
            // 
            this.butb11.Location = new System.Drawing.Point(413, 90);
            this.butb11.Name = "butb11";
            this.butb11.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("butb11.OcxState")));
            this.butb11.Size = new System.Drawing.Size(38, 38);
            this.butb11.TabIndex = 38;
            this.butb11.ClickEvent += new System.EventHandler(this.butb11_ClickEvent);
            // 
            // butb12
            // 
            this.butb12.Location = new System.Drawing.Point(452, 90);
            this.butb12.Name = "butb12";
            this.butb12.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("butb12.OcxState")));
            this.butb12.Size = new System.Drawing.Size(38, 38);
            this.butb12.TabIndex = 39;
            this.butb12.ClickEvent += new System.EventHandler(this.butb12_ClickEvent);
            // 
            // butb13
            // 
            this.butb13.Location = new System.Drawing.Point(491, 90);
            this.butb13.Name = "butb13";
            this.butb13.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("butb13.OcxState")));
            this.butb13.Size = new System.Drawing.Size(38, 38);
            this.butb13.TabIndex = 40;
            this.butb13.ClickEvent += new System.EventHandler(this.butb13_ClickEvent);
            // 
            // butc1
            // 
            this.butc1.Location = new System.Drawing.Point(3, 132);
            this.butc1.Name = "butc1";
            this.butc1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("butc1.OcxState")));
            this.butc1.Size = new System.Drawing.Size(80, 38);
            this.butc1.TabIndex = 41;
            this.butc1.ClickEvent += new System.EventHandler(this.butc1_ClickEvent);
            // 
            // butc2
            // 
            this.butc2.Location = new System.Drawing.Point(86, 132);
            this.butc2.Name = "butc2";
            this.butc2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("butc2.OcxState")));
            this.butc2.Size = new System.Drawing.Size(40, 38);
            this.butc2.TabIndex = 42;
            this.butc2.ClickEvent += new System.EventHandler(this.butc2_ClickEvent);
            // 
            // butc3
            // 
            this.butc3.Location = new System.Drawing.Point(128, 132);
            this.butc3.Name = "butc3";
            this.butc3.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("butc3.OcxState")));
            this.butc3.Size = new System.Drawing.Size(40, 38);
            this.butc3.TabIndex = 43;
            this.butc3.ClickEvent += new System.EventHandler(this.butc3_ClickEvent);
            // 
            // butc4
            // 
            this.butc4.Location = new System.Drawing.Point(170, 132);
            this.butc4.Name = "butc4";
            this.butc4.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("butc4.OcxState")));
            this.butc4.Size = new System.Drawing.Size(40, 38);
            this.butc4.TabIndex = 44;
            this.butc4.ClickEvent += new System.EventHandler(this.butc4_ClickEvent);
            // 
            // butc5
            // 
            this.butc5.Location = new System.Drawing.Point(212, 132);
            this.butc5.Name = "butc5";
            this.butc5.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("butc5.OcxState")));
            this.butc5.Size = new System.Drawing.Size(40, 38);
            this.butc5.TabIndex = 45;
            this.butc5.ClickEvent += new System.EventHandler(this.butc5_ClickEvent);
            // 
            // butc6
            // 
            this.butc6.Location = new System.Drawing.Point(255, 132);
            this.butc6.Name = "butc6";
            this.butc6.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("butc6.OcxState")));
            this.butc6.Size = new System.Drawing.Size(40, 38);
            this.butc6.TabIndex = 46;
            this.butc6.ClickEvent += new System.EventHandler(this.butc6_ClickEvent);
            // 
            // butc7
            // 
            this.butc7.Location = new System.Drawing.Point(297, 132);
            this.butc7.Name = "butc7";
            this.butc7.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("butc7.OcxState")));
            this.butc7.Size = new System.Drawing.Size(40, 38);
            this.butc7.TabIndex = 47;
            this.butc7.ClickEvent += new System.EventHandler(this.butc7_ClickEvent);
            // 
            // butc8
            // 
            this.butc8.Location = new System.Drawing.Point(339, 132);
            this.butc8.Name = "butc8";
            this.butc8.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("butc8.OcxState")));
            this.butc8.Size = new System.Drawing.Size(40, 38);
            this.butc8.TabIndex = 48;
            this.butc8.ClickEvent += new System.EventHandler(this.butc8_ClickEvent);
            // 
            // butc9
            // 
            this.butc9.Location = new System.Drawing.Point(381, 132);
            this.butc9.Name = "butc9";
            this.butc9.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("butc9.OcxState")));
            this.butc9.Size = new System.Drawing.Size(40, 38);
            this.butc9.TabIndex = 49;
            this.butc9.ClickEvent += new System.EventHandler(this.butc9_ClickEvent);
            // 
            // butc10
            // 
            this.butc10.Location = new System.Drawing.Point(423, 132);
            this.butc10.Name = "butc10";
            this.butc10.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("butc10.OcxState")));
            this.butc10.Size = new System.Drawing.Size(40, 38);
            this.butc10.TabIndex = 50;
            this.butc10.ClickEvent += new System.EventHandler(this.butc10_ClickEvent);
            // 
            // butc11
            // 
            this.butc11.Location = new System.Drawing.Point(466, 132);
            this.butc11.Name = "butc11";
            this.butc11.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("butc11.OcxState")));
            this.butc11.Size = new System.Drawing.Size(40, 38);
            this.butc11.TabIndex = 51;
            this.butc11.ClickEvent += new System.EventHandler(this.butc11_ClickEvent);
            // 
            // butc12
            // 
            this.butc12.Location = new System.Drawing.Point(511, 132);
            this.butc12.Name = "butc12";
            this.butc12.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("butc12.OcxState")));
            this.butc12.Size = new System.Drawing.Size(80, 38);
            this.butc12.TabIndex = 52;
            this.butc12.ClickEvent += new System.EventHandler(this.butc12_ClickEvent);
            // 
            // butd1
            // 
            this.butd1.Location = new System.Drawing.Point(194, 176);
            this.butd1.Name = "butd1";
            this.butd1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("butd1.OcxState")));
            this.butd1.Size = new System.Drawing.Size(220, 38);
            this.butd1.TabIndex = 53;
            this.butd1.ClickEvent += new System.EventHandler(this.butd1_ClickEvent);
            // 
            // mTxt
            // 
            this.mTxt.Location = new System.Drawing.Point(13, 189);
            this.mTxt.Name = "mTxt";
            this.mTxt.Size = new System.Drawing.Size(145, 20);
            this.mTxt.TabIndex = 54;
            // 
            // mKeyBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(597, 221);
            this.Controls.Add(this.mTxt);
            this.Controls.Add(this.butd1);
            this.Controls.Add(this.butc12);
            this.Controls.Add(this.butc11);
            this.Controls.Add(this.butc10);
            this.Controls.Add(this.butc9);
            this.Controls.Add(this.butc8);
            this.Controls.Add(this.butc7);
            this.Controls.Add(this.butc6);
            this.Controls.Add(this.butc5);
            this.Controls.Add(this.butc4);
            this.Controls.Add(this.butc3);
            this.Controls.Add(this.butc2);
            this.Controls.Add(this.butc1);
            this.Controls.Add(this.butb13);
            this.Controls.Add(this.butb12);
            this.Controls.Add(this.butb11);
            this.Controls.Add(this.butb10);
            this.Controls.Add(this.butb9);
            this.Controls.Add(this.butb8);
            this.Controls.Add(this.butb7);
            this.Controls.Add(this.buyb6);
            this.Controls.Add(this.butb5);
            this.Controls.Add(this.butb4);
            this.Controls.Add(this.butb3);
            this.Controls.Add(this.butb2);
            this.Controls.Add(this.butb1);
            this.Controls.Add(this.buta14);
            this.Controls.Add(this.buta13);
            this.Controls.Add(this.buta12);
            this.Controls.Add(this.buta11);
            this.Controls.Add(this.buta10);
            this.Controls.Add(this.buta9);
            this.Controls.Add(this.buta8);
            this.Controls.Add(this.buta7);
            this.Controls.Add(this.buta6);
            this.Controls.Add(this.buta5);
            this.Controls.Add(this.buta4);
            this.Controls.Add(this.buta3);
            this.Controls.Add(this.buta2);
            this.Controls.Add(this.buta1);
            this.Controls.Add(this.but14);
            this.Controls.Add(this.but13);
            this.Controls.Add(this.but12);
            this.Controls.Add(this.but11);
            this.Controls.Add(this.but10);
            this.Controls.Add(this.but9);
            this.Controls.Add(this.but8);
            this.Controls.Add(this.but7);
            this.Controls.Add(this.but6);
            this.Controls.Add(this.but5);
            this.Controls.Add(this.but4);
            this.Controls.Add(this.but3);
            this.Controls.Add(this.but2);
            this.Controls.Add(this.but1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mKeyBoard";
            this.Text = "Keyboard";
            ((System.ComponentModel.ISupportInitialize)(this.but1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.but2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.but3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.but4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.but5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.but6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.but7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.but8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.but9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.but10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.but11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.but12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.but13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.but14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buta14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butb1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butb2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butb3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butb4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butb5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buyb6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butb7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butb8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butb9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butb10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butb11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butb12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butb13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butc1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butc2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butc3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butc4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butc5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butc6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butc7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butc8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butc9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butc10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butc11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butc12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butd1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The typed result, built only by the click handlers and read by whoever created the form;
        /// mTxt only displays a copy of it.
        /// </summary>
        public string InputStr;

        /// <summary>
        /// One-shot shift flag, 0 or 1: set by butc1 or butc12 and reset to 0 by any letter or
        /// symbol key.
        /// </summary>
        private int Shift;

        /// <summary>
        /// Caps-lock flag, 0 or 1, toggled by butb1 and read only by the letter handlers.
        /// </summary>
        private int ShiftLock;

        /// <summary>
        /// Container passed to Dispose; InitializeComponent does not assign it.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Top-row key for backtick and tilde; the remaining but fields follow across the number
        /// row.
        /// </summary>
        private AxCTBUTTONLib.AxctButton but1;

        private AxCTBUTTONLib.AxctButton but2;

        private AxCTBUTTONLib.AxctButton but3;

        private AxCTBUTTONLib.AxctButton but4;

        private AxCTBUTTONLib.AxctButton but5;

        private AxCTBUTTONLib.AxctButton but6;

        private AxCTBUTTONLib.AxctButton but7;

        private AxCTBUTTONLib.AxctButton but8;

        private AxCTBUTTONLib.AxctButton but9;

        private AxCTBUTTONLib.AxctButton but10;

        private AxCTBUTTONLib.AxctButton but11;

        private AxCTBUTTONLib.AxctButton but12;

        private AxCTBUTTONLib.AxctButton but13;

        /// <summary>
        /// Wired to the backspace handler and drawn wider, at 80 by 40.
        /// </summary>
        private AxCTBUTTONLib.AxctButton but14;

        /// <summary>
        /// Wired to the tab handler.
        /// </summary>
        private AxCTBUTTONLib.AxctButton buta1;

        private AxCTBUTTONLib.AxctButton buta2;

        private AxCTBUTTONLib.AxctButton buta3;

        private AxCTBUTTONLib.AxctButton buta4;

        private AxCTBUTTONLib.AxctButton buta5;

        private AxCTBUTTONLib.AxctButton buta6;

        private AxCTBUTTONLib.AxctButton buta7;

        private AxCTBUTTONLib.AxctButton buta8;

        private AxCTBUTTONLib.AxctButton buta9;

        private AxCTBUTTONLib.AxctButton buta10;

        private AxCTBUTTONLib.AxctButton buta11;

        private AxCTBUTTONLib.AxctButton buta12;

        private AxCTBUTTONLib.AxctButton buta13;

        /// <summary>
        /// Wired to the close handler; the only key that ends input.
        /// </summary>
        private AxCTBUTTONLib.AxctButton buta14;

        /// <summary>
        /// Wired to the ShiftLock toggle.
        /// </summary>
        private AxCTBUTTONLib.AxctButton butb1;

        private AxCTBUTTONLib.AxctButton butb2;

        private AxCTBUTTONLib.AxctButton butb3;

        private AxCTBUTTONLib.AxctButton butb4;

        private AxCTBUTTONLib.AxctButton butb5;

        /// <summary>
        /// Key for the letter G despite the buyb prefix.
        /// </summary>
        private AxCTBUTTONLib.AxctButton buyb6;

        private AxCTBUTTONLib.AxctButton butb7;

        private AxCTBUTTONLib.AxctButton butb8;

        private AxCTBUTTONLib.AxctButton butb9;

        private AxCTBUTTONLib.AxctButton butb10;

        private AxCTBUTTONLib.AxctButton butb11;

        private AxCTBUTTONLib.AxctButton butb12;

        private AxCTBUTTONLib.AxctButton butb13;

        /// <summary>
        /// Left shift key, arming the one-shot Shift.
        /// </summary>
        private AxCTBUTTONLib.AxctButton butc1;

        private AxCTBUTTONLib.AxctButton butc2;

        private AxCTBUTTONLib.AxctButton butc3;

        private AxCTBUTTONLib.AxctButton butc4;

        private AxCTBUTTONLib.AxctButton butc5;

        private AxCTBUTTONLib.AxctButton butc6;

        private AxCTBUTTONLib.AxctButton butc7;

        private AxCTBUTTONLib.AxctButton butc8;

        private AxCTBUTTONLib.AxctButton butc9;

        private AxCTBUTTONLib.AxctButton butc10;

        private AxCTBUTTONLib.AxctButton butc11;

        /// <summary>
        /// Right shift key, identical in effect to butc1.
        /// </summary>
        private AxCTBUTTONLib.AxctButton butc12;

        /// <summary>
        /// Space bar, the widest key.
        /// </summary>
        private AxCTBUTTONLib.AxctButton butd1;

        /// <summary>
        /// Display of InputStr, rewritten after every character key and backspace.
        /// </summary>
        private TextBox mTxt;
    }
}
