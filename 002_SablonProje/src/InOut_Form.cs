/*
 * Sets up a borderless 1366x600 form with two read-only grid controls side by side, each under a
 * bold header label whose text is given for language IDs 1 and 2. The constructor calls
 * InitializeComponent, which pauses layout and grid initialization while properties are set, then
 * adds the controls and resumes.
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
    public class InOut_Form : Form
    {
        private EvnoTix.HMI_Kontrol.HMI_Label hmI_Label3;
        private EvnoTix.HMI_Kontrol.HMI_Label hmI_Label2;
        private EvnoTix.HMI_Kontrol.HMI_IOList hmI_IOList1;
        private EvnoTix.HMI_Kontrol.HMI_IOList hmI_IOList2;

        #region Constructors

        public InOut_Form()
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
        /// Never assigned in InitializeComponent, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Windows Forms Designer generated code
		
        private void InitializeComponent()
        {
            EvnoTix.HMI_Kontrol.HMI_Connect_Sanal hmI_Connect_Sanal2 = new EvnoTix.HMI_Kontrol.HMI_Connect_Sanal();
            EvnoTix.HMI_Kontrol.Language_Class language_Class3 = new EvnoTix.HMI_Kontrol.Language_Class();
            EvnoTix.HMI_Kontrol.Language_Class language_Class4 = new EvnoTix.HMI_Kontrol.Language_Class();
            EvnoTix.StatikText statikText2 = new EvnoTix.StatikText();
            EvnoTix.HMI_Kontrol.TextDegeri textDegeri4 = new EvnoTix.HMI_Kontrol.TextDegeri();
            EvnoTix.HMI_Kontrol.TextDegeri textDegeri5 = new EvnoTix.HMI_Kontrol.TextDegeri();
            EvnoTix.HMI_Kontrol.HMI_Connect_Sanal hmI_Connect_Sanal3 = new EvnoTix.HMI_Kontrol.HMI_Connect_Sanal();
            EvnoTix.StatikText statikText3 = new EvnoTix.StatikText();
            EvnoTix.HMI_Kontrol.TextDegeri textDegeri6 = new EvnoTix.HMI_Kontrol.TextDegeri();
            EvnoTix.HMI_Kontrol.TextDegeri textDegeri7 = new EvnoTix.HMI_Kontrol.TextDegeri();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.hmI_Label3 = new EvnoTix.HMI_Kontrol.HMI_Label();
            this.hmI_Label2 = new EvnoTix.HMI_Kontrol.HMI_Label();
            this.hmI_IOList1 = new EvnoTix.HMI_Kontrol.HMI_IOList();
            this.hmI_IOList2 = new EvnoTix.HMI_Kontrol.HMI_IOList();
            ((System.ComponentModel.ISupportInitialize)(this.hmI_IOList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmI_IOList2)).BeginInit();
            this.SuspendLayout();
            // 
            // hmI_Label3
            // 
            this.hmI_Label3.BackColor = System.Drawing.Color.Brown;
            this.hmI_Label3.BorderColor = System.Drawing.Color.Black;
            this.hmI_Label3.BorderSize = 0;
            this.hmI_Label3.BorderTipi = EvnoTix.Border_Tipi.Solid;
            this.hmI_Label3.Connect_Form_Adi = "MasterPage";
            this.hmI_Label3.Connect_Name = "hmI_Connect_General";
            this.hmI_Label3.Connect_Nesne_ID = "1";
            this.hmI_Label3.Connect_Nesnesi_MasterPage_de = true;
            hmI_Connect_Sanal2.Bulundugu_Form_Adi = "MasterPage";
            hmI_Connect_Sanal2.Connect_Nesne_Adi = "hmI_Connect_Genel";
            hmI_Connect_Sanal2.Design_Modda_Dosya_Adi = "220802_TelnoriaLang_Katlama_Test.exe";
            hmI_Connect_Sanal2.Design_Modda_Dosya_Yolu = "D:\\Dev\\Projeler_Yazilim\\MinotoSablon\\1280_720\\Sablon_Proje\\bin\\Debug";
            language_Class3.Language_ID = ((byte) (1));
            language_Class3.Language_Name = "Default";
            language_Class4.Language_ID = ((byte) (2));
            language_Class4.Language_Name = "English";
            hmI_Connect_Sanal2.Dil_Listesi = new EvnoTix.HMI_Kontrol.Language_Class[] {
        language_Class3,
        language_Class4};
            hmI_Connect_Sanal2.Nesne_ID = "283227606";
            hmI_Connect_Sanal2.Projedeki_Form_Listesi = new string[] {
        "Alarm_Form",
        "Alarm_Menu",
        "Ayarlar_Form",
        "Ayarlar_Menu",
        "Bilgi_Form",
        "Bilgi_Menu",
        "InOut_Form",
        "InOut_Menu",
        "Manuel_Form",
        "Manuel_Menu",
        "MasterPage",
        "Otomatik_Form",
        "Otomatik_Menu",
        "Sablon_Form"};
            hmI_Connect_Sanal2.secilen_Dil_ID = 1;
            hmI_Connect_Sanal2.Son_Eklenen_Dil_ID = ((byte) (2));
            hmI_Connect_Sanal2.TagList_DosyaAdi = "PrgConfig_283227606.dat";
            this.hmI_Label3.Connect_Sanal = hmI_Connect_Sanal2;
            this.hmI_Label3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.hmI_Label3.DataBindings = null;
            this.hmI_Label3.dinamik_Visibility_Enable = null;
            this.hmI_Label3.dinamikEnable_TagID = -100;
            this.hmI_Label3.dinamikKonum = null;
            this.hmI_Label3.dinamikKonum_X_TagID = -100;
            this.hmI_Label3.dinamikKonum_Y_TagID = -100;
            this.hmI_Label3.dinamikRenk = null;
            this.hmI_Label3.dinamikRenk_TagID = -100;
            this.hmI_Label3.dinamikVisibility_TagID = -100;
            this.hmI_Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (162)));
            this.hmI_Label3.ForeColor = System.Drawing.Color.White;
            this.hmI_Label3.Kaydetme_Yardimci = 1911422201;
            this.hmI_Label3.Location = new System.Drawing.Point(685, 18);
            this.hmI_Label3.Name = "hmI_Label3";
            this.hmI_Label3.Size = new System.Drawing.Size(610, 31);
            textDegeri4.Dil_ID = ((byte) (1));
            textDegeri4.Text = "ÇIKIŞLAR";
            textDegeri5.Dil_ID = ((byte) (2));
            textDegeri5.Text = "OUTPUTS";
            statikText2.textDegeri = new EvnoTix.HMI_Kontrol.TextDegeri[] {
        textDegeri4,
        textDegeri5};
            this.hmI_Label3.statikText = statikText2;
            this.hmI_Label3.TabIndex = 10;
            this.hmI_Label3.Test_Form_Ac = EvnoTix.Goruntulenme_Durumu.None;
            this.hmI_Label3.Text = "ÇIKIŞLAR";
            this.hmI_Label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hmI_Label3.Veri_iletisim = EvnoTix.Veri_Okuma_Yazma.Read_Only;
            // 
            // hmI_Label2
            // 
            this.hmI_Label2.BackColor = System.Drawing.Color.DarkTurquoise;
            this.hmI_Label2.BorderColor = System.Drawing.Color.Black;
            this.hmI_Label2.BorderSize = 0;
            this.hmI_Label2.BorderTipi = EvnoTix.Border_Tipi.Solid;
            this.hmI_Label2.Connect_Form_Adi = "MasterPage";
            this.hmI_Label2.Connect_Name = "hmI_Connect_General";
            this.hmI_Label2.Connect_Nesne_ID = "1";
            this.hmI_Label2.Connect_Nesnesi_MasterPage_de = true;
            hmI_Connect_Sanal3.Bulundugu_Form_Adi = "MasterPage";
            hmI_Connect_Sanal3.Connect_Nesne_Adi = "hmI_Connect_Genel";
            hmI_Connect_Sanal3.Design_Modda_Dosya_Adi = "220802_TelnoriaLang_Katlama_Test.exe";
            hmI_Connect_Sanal3.Design_Modda_Dosya_Yolu = "D:\\Dev\\Projeler_Yazilim\\MinotoSablon\\1280_720\\Sablon_Proje\\bin\\Debug";
            hmI_Connect_Sanal3.Dil_Listesi = new EvnoTix.HMI_Kontrol.Language_Class[] {
        language_Class3,
        language_Class4};
            hmI_Connect_Sanal3.Nesne_ID = "283227606";
            hmI_Connect_Sanal3.Projedeki_Form_Listesi = new string[] {
        "Alarm_Form",
        "Alarm_Menu",
        "Ayarlar_Form",
        "Ayarlar_Menu",
        "Bilgi_Form",
        "Bilgi_Menu",
        "InOut_Form",
        "InOut_Menu",
        "Manuel_Form",
        "Manuel_Menu",
        "MasterPage",
        "Otomatik_Form",
        "Otomatik_Menu",
        "Sablon_Form"};
            hmI_Connect_Sanal3.secilen_Dil_ID = 1;
            hmI_Connect_Sanal3.Son_Eklenen_Dil_ID = ((byte) (2));
            hmI_Connect_Sanal3.TagList_DosyaAdi = "PrgConfig_283227606.dat";
            this.hmI_Label2.Connect_Sanal = hmI_Connect_Sanal3;
            this.hmI_Label2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.hmI_Label2.DataBindings = null;
            this.hmI_Label2.dinamik_Visibility_Enable = null;
            this.hmI_Label2.dinamikEnable_TagID = -100;
            this.hmI_Label2.dinamikKonum = null;
            this.hmI_Label2.dinamikKonum_X_TagID = -100;
            this.hmI_Label2.dinamikKonum_Y_TagID = -100;
            this.hmI_Label2.dinamikRenk = null;
            this.hmI_Label2.dinamikRenk_TagID = -100;
            this.hmI_Label2.dinamikVisibility_TagID = -100;
            this.hmI_Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (162)));
            this.hmI_Label2.ForeColor = System.Drawing.Color.Black;
            this.hmI_Label2.Kaydetme_Yardimci = 250878737;
            this.hmI_Label2.Location = new System.Drawing.Point(69, 18);
            this.hmI_Label2.Name = "hmI_Label2";
            this.hmI_Label2.Size = new System.Drawing.Size(606, 31);
            textDegeri6.Dil_ID = ((byte) (1));
            textDegeri6.Text = "GİRİŞLER";
            textDegeri7.Dil_ID = ((byte) (2));
            textDegeri7.Text = "INPUTS";
            statikText3.textDegeri = new EvnoTix.HMI_Kontrol.TextDegeri[] {
        textDegeri6,
        textDegeri7};
            this.hmI_Label2.statikText = statikText3;
            this.hmI_Label2.TabIndex = 11;
            this.hmI_Label2.Test_Form_Ac = EvnoTix.Goruntulenme_Durumu.None;
            this.hmI_Label2.Text = "GİRİŞLER";
            this.hmI_Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hmI_Label2.Veri_iletisim = EvnoTix.Veri_Okuma_Yazma.Read_Only;
            // 
            // hmI_IOList1
            // 
            this.hmI_IOList1.AllowUserToAddRows = false;
            this.hmI_IOList1.AllowUserToDeleteRows = false;
            this.hmI_IOList1.AllowUserToResizeColumns = false;
            this.hmI_IOList1.AllowUserToResizeRows = false;
            this.hmI_IOList1.BorderColor = System.Drawing.Color.Black;
            this.hmI_IOList1.BorderSize = 1;
            this.hmI_IOList1.BorderTipi = EvnoTix.Border_Tipi.Solid;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.hmI_IOList1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.hmI_IOList1.ColumnHeadersHeight = 40;
            this.hmI_IOList1.Connect_Form_Adi = null;
            this.hmI_IOList1.Connect_Name = null;
            this.hmI_IOList1.Connect_Nesne_ID = null;
            this.hmI_IOList1.Connect_Nesnesi_MasterPage_de = false;
            this.hmI_IOList1.Connect_Sanal = null;
            this.hmI_IOList1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.hmI_IOList1.DataBindings = null;
            this.hmI_IOList1.DesignModda_Secili_IO_Satiri = 0;
            this.hmI_IOList1.dinamik_Visibility_Enable = null;
            this.hmI_IOList1.dinamikEnable_TagID = -100;
            this.hmI_IOList1.dinamikKonum = null;
            this.hmI_IOList1.dinamikKonum_X_TagID = -100;
            this.hmI_IOList1.dinamikKonum_Y_TagID = -100;
            this.hmI_IOList1.dinamikVisibility_TagID = -100;
            this.hmI_IOList1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.hmI_IOList1.ioListesi = null;
            this.hmI_IOList1.Kaydetme_Yardimci = 0;
            this.hmI_IOList1.Kontrol_Zamani = ((short) (300));
            this.hmI_IOList1.Location = new System.Drawing.Point(69, 56);
            this.hmI_IOList1.MultiSelect = false;
            this.hmI_IOList1.Name = "hmI_IOList1";
            this.hmI_IOList1.ReadOnly = true;
            this.hmI_IOList1.RowHeadersVisible = false;
            this.hmI_IOList1.RowTemplate.Height = 45;
            this.hmI_IOList1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.hmI_IOList1.Size = new System.Drawing.Size(605, 512);
            this.hmI_IOList1.TabIndex = 12;
            this.hmI_IOList1.TagID =  - 100;
            this.hmI_IOList1.Text = "";
            this.hmI_IOList1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hmI_IOList1.Veri_iletisim = EvnoTix.Veri_Okuma_Yazma.Read_Only;
            // 
            // hmI_IOList2
            // 
            this.hmI_IOList2.AllowUserToAddRows = false;
            this.hmI_IOList2.AllowUserToDeleteRows = false;
            this.hmI_IOList2.AllowUserToResizeColumns = false;
            this.hmI_IOList2.AllowUserToResizeRows = false;
            this.hmI_IOList2.BorderColor = System.Drawing.Color.Black;
            this.hmI_IOList2.BorderSize = 1;
            this.hmI_IOList2.BorderTipi = EvnoTix.Border_Tipi.Solid;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.hmI_IOList2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.hmI_IOList2.ColumnHeadersHeight = 40;
            this.hmI_IOList2.Connect_Form_Adi = null;
            this.hmI_IOList2.Connect_Name = null;
            this.hmI_IOList2.Connect_Nesne_ID = null;
            this.hmI_IOList2.Connect_Nesnesi_MasterPage_de = false;
            this.hmI_IOList2.Connect_Sanal = null;
            this.hmI_IOList2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.hmI_IOList2.DataBindings = null;
            this.hmI_IOList2.DesignModda_Secili_IO_Satiri = 0;
            this.hmI_IOList2.dinamik_Visibility_Enable = null;
            this.hmI_IOList2.dinamikEnable_TagID = -100;
            this.hmI_IOList2.dinamikKonum = null;
            this.hmI_IOList2.dinamikKonum_X_TagID = -100;
            this.hmI_IOList2.dinamikKonum_Y_TagID = -100;
            this.hmI_IOList2.dinamikVisibility_TagID = -100;
            this.hmI_IOList2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.hmI_IOList2.ioListesi = null;
            this.hmI_IOList2.Kaydetme_Yardimci = 0;
            this.hmI_IOList2.Kontrol_Zamani = ((short) (300));
            this.hmI_IOList2.Location = new System.Drawing.Point(685, 56);
            this.hmI_IOList2.MultiSelect = false;
            this.hmI_IOList2.Name = "hmI_IOList2";
            this.hmI_IOList2.ReadOnly = true;
            this.hmI_IOList2.RowHeadersVisible = false;
            this.hmI_IOList2.RowTemplate.Height = 45;
            this.hmI_IOList2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.hmI_IOList2.Size = new System.Drawing.Size(610, 512);
            this.hmI_IOList2.TabIndex = 12;
            this.hmI_IOList2.TagID = -100;
            this.hmI_IOList2.Text = "";
            this.hmI_IOList2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hmI_IOList2.Veri_iletisim = EvnoTix.Veri_Okuma_Yazma.Read_Only;
            // 
            // InOut_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(1366, 600);
            this.Controls.Add(this.hmI_IOList2);
            this.Controls.Add(this.hmI_IOList1);
            this.Controls.Add(this.hmI_Label3);
            this.Controls.Add(this.hmI_Label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "InOut_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "InOut";
            ((System.ComponentModel.ISupportInitialize)(this.hmI_IOList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmI_IOList2)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
    }
}
