/*
 * An empty 1135×361 window: InitializeComponent sets only its size, title and Load hookup, and the
 * Load handler does nothing, so showing it opens a blank form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace EvnoTix
{
    public class Test_Chart : Form
    {
        public Test_Chart()
        {
            this.InitializeComponent();
        }
        private void Test_Chart_Load(object sender, EventArgs e)
        {

        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Test_Chart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1135, 361);
            this.Name = "Test_Chart";
            this.Text = "Test_Chart";
            this.Load += new System.EventHandler(this.Test_Chart_Load);
            this.ResumeLayout(false);
        }
    }
}
