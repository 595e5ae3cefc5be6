/*
 * Shows an 800 by 450 window with no minimize or maximize buttons and an icon from the form's
 * resources; it adds no controls.
 */
using System.Windows.Forms;

namespace AccountsManagement.Debtors.Reports
{
    public class SalesRepAreaRep : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        public SalesRepAreaRep()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The null check matters because InitializeComponent never assigns components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesRepAreaRep));
            SuspendLayout();
            // 
            // SalesRepAreaRep
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(800, 450);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SalesRepAreaRep";
            Text = "Sales Representative Report by Area";
            ResumeLayout(false);
        }
    }
}
