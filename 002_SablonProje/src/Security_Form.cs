/*
 * Hosts one security control on a borderless 1366x600 form. InitializeComponent gives that control
 * a connection description that names the master page's connect object, two languages and a
 * project form list. It also sets a login time of 120, then adds the control to the form.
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
    public class Security_Form : Form
    {
       
        #region Constructors

        public Security_Form()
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
        private EvnoTix.HMI_Kontrol.HMI_Security hmI_Security1;
        /// <summary>
        /// Stays null because InitializeComponent never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Windows Forms Designer generated code
		
        private void InitializeComponent()
        {
            EvnoTix.HMI_Kontrol.HMI_Connect_Sanal hmI_Connect_Sanal2 = new EvnoTix.HMI_Kontrol.HMI_Connect_Sanal();
            EvnoTix.HMI_Kontrol.Language_Class language_Class3 = new EvnoTix.HMI_Kontrol.Language_Class();
            EvnoTix.HMI_Kontrol.Language_Class language_Class4 = new EvnoTix.HMI_Kontrol.Language_Class();
            this.hmI_Security1 = new EvnoTix.HMI_Kontrol.HMI_Security();
            this.SuspendLayout();
            // 
            // hmI_Security1
            // 
            this.hmI_Security1.BackColor = System.Drawing.SystemColors.Control;
            this.hmI_Security1.BorderSize = 0;
            this.hmI_Security1.Connect_Form_Adi = "MasterPage";
            this.hmI_Security1.Connect_Name = "hmI_Connect_General";
            this.hmI_Security1.Connect_Nesne_ID = "1";
            this.hmI_Security1.Connect_Nesnesi_MasterPage_de = true;
            hmI_Connect_Sanal2.Bulundugu_Form_Adi = "MasterPage";
            hmI_Connect_Sanal2.Connect_Nesne_Adi = "hmI_Connect_Genel";
            hmI_Connect_Sanal2.Design_Modda_Dosya_Adi = "Sablon_Proje.exe";
            hmI_Connect_Sanal2.Design_Modda_Dosya_Yolu = "D:\\Dev\\Projeler_Yazilim\\MinotoSablon\\1366_768\\Sablon_Proje\\bin\\Debug";
            language_Class3.Language_ID = ((byte) (1));
            language_Class3.Language_Name = "Default";
            language_Class4.Language_ID = ((byte) (2));
            language_Class4.Language_Name = "English";
            hmI_Connect_Sanal2.Dil_Listesi = new EvnoTix.HMI_Kontrol.Language_Class[] {
        language_Class3,
        language_Class4};
            hmI_Connect_Sanal2.Nesne_ID = "761376338";
            hmI_Connect_Sanal2.Projedeki_Form_Listesi = new string[] {
        "Alarmlar",
        "Alarmlar_Menu",
        "Ayarlar",
        "Ayarlar_Guvenlik",
        "Ayarlar_Menu",
        "InOut",
        "InOut_Menu",
        "Manuel",
        "Manuel_Menu",
        "MasterPage",
        "Otomatik",
        "Otomatik_Menu",
        "Rapor",
        "Rapor_Menu",
        "Receteler",
        "Receteler_Menu"};
            hmI_Connect_Sanal2.secilen_Dil_ID = 1;
            hmI_Connect_Sanal2.Son_Eklenen_Dil_ID = ((byte) (2));
            hmI_Connect_Sanal2.TagList_DosyaAdi = "PrgConfig_761376338.dat";
            this.hmI_Security1.Connect_Sanal = hmI_Connect_Sanal2;
            this.hmI_Security1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.hmI_Security1.DataBindings = null;
            this.hmI_Security1.dinamik_Visibility_Enable = null;
            this.hmI_Security1.dinamikEnable_TagID = -100;
            this.hmI_Security1.dinamikKonum = null;
            this.hmI_Security1.dinamikKonum_X_TagID = -100;
            this.hmI_Security1.dinamikKonum_Y_TagID = -100;
            this.hmI_Security1.dinamikVisibility_TagID = -100;
            this.hmI_Security1.Kaydetme_Yardimci = 250878737;
            this.hmI_Security1.Location = new System.Drawing.Point(9, 9);
            this.hmI_Security1.Login_Zamani = ((short) (120));
            this.hmI_Security1.Name = "hmI_Security1";
            this.hmI_Security1.Size = new System.Drawing.Size(772, 373);
            this.hmI_Security1.TabIndex = 149;
            this.hmI_Security1.Veri_iletisim = EvnoTix.Veri_Okuma_Yazma.Read_Only;
            // 
            // Security_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(1366, 600);
            this.Controls.Add(this.hmI_Security1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Security_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Guvenlik";
            this.ResumeLayout(false);

        }
		#endregion
    }
}
