/*
 * Sets up an empty borderless 1366x600 form with a silver background that stays off the taskbar
 * and opens centered. The constructor only runs InitializeComponent, and Dispose releases the
 * components container before the base form cleanup.
 */
#region Using directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

using EvnoTix;
using EvnoTix.HMI_Kontrol;
#endregion

namespace Sablon_Proje
{
    public class Manuel_Form : Form
    {

        #region Constructors

        public Manuel_Form()
        {
            InitializeComponent();
            
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
        /// <summary>
        /// Left null because InitializeComponent never creates a container, so the check in Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Windows Forms Designer generated code
		
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Manuel_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(1366, 600);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Manuel_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Otomatik";
            this.ResumeLayout(false);

        }
		#endregion
    }
}
