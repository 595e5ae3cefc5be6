/*
 * Shows the license agreement on the setup wizard's license page and reports to Form1 whether the
 * user has accepted it. The constructor fills the read-only text box once the designer has created
 * the controls. After that, every tick or untick of the acceptance checkbox is passed to
 * Form1.SNext as a true or false value. The page stores no acceptance state of its own; the
 * checkbox's current state is the only record.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace AM_Setup
{
    public partial class Page2 : Form
    {
        /// <summary>
        /// Builds the page and loads the agreement text. Nothing else is set here, so the checkbox
        /// starts unticked, as the designer leaves it.
        /// </summary>
        public Page2()
        {
            // Must run first. It creates textBox1 and checkBox1 and hooks up the CheckedChanged
            // handler, so touching either control before this call would throw a
            // NullReferenceException.
            InitializeComponent();

            // Every line ends in \r\n because a multiline Windows TextBox only breaks lines on
            // carriage-return plus line-feed. With a bare \n the agreement would run together on a
            // few long lines. The box is read-only and scrolls both ways, so the user can read
            // this text but cannot edit it.
            textBox1.Text = "THIS AGREEMENT IS A LEGAL DOCUMENT. READ IT CAREFULLY BEFORE COMPLETING THE\r\n" +
"INSTALLATION PROCESS AND USING THE SOFTWARE. IT PROVIDES A LICENSE TO USE THE\r\n" +
"SOFTWARE AND CONTAINS WARRANTY INFORMATION AND LIABILITY DISCLAIMERS.\r\n" +
"BY INSTALLING AND USING THE SOFTWARE, YOU ARE CONFIRMING ACCEPTANCE OF THE\r\n" +
"SOFTWARE AND AGREEING TO BECOME BOUND BY THE TERMS OF THIS AGREEMENT.\r\n" +
"IF YOU DO NOT WISH TO DO SO, DO NOT COMPLETE THE INSTALLATION PROCESS.\r\n" +
"PROMPTLY RETURN THE ENTIRE PACKAGE TO THE PLACE WHERE YOU OBTAINED IT,\r\n" +
"FOR A FULL REFUND.\r\n" +
"\r\n" +
"1. Definitions\r\n" +
"(a) `Software` means the programs supplied by Bluefield Systems herewith,\r\n" +
"      and any and all updates thereto.\r\n" +
"\r\n" +
"2. License\r\n" +
"This Agreement allows you to:\r\n" +
"(a) Install and use the Software on a single computer and make one copy\r\n" +
"    of the Software in machine-readable form solely for backup purposes.\r\n" +
"    You must reproduce on any such copy all copyright notices and any other proprietary\r\n" +
"    legends on the original copy of the Software.\r\n" +
"(b) If you have purchased a multi-pack license for the Software product, such as a Five-Pack\r\n" +
"      license, or a license to make multiple installations of the Software, you may concurrently\r\n" +
"      use the number of copies of the Software authorized by that purchase.\r\n" +
"\r\n" +
"3. License Restrictions\r\n" +
"Other than as set forth in Section 2, you may not make or distribute copies of the Software,\r\n" +
"or electronically transfer the Software from one computer to another or over a network.\r\n" +
"You may not decompile, reverse engineer, disassemble, or otherwise reduce the Software\r\n" +
"to a human-perceivable form. You may not rent, lease or sublicense the Software.\r\n" +
"You may not decompile, reverse engineer, disassemble, or otherwise reduce the Software\r\n" +
"to a human-perceivable form. You may not modify the Software or create derivative\r\n" +
"works based upon the Software. You may not export the Software into any country.\r\n" +
"\r\n" +
"4. Upgrades\r\n" +
"If this copy of the Software is an upgrade from an earlier version of the Software, it is\r\n" +
"provided to you on a license exchange basis. You agree by your installation and use of this\r\n" +
"copy of the Software to voluntarily terminate your earlier end-user license and that you will\r\n" +
"not continue to use the earlier version of the Software nor transfer it to another.\r\n" +
"\r\n" +
"5. Ownership\r\n" +
"The foregoing license gives you limited rights to use the Software. Although you own the\r\n" +
"media on which the Software is recorded, you do not become the owner of, and Bluefield Systems\r\n" +
"retains title to, the Software, and all copies thereof. All rights not specifically granted in this\r\n" +
"Agreement, including Federal and International Copyrights, are reserved by Bluefield Systems.\r\n" +
"\r\n" +
"6. Limited Warranties\r\n" +
"(a) Bluefield Systems warrants that, for a period of ninety (90) days from the date of delivery\r\n" +
"(as evidenced by a copy of your receipt):\r\n" +
"(i) When used with a recommended hardware configuration, the Software will perform in\r\n" +
"     substantial conformance with the documentation supplied with the Software;\r\n" +
"(ii) The media on which the Software is furnished will be free from defects in materials and\r\n" +
"     workmanship under normal use. EXCEPT AS SET FORTH IN THE FOREGOING LIMITED\r\n" +
"     WARRANTY, BLUEFIELD SYSTEMS DISCLAIMS ALL OTHER WARRANTIES, EITHER EXPRESS OR\r\n" +
"     IMPLIED, INCLUDING THE WARRANTIES OF MERCHANTABILITY, FITNESS FOR A\r\n" +
"     PARTICULAR PURPOSE AND NONINFRINGEMENT. IF APPLICABLE LAW IMPLIES ANY\r\n" +
"     WARRANTIES WITH RESPECT TO THE SOFTWARE, ALL SUCH WARRANTIES ARE LIMITED\r\n" +
"     IN DURATION TO NINETY (90) DAYS FROM THE DATE OF DELIVERY. No oral written\r\n" +
"     information or advice given by Bluefield Systems, its dealers, distributors, agents or employees\r\n" +
"     shall create a warranty or in any way increase the scope of this warranty.\r\n" +
"\r\n" +
"7. Exclusive Remedy\r\n" +
"Your exclusive remedy under Section 6 is to return the Software to the place you acquired it,\r\n" +
"with a copy of your receipt and a description of the problem. Bluefield Systems will use reasonable\r\n" +
"commercial efforts to supply you with a replacement copy of the Software that substantially\r\n" +
"conforms to the documentation, provide a replacement for defective media, or refund to you\r\n" +
"your purchase price for the Software, at its option. Bluefield Systems shall have no responsibility if\r\n" +
"the Software has been altered in any way, if the media has been damaged by accident,\r\n" +
"abuse or misapplication, or if the failure arises out of use of the Software with other than\r\n" +
"a recommended hardware configuration.\r\n" +
"\r\n" +
"8. Limitations of Damages\r\n" +
"(a) BLUEFIELD SYSTEMS SHALL NOT BE LIABLE FOR ANY INDIRECT, SPECIAL, INCIDENTAL OR\r\n" +
"     CONSEQUENTIAL DAMAGES (INCLUDING DAMAGES FOR LOSS OF BUSINESS, LOSS OF\r\n" +
"     PROFITS, OR THE LIKE), WHETHER BASED ON BREACH OF CONTRACT, TORT\r\n" +
"     (INCLUDING NEGLIGENCE), PRODUCT LIABILITY OR OTHERWISE, EVEN IF BLUEFIELD SYSTEMS\r\n" +
"     OR ITS REPRESENTATIVES HAVE BEEN ADVISED OF THE POSSIBILITY OF SUCH DAMAGES\r\n" +
"     AND EVEN IF A REMEDY SET FORTH HEREIN IS FOUND TO HAVE FAILED OF ITS\r\n" +
"     ESSENTIAL PURPOSE.\r\n" +
"(b) BLUEFIELD SYSTEMS' TOTAL LIABILITY TO YOUR FOR ACTUAL DAMAGES FOR ANY CAUSE\r\n" +
"    WHATSOEVER WILL BE LIMITED TO THE GREATER OF R500 OR THE AMOUNT PAID BY YOU\r\n" +
"    FOR THE SOFTWARE THAT CAUSED SUCH DAMAGE.\r\n" +
"\r\n" +
"9. Basis of Bargain\r\n" +
"The limited warranty, exclusive remedies and limited liability set forth above are\r\n" +
"fundamental elements of the basis of the agreement between Bluefield Systems and you.\r\n" +
"Bluefield Systems would not be able to provide the Software on an economic basis without\r\n" +
"such limitations.\r\n" +
"\r\n" +
"End-User License Agreement - RSA (01/01/2020)";

            // AppendText writes at the end of the current text, so the extra space comes after the
            // closing line of the agreement. It has to follow the Text assignment above, since
            // setting Text would replace anything added before it.
            textBox1.AppendText(" ");

            // Asks for focus on the acceptance checkbox, the one control on this page that the
            // user can change.
            checkBox1.Focus();
        }

        /// <summary>
        /// Runs on every change of the checkbox, both ticking and unticking, so Form1 is always
        /// told the latest acceptance state and not just the first acceptance.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Passes the checkbox state straight through to Form1.SNext. Ticking the box sends
            // true and unticking it sends false. The if/else gives the same result as passing
            // checkBox1.Checked directly.
            if (this.checkBox1.Checked) { Form1.SNext(true); } else Form1.SNext(false);
        }
    }
}
