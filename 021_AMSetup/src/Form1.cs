using System;
using System.Windows.Forms;

namespace AM_Setup
{
    public partial class Form1 : Form
    {
        public Page3 P3 = new Page3();
        Page4 P4 = new Page4();
        public Page5 P5 = new Page5();          //Sql ite Wizard
        public Page6 P6 = new Page6();          //My Sql wizard 
        public Page7 P7 = new Page7();          //Install App
        public Page8 P8 = new Page8();         //Progress & pos install
        public Page7Ms UsrDtl = new Page7Ms();          // select instalation type
        public Form1()
        {
            InitializeComponent();
        }
        public void Form1_VisibleChanged(object sender, EventArgs e)
        {
            Common.WhereFrm = 1;
            FormStruct(P3);
            P3.Visible = true;
       }
        public static void SClose()
        {
            Application.Exit();
        }
    }
}
