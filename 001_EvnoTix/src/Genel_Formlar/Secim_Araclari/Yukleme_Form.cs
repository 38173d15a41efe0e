/*
 * A borderless, rounded, topmost wait dialog whose timer fills a progress bar each second and
 * closes it after four ticks; any close sets Tools.Yuklendi.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace EvnoTix.Genel_Formlar.Secim_Araclari
{
    public partial class Yukleme_Form : Form
    {
        int adimSayisi = 0;
        public Control control;

        public Yukleme_Form()
        {
            InitializeComponent();

            FormBorderStyle = FormBorderStyle.None;
            // The region uses the size at construction with 15-pixel corner ellipses; a later
            // resize would not reshape it.
            Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, Width, Height, 15, 15));
        }

        private void Yukleme_Form_Load(object sender, EventArgs e)
        { 
            
        }

        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        static extern IntPtr CreateRoundRectRgn(int nleftRect, int ntopRect,
     int nrightRect, int nbottomRect, int nwidthEllipse, int nheightEllipse);

        private void Yukleme_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs however the form closes, so the flag is set on every path.
            Tools.Yuklendi = true;
        }

        private void button_Tamam_Click(object sender, EventArgs e)
        {
            try
            {
                Tools.Yuklendi = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void timer_Bekleme_Tick(object sender, EventArgs e)
        {
            adimSayisi++;

            // Interval 1000 and bar maximum 4000: tick 1 gives 1000, tick 4 fills the bar, stops
            // the timer and closes.
            progressBar_Bekleme.Value = adimSayisi * timer_Bekleme.Interval;

            if (adimSayisi==4)
            {
                timer_Bekleme.Enabled = false;
                Close();
            }
        }
    }
}
