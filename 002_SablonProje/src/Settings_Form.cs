/*
 * Asks for confirmation when the shutdown button is clicked and, on Yes, powers the computer off
 * at once.
 */
using EvnoTix;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Sablon_Proje
{
    public partial class Settings_Form : System.Windows.Forms.Form
    {
        public Settings_Form()
        {
            InitializeComponent();
        }

        private void hmI_Button_Kapat_Click(object sender, EventArgs e)
        {
            // Button2 (No) is the default, so pressing Enter cancels.
            DialogResult res = MessageBox.Show("Bilgisayarı Kapatmak İstediğinize Emin misiniz ?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

            if (res == System.Windows.Forms.DialogResult.Yes) 
            {
                // /s shuts down, /f forces running applications closed, and /t 0 means no delay.
                ProcessStartInfo psi = new ProcessStartInfo("shutdown", "/s /f /t 0");

                psi.CreateNoWindow = true;
                psi.UseShellExecute = false;

                Process.Start(psi);
            }
        }
    }
}
