using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EvnoTix.Genel_Formlar.Ayar_Araclari
{
    public class GrafikLine_GelismisOzellik_Form : System.Windows.Forms.Form
    {
		public ISolraRo_Control Nesne;
		public EvnoTix.HMI_Kontrol.HMI_Grafik_Line Nesne_Grafik_Line;
		private EvnoTix.HMI_Kontrol.HMI_Grafik_Line Nesne_Grafik_Line_Kopya;


		List<Grafik_Line_Veri_Sinifi> cizgiVerileriList = new List<Grafik_Line_Veri_Sinifi>();
		List<Grafik_Line_SabitSinirCizgi_Sinifi> sabitCizgiVerileriList = new List<Grafik_Line_SabitSinirCizgi_Sinifi>();

		#region Grafik_Line_Veri_Sinifi

		private void YEksenicizgisiDatagridiGuncelle()
		{
			dataGridView_yEkseni.Rows.Clear();
			object[] y;
			Grafik_Line_Veri_Sinifi yec ;

			for (int j = 0; j < cizgiVerileriList.Count; j++)
			{
                yec = cizgiVerileriList[j];
				y = new object[] { yec.indeks, yec.CizgiAciklama.Dil_To_TextDegeri(Nesne.Connect.Secilen_Dil_ID), yec.CizgiRengi.ToString().Replace(EvnoTix_Sayac.bz.fsu(), EvnoTix_Sayac.bz.dlz()), yec.CizgiKalinligi.ToString()};
				int index = dataGridView_yEkseni.Rows.Add(y);

				dataGridView_yEkseni.Rows[index].Cells[2].Style.BackColor = yec.CizgiRengi;
				int izgi_renk = (Tools.Color_To_RGBConverter(yec.CizgiRengi)[0] + Tools.Color_To_RGBConverter(yec.CizgiRengi)[1] + Tools.Color_To_RGBConverter(yec.CizgiRengi)[2]) / 3;
				if (izgi_renk < 128)
					dataGridView_yEkseni.Rows[index].Cells[2].Style.ForeColor = Color.White;
				else
					dataGridView_yEkseni.Rows[index].Cells[2].Style.ForeColor = Color.Black;

			}


		}

		#endregion

		#region Grafik_Line_SabitSinirCizgi_Sinifi

		private void SabitCizgiDatagridiGuncelle()
		{
			dataGridView_SabitDeger.Rows.Clear();
			object[] y;
            Grafik_Line_SabitSinirCizgi_Sinifi yec ;

			for (int j = 0; j < sabitCizgiVerileriList.Count; j++)
			{
                yec = sabitCizgiVerileriList[j];
				y = new object[] { yec.indeks, yec.SabitCizgiAciklama.Dil_To_TextDegeri(Nesne.Connect.Secilen_Dil_ID), yec.SabitCizgiRengi.ToString().Replace(EvnoTix_Sayac.bz.fsu(), EvnoTix_Sayac.bz.dlz()), yec.SabitCizgiKalinligi.ToString() };
				int index = dataGridView_SabitDeger.Rows.Add(y);

				dataGridView_SabitDeger.Rows[index].Cells[2].Style.BackColor = yec.SabitCizgiRengi;
				int izgi_renk = (Tools.Color_To_RGBConverter(yec.SabitCizgiRengi)[0] + Tools.Color_To_RGBConverter(yec.SabitCizgiRengi)[1] + Tools.Color_To_RGBConverter(yec.SabitCizgiRengi)[2]) / 3;
				if (izgi_renk < 128)
					dataGridView_SabitDeger.Rows[index].Cells[2].Style.ForeColor = Color.White;
				else
					dataGridView_SabitDeger.Rows[index].Cells[2].Style.ForeColor = Color.Black;
			}


		}



        private void sabitCizgi_Secim_Radio_Checked(object sender, EventArgs e)
        {
            lblSabitTag.Visible = btnSabitTagSec.Visible = rbSabitTagListden.Checked;
        }

        private void sabitCizgi_ElleGir_Radio_Checked(object sender, EventArgs e)
        {
            nupSabitDeger.Visible = rbSabitDeger.Checked;
            if (dataGridView_SabitDeger.SelectedRows.Count == 0)
                return;
            if (dataGridView_SabitDeger.Rows.Count == 0)
                return;
            if (Nesne.Connect == null)
                return;
            if (sabitCizgiVerileriList.Count == 0)
                return;


            int selec = dataGridView_SabitDeger.SelectedRows[0].Index;


            if (rbSabitDeger.Checked)
            {
                sabitCizgiVerileriList[selec].sabitSinirDegeri_DegerTipi = SabitSinirDegeri_DegerTipi.Sabit_Deger;
                sabitCizgiVerileriList[selec].sabitSinirCizgi_VeriKaynagi_TagID = Tools.Bos_TagID;
            }
            else
            {
                sabitCizgiVerileriList[selec].sabitSinirDegeri_DegerTipi = SabitSinirDegeri_DegerTipi.Degeri_TagListden_Al;
            }


        }


		#endregion


		#region Genel Ekran İkonları Degiskenleri

		public GrafikLine_GelismisOzellik_Form()
		{


			InitializeComponent();


		}


		private void duzenlenenGrafik_Load(object sender, EventArgs e)
		{

			if (Nesne == null || Nesne.Connect == null)
			{
				this.Close();
			}
			else
			{
				if (! (Nesne is EvnoTix.HMI_Kontrol.HMI_Grafik_Line  ))
				{
					this.Close();
				}
				else
				{
                    Nesne_Grafik_Line = (EvnoTix.HMI_Kontrol.HMI_Grafik_Line  )Nesne; 
					this.Text = EvnoTix_Sayac.bz.fvy() + Nesne.Name;
                    Nesne_Grafik_Line_Kopya = new EvnoTix.HMI_Kontrol.HMI_Grafik_Line();

                    // Sabit değer kutusu, etiket ve tag seç düğmesiyle aynı yere gelir
                    nupSabitDeger.Left = 8;
                    nupSabitDeger.Top = 13;
                    // Sabit aralık ve tag listesi grupları üst üste
                    grpSabitDeger.Location = new Point(6, 95);
                    grpTagListden.Location = new Point(6, 95);
                    lblTagVeriAdedi.Top = 25;
                    btnVeriAdediTagSec.Top = 14;
                    lblVeriAdediTag.Top = 14;
                    lblVeriAdediSabit.Top = 25;
                    nupVeriAdedi.Top = 14;

					#region Genel Ayarlar
                    Nesne_Grafik_Line_Kopya.Kaydetme_Adi = Nesne_Grafik_Line.Kaydetme_Adi;
                    chkVerileriKaydet.Checked = Nesne_Grafik_Line.VerileriKaydet;
                    txtKaydetmeAdi.Visible = Nesne_Grafik_Line.VerileriKaydet;
                    txtKaydetmeAdi.Text = Nesne_Grafik_Line_Kopya.Kaydetme_Adi;
					#endregion

					#region Grafik Gösterim
					Nesne_Grafik_Line_Kopya.xEkseni_Gosterim_Tipi = Nesne_Grafik_Line.xEkseni_Gosterim_Tipi;
                    Nesne_Grafik_Line_Kopya.xEkseni_Gosterim_VeriKaynagi = Nesne_Grafik_Line.xEkseni_Gosterim_VeriKaynagi;
					
					Nesne_Grafik_Line_Kopya.SabitGosterim_GosterimAraligi_Min = Nesne_Grafik_Line.SabitGosterim_GosterimAraligi_Min;
					Nesne_Grafik_Line_Kopya.SabitGosterim_GosterimAraligi_Max = Nesne_Grafik_Line.SabitGosterim_GosterimAraligi_Max;
					Nesne_Grafik_Line_Kopya.VeriAdedi_SabitDeger_HareketliGosterim = Nesne_Grafik_Line.VeriAdedi_SabitDeger_HareketliGosterim;
					
					Nesne_Grafik_Line_Kopya.TagListden_Al_SabitGosterim_Min_TagID = Nesne_Grafik_Line.TagListden_Al_SabitGosterim_Min_TagID;
					Nesne_Grafik_Line_Kopya.TagListden_Al_SabitGosterim_Max_TagID = Nesne_Grafik_Line.TagListden_Al_SabitGosterim_Max_TagID;
					Nesne_Grafik_Line_Kopya.TagListden_Al_HareketliGosterim_VeriAdedi_TagID = Nesne_Grafik_Line.TagListden_Al_HareketliGosterim_VeriAdedi_TagID;
                    
					Nesne_Grafik_Line_Kopya.grafik_Cizmeye_Basla_TagID = Nesne_Grafik_Line.grafik_Cizmeye_Basla_TagID;
					Nesne_Grafik_Line_Kopya.grafik_Cizmeye_Baslandi_TagID = Nesne_Grafik_Line.grafik_Cizmeye_Baslandi_TagID;
					Nesne_Grafik_Line_Kopya.grafik_Cizmeyi_Bitir_TagID = Nesne_Grafik_Line.grafik_Cizmeyi_Bitir_TagID;
					Nesne_Grafik_Line_Kopya.xEkseni_VeriKaynagi_TagID = Nesne_Grafik_Line.xEkseni_VeriKaynagi_TagID;

					if (Nesne_Grafik_Line.xEkseni_Gosterim_Tipi==Gosterim_Tipi.Hareketli_Gosterim)
					{
                        rbHareketliGosterim.Checked  = true;
                        eksenGosterimAyarlari2_CheckedChange(null, null);
                    }
                    else
                    {
                        rbSabitAralikGosterim.Checked  = true;
                        eksenGosterimAyarlari_CheckedChange(null, null);
                    }

                    if (Nesne_Grafik_Line.xEkseni_Gosterim_VeriKaynagi==Deger_VeriKaynagi.Degeri_TagListden_Al)
					{
                        rbVeriKaynagiTagList.Checked  = true;
                        xVeriKaynagi2_CheckedChange(null, null);
                    }
                    else
                    {
                        rbVeriKaynagiSabit.Checked  = true;
                        xVeriKaynagi_CheckedChange(null, null);
                    }


                    nupGosterimMin.Value = Convert.ToDecimal(Nesne_Grafik_Line.SabitGosterim_GosterimAraligi_Min);
                    nupGosterimMax.Value = Convert.ToDecimal(Nesne_Grafik_Line.SabitGosterim_GosterimAraligi_Max);
                    nupVeriAdedi.Value = Convert.ToDecimal(Nesne_Grafik_Line.VeriAdedi_SabitDeger_HareketliGosterim);

					EvnoTix.HMI_Kontrol.PLCTag plc_tagg = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, Nesne_Grafik_Line.TagListden_Al_SabitGosterim_Min_TagID);
					if (plc_tagg != null) lblMinTag.Text = plc_tagg.tagAddress;
					plc_tagg = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, Nesne_Grafik_Line.TagListden_Al_SabitGosterim_Max_TagID);
					if (plc_tagg != null) lblMaxTag.Text = plc_tagg.tagAddress;
					plc_tagg = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, Nesne_Grafik_Line.TagListden_Al_HareketliGosterim_VeriAdedi_TagID);
					if (plc_tagg != null) lblVeriAdediTag.Text = plc_tagg.tagAddress;
					plc_tagg = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, Nesne_Grafik_Line.grafik_Cizmeye_Basla_TagID);
					if (plc_tagg != null) lblCizmeyeBaslaTag.Text = plc_tagg.tagAddress;
					plc_tagg = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, Nesne_Grafik_Line.grafik_Cizmeye_Baslandi_TagID);
					if (plc_tagg != null) lblCizmeyeBaslandiTag.Text = plc_tagg.tagAddress;
					
					plc_tagg = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, Nesne_Grafik_Line.grafik_Cizmeyi_Bitir_TagID);
					if (plc_tagg != null) lblCizimiBitirTag.Text = plc_tagg.tagAddress;

                    plc_tagg = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, Nesne_Grafik_Line.xEkseni_VeriKaynagi_TagID);
                    if (plc_tagg == null ) lblxEkseniTag.Text = EvnoTix_Sayac.bz.dlz();
                    else lblxEkseniTag.Text = plc_tagg.tagAddress;
					switch (Nesne_Grafik_Line.VeriKaynagi_Veri_Alma_Hizi_ms)
					{
						case 1:
							cmbVeriAlmaHizi.SelectedIndex = 0;break;
						case 100:
							cmbVeriAlmaHizi.SelectedIndex=1;break;
						case 250:
							cmbVeriAlmaHizi.SelectedIndex=2;break;
						case 500:
							cmbVeriAlmaHizi.SelectedIndex=3;break;
						case 1000:
							cmbVeriAlmaHizi.SelectedIndex=4;break;
						case 2500:
							cmbVeriAlmaHizi.SelectedIndex=5;break;
						case 5000:
							cmbVeriAlmaHizi.SelectedIndex=6;break;
						case 10000:
							cmbVeriAlmaHizi.SelectedIndex = 7; break;
						default:
							cmbVeriAlmaHizi.SelectedIndex=-1;break;
					}

					#endregion

					#region Y Eksen Cizgisi(ayarlari)
					cizgiVerileriList.Clear();
					if (Nesne_Grafik_Line.CizgiVerileri != null)
						for (int i = 0; i < Nesne_Grafik_Line.CizgiVerileri.Length; i++)
						{
                            Grafik_Line_Veri_Sinifi te = new Grafik_Line_Veri_Sinifi();
							te.Connect = Nesne_Grafik_Line.CizgiVerileri[i].Connect;
							te.CizgiKalinligi = Nesne_Grafik_Line.CizgiVerileri[i].CizgiKalinligi;
							te.CizgiRengi = Nesne_Grafik_Line.CizgiVerileri[i].CizgiRengi;
							te.indeks = Nesne_Grafik_Line.CizgiVerileri[i].indeks;
							te.yEkseni_VeriKaynagi_TagID = Nesne_Grafik_Line.CizgiVerileri[i].yEkseni_VeriKaynagi_TagID;
							te.CizgiAciklama =(StatikText)Nesne_Grafik_Line.CizgiVerileri[i].CizgiAciklama.Clone() ;
							cizgiVerileriList.Add(te);

						}
                    YEksenicizgisiDatagridiGuncelle();
					#endregion

					#region Sabit Cizgi(ayarlari)
					sabitCizgiVerileriList.Clear();
					if (Nesne_Grafik_Line.SabitSinirCizgiVerileri != null)
						try
						{
							for (int i = 0; i < Nesne_Grafik_Line.SabitSinirCizgiVerileri.Length; i++)
							{
                                Grafik_Line_SabitSinirCizgi_Sinifi ve = new Grafik_Line_SabitSinirCizgi_Sinifi();
								ve.Connect = Nesne_Grafik_Line.SabitSinirCizgiVerileri[i].Connect;
								ve.SabitCizgiKalinligi = Nesne_Grafik_Line.SabitSinirCizgiVerileri[i].SabitCizgiKalinligi;
								ve.SabitCizgiRengi = Nesne_Grafik_Line.SabitSinirCizgiVerileri[i].SabitCizgiRengi;
								ve.indeks = Nesne_Grafik_Line.SabitSinirCizgiVerileri[i].indeks;
								ve.sabitSinirDegeri_DegerTipi = Nesne_Grafik_Line.SabitSinirCizgiVerileri[i].sabitSinirDegeri_DegerTipi;
								ve.sabitSinirCizgi_VeriKaynagi_TagID = Nesne_Grafik_Line.SabitSinirCizgiVerileri[i].sabitSinirCizgi_VeriKaynagi_TagID;
								ve.sabitSinirCizgi_VeriKaynagi_SabitDeger = Nesne_Grafik_Line.SabitSinirCizgiVerileri[i].sabitSinirCizgi_VeriKaynagi_SabitDeger;
								ve.SabitCizgi_yEksenDegeri = Nesne_Grafik_Line.SabitSinirCizgiVerileri[i].SabitCizgi_yEksenDegeri;
								ve.SabitCizgiAciklama = (StatikText)Nesne_Grafik_Line.SabitSinirCizgiVerileri[i].SabitCizgiAciklama.Clone();
								sabitCizgiVerileriList.Add(ve);

							}
						}
						catch (Exception ex)
						{
							MessageBox.Show(ex.Message);
						}

					SabitCizgiDatagridiGuncelle();
					#endregion


				}
			}

		}





        private void btnxEkseninTagSec_Click(object sender, EventArgs e)
        {
            if (Nesne.Connect == null) return;

            if (this.DesignMode)
            {
                Nesne.Connect.DesignModda_BaslangicVerileri();
            }

            _Tag_Secimi_Form fr = new _Tag_Secimi_Form();
            if (Nesne_Grafik_Line_Kopya.xEkseni_VeriKaynagi_TagID == Tools.Bos_TagID)
                fr.Secili_Tag_ID = Nesne.Connect.Secilen_SonTag;
            else
                fr.Secili_Tag_ID = Nesne_Grafik_Line_Kopya.xEkseni_VeriKaynagi_TagID;

            fr.Sec_Tiklandi = false;
            fr.hmi_Connect = Nesne.Connect;
            fr.Bos_TagSec_Aktif = true;
            fr.ShowDialog();

            if (fr.Sec_Tiklandi)
            {
                Nesne.Connect.Secilen_SonTag = fr.Secili_Tag_ID;
                EvnoTix.HMI_Kontrol.PLCTag plc_tagg = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, fr.Secili_Tag_ID);
                if (fr.Secili_Tag_ID==Tools.Bos_TagID)
                {
                    plc_tagg= null;
                    Nesne_Grafik_Line_Kopya.xEkseni_VeriKaynagi_TagID = fr.Secili_Tag_ID;
                }

                if (plc_tagg == null) lblxEkseniTag.Text = EvnoTix_Sayac.bz.fth();
                else
                {
                    lblxEkseniTag.Text = plc_tagg.tagAddress;
                    Nesne_Grafik_Line_Kopya.xEkseni_VeriKaynagi_TagID = fr.Secili_Tag_ID;
                }
            }

        }

        private void btnUygula_Click(object sender, EventArgs e)
        {
            if (Nesne_Grafik_Line  != null)
			{
                Nesne_Grafik_Line.xEkseni_VeriKaynagi_TagID = Nesne_Grafik_Line_Kopya.xEkseni_VeriKaynagi_TagID;

                Nesne_Grafik_Line.VeriKaynagi_Veri_Alma_Hizi_ms = Nesne_Grafik_Line_Kopya.VeriKaynagi_Veri_Alma_Hizi_ms;

                #region Genel Ayarlar
                Nesne_Grafik_Line.VerileriKaydet = Nesne_Grafik_Line_Kopya.VerileriKaydet; 

                #endregion


                #region Grafik Gösterim
                Nesne_Grafik_Line.xEkseni_Gosterim_Tipi = Nesne_Grafik_Line_Kopya.xEkseni_Gosterim_Tipi;
                Nesne_Grafik_Line.xEkseni_Gosterim_VeriKaynagi = Nesne_Grafik_Line_Kopya.xEkseni_Gosterim_VeriKaynagi;

                Nesne_Grafik_Line.SabitGosterim_GosterimAraligi_Min = Nesne_Grafik_Line_Kopya.SabitGosterim_GosterimAraligi_Min;
                Nesne_Grafik_Line.SabitGosterim_GosterimAraligi_Max = Nesne_Grafik_Line_Kopya.SabitGosterim_GosterimAraligi_Max;
                Nesne_Grafik_Line.VeriAdedi_SabitDeger_HareketliGosterim = Nesne_Grafik_Line_Kopya.VeriAdedi_SabitDeger_HareketliGosterim;


                Nesne_Grafik_Line.TagListden_Al_SabitGosterim_Min_TagID = Nesne_Grafik_Line_Kopya.TagListden_Al_SabitGosterim_Min_TagID;
                Nesne_Grafik_Line.TagListden_Al_SabitGosterim_Max_TagID = Nesne_Grafik_Line_Kopya.TagListden_Al_SabitGosterim_Max_TagID;
                Nesne_Grafik_Line.TagListden_Al_HareketliGosterim_VeriAdedi_TagID = Nesne_Grafik_Line_Kopya.TagListden_Al_HareketliGosterim_VeriAdedi_TagID;

                Nesne_Grafik_Line.grafik_Cizmeye_Basla_TagID = Nesne_Grafik_Line_Kopya.grafik_Cizmeye_Basla_TagID;
                Nesne_Grafik_Line.grafik_Cizmeye_Baslandi_TagID = Nesne_Grafik_Line_Kopya.grafik_Cizmeye_Baslandi_TagID;
                Nesne_Grafik_Line.grafik_Cizmeyi_Bitir_TagID = Nesne_Grafik_Line_Kopya.grafik_Cizmeyi_Bitir_TagID;

                #endregion


                #region Cizgi Verileri
                /// cizgi ve sabit dataları için bu değişkenlere yüklenmesi gerekiyor. (Points Tag girildiğinde Serie çizimi için)
                Nesne_Grafik_Line.CizgiVerileri = new Grafik_Line_Veri_Sinifi[cizgiVerileriList.Count];
				Nesne_Grafik_Line.Kaydetme_Adi = Nesne_Grafik_Line_Kopya.Kaydetme_Adi;
                for (int i = 0; i < cizgiVerileriList.Count; i++)
				{
					Nesne_Grafik_Line.CizgiVerileri[i] = cizgiVerileriList[i];
				}

				Nesne_Grafik_Line.SabitSinirCizgiVerileri = new Grafik_Line_SabitSinirCizgi_Sinifi[sabitCizgiVerileriList.Count];
				for (int i = 0; i < sabitCizgiVerileriList.Count; i++)
				{
					Nesne_Grafik_Line.SabitSinirCizgiVerileri[i] = sabitCizgiVerileriList[i];
				}
				#endregion
 
			}

			this.Close();
        }

        private void grafikTagListSec_Click(object sender, EventArgs e)
        {
            if (Nesne.Connect == null) return;

            if (this.DesignMode)
            {
                Nesne.Connect.DesignModda_BaslangicVerileri();
            }

            _Tag_Secimi_Form fr = new _Tag_Secimi_Form();
            fr.Secili_Tag_ID = Tools.Bos_TagID;
            fr.Sec_Tiklandi = false;
            fr.hmi_Connect = Nesne.Connect;
            fr.Bos_TagSec_Aktif = true;
            fr.ShowDialog();

            if (fr.Sec_Tiklandi)
            {
                Nesne.Connect.Secilen_SonTag = fr.Secili_Tag_ID;
                EvnoTix.HMI_Kontrol.PLCTag plc_tagg = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, fr.Secili_Tag_ID);
                if (fr.Secili_Tag_ID == Tools.Bos_TagID)
                {
                    plc_tagg = null;
                    lblGrafikTag.Tag = fr.Secili_Tag_ID;
                    if (dataGridView_yEkseni.SelectedRows.Count>0) cizgiVerileriList[dataGridView_yEkseni.SelectedRows[0].Index].yEkseni_VeriKaynagi_TagID  = fr.Secili_Tag_ID ;
					propertyGrid1.Refresh();

				}

                if (plc_tagg == null) lblGrafikTag.Text = EvnoTix_Sayac.bz.fth();
                else
                {
                    lblGrafikTag.Text = plc_tagg.tagAddress;
                    lblGrafikTag.Tag = fr.Secili_Tag_ID;
					if (dataGridView_yEkseni.SelectedRows.Count > 0) cizgiVerileriList[dataGridView_yEkseni.SelectedRows[0].Index].yEkseni_VeriKaynagi_TagID = fr.Secili_Tag_ID;
					propertyGrid1.Refresh();

				}
            }

        }

        private void btnSabitTagListSec_Click(object sender, EventArgs e)
        {
            if (Nesne.Connect == null) return;

            if (this.DesignMode)
            {
                Nesne.Connect.DesignModda_BaslangicVerileri();
            }

            _Tag_Secimi_Form fr = new _Tag_Secimi_Form();
            fr.Secili_Tag_ID = Tools.Bos_TagID;
            fr.Sec_Tiklandi = false;
            fr.hmi_Connect = Nesne.Connect;
            fr.Bos_TagSec_Aktif = true;
            fr.ShowDialog();

            if (fr.Sec_Tiklandi)
            {
                Nesne.Connect.Secilen_SonTag = fr.Secili_Tag_ID;
                EvnoTix.HMI_Kontrol.PLCTag plc_tagg = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, fr.Secili_Tag_ID);
                if (fr.Secili_Tag_ID == Tools.Bos_TagID)
                {
                    plc_tagg = null;
                    lblSabitTag.Tag = fr.Secili_Tag_ID;
					if (dataGridView_SabitDeger.SelectedRows.Count > 0) sabitCizgiVerileriList[dataGridView_SabitDeger.SelectedRows[0].Index].sabitSinirCizgi_VeriKaynagi_TagID = fr.Secili_Tag_ID;
					propertyGrid2.Refresh();
				}

                if (plc_tagg == null) lblSabitTag.Text = EvnoTix_Sayac.bz.fth();
                else
                {
                    lblSabitTag.Text = plc_tagg.tagAddress;
                    lblSabitTag.Tag = fr.Secili_Tag_ID;
					if (dataGridView_SabitDeger.SelectedRows.Count > 0) sabitCizgiVerileriList[dataGridView_SabitDeger.SelectedRows[0].Index].sabitSinirCizgi_VeriKaynagi_TagID = fr.Secili_Tag_ID;
					propertyGrid2.Refresh();

				}
            }

        }

        private void cmbVeriAlmaHizi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbVeriAlmaHizi.SelectedItem!=null  && cmbVeriAlmaHizi.Items.Count>0)
			{
				switch (cmbVeriAlmaHizi.SelectedIndex)
				{
					case 0:
						Nesne_Grafik_Line_Kopya.VeriKaynagi_Veri_Alma_Hizi_ms = 1;
						break;
					case 1:
						Nesne_Grafik_Line_Kopya.VeriKaynagi_Veri_Alma_Hizi_ms = 100;
						break;
					case 2:
						Nesne_Grafik_Line_Kopya.VeriKaynagi_Veri_Alma_Hizi_ms = 250;
						break;
					case 3:
						Nesne_Grafik_Line_Kopya.VeriKaynagi_Veri_Alma_Hizi_ms = 500;
						break;
					case 4:
						Nesne_Grafik_Line_Kopya.VeriKaynagi_Veri_Alma_Hizi_ms = 1000;
						break;
					case 5:
						Nesne_Grafik_Line_Kopya.VeriKaynagi_Veri_Alma_Hizi_ms = 2500;
						break;
					case 6:
						Nesne_Grafik_Line_Kopya.VeriKaynagi_Veri_Alma_Hizi_ms = 5000;
						break;

					case 7:
						Nesne_Grafik_Line_Kopya.VeriKaynagi_Veri_Alma_Hizi_ms = 10000;
						break;
					default:
						Nesne_Grafik_Line_Kopya.VeriKaynagi_Veri_Alma_Hizi_ms = 1;
						break;
				}

			}
        }

        private void chkVerileriKaydet_CheckedChanged(object sender, EventArgs e)
        {
            Nesne_Grafik_Line_Kopya.VerileriKaydet = chkVerileriKaydet.Checked;
            txtKaydetmeAdi.Visible = chkVerileriKaydet.Checked;
        }

		#endregion

		#region Y Ekseni Çizgileri İşlemleri

		#region dataGridView_yeksenicizgisi_ayarlari

        private void btnYEkseniEkle_Click(object sender, EventArgs e)
        {
            Grafik_Line_Veri_Sinifi ne = new Grafik_Line_Veri_Sinifi();
			ne.Connect = Nesne.Connect;
			ne.CizgiAciklama = new StatikText();
			ne.CizgiAciklama.textDegeri = new EvnoTix.HMI_Kontrol.TextDegeri[Nesne.Connect.Dil_Listesi.Length];
			ne.CizgiAciklama.textDegeri[Nesne.Connect.Secilen_Dil_ID] = new EvnoTix.HMI_Kontrol.TextDegeri();
			ne.CizgiAciklama.textDegeri[Nesne.Connect.Secilen_Dil_ID].Text = EvnoTix_Sayac.bz.fvz();
			ne.CizgiAciklama.textDegeri[Nesne.Connect.Secilen_Dil_ID].Dil_ID = Nesne.Connect.Secilen_Dil_ID;

			ne.CizgiKalinligi = 8;
			ne.CizgiRengi = System.Drawing.Color.Navy;
			ne.yEkseni_VeriKaynagi_TagID = Tools.Bos_TagID;
			
			if (dataGridView_yEkseni.Rows.Count==0) ne.indeks = 0 ;
			else ne.indeks = Convert.ToInt32(Tools.DataGrid_Sutundaki_Maksimum_Deger(dataGridView_yEkseni, EvnoTix_Sayac.bz.fwa()))+1;

			cizgiVerileriList.Add(ne);
			YEksenicizgisiDatagridiGuncelle();
			dataGridView_yEkseni.Rows[dataGridView_yEkseni.Rows.Count - 1].Selected = true;
			dataGridView_yEkseni.Select();

			lblGrafikTag.Tag = EvnoTix_Sayac.bz.eyf();
			lblGrafikTag.Text = EvnoTix_Sayac.bz.fwb();
        }

        private void dataGridView_yeksenicizgisi_ayarlari_SelectionChanged(object sender, EventArgs e)
        {
			if (dataGridView_yEkseni.SelectedRows.Count == 0)
				return;
			if (dataGridView_yEkseni.Rows.Count == 0)
				return;
			if (Nesne.Connect == null)
				return;
			dataGridView_yEkseni.SelectedRows[0].Cells[2].Style.SelectionBackColor = dataGridView_yEkseni.SelectedRows[0].Cells[2].Style.BackColor;
			dataGridView_yEkseni.SelectedRows[0].Cells[2].Style.SelectionForeColor = dataGridView_yEkseni.SelectedRows[0].Cells[2].Style.ForeColor;

            if (dataGridView_yEkseni.SelectedRows.Count > 0)
            {
                propertyGrid1.SelectedObject = cizgiVerileriList[dataGridView_yEkseni.SelectedRows[0].Index];
                lblGrafikTag.Tag = cizgiVerileriList[dataGridView_yEkseni.SelectedRows[0].Index].yEkseni_VeriKaynagi_TagID;
                EvnoTix.HMI_Kontrol.PLCTag plc_tagg = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, cizgiVerileriList[dataGridView_yEkseni.SelectedRows[0].Index].yEkseni_VeriKaynagi_TagID);
                if (plc_tagg != null) lblGrafikTag.Text = plc_tagg.tagAddress;
				else lblGrafikTag.Text = EvnoTix_Sayac.bz.fwb(); 
            }

        }

        private void propertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            int selec = dataGridView_yEkseni.SelectedRows[0].Index;
			YEksenicizgisiDatagridiGuncelle();
			Tools.DataGrid_SecimYap(dataGridView_yEkseni, selec,EvnoTix_Sayac.bz.fwa(), EvnoTix_Sayac.bz.fwa());
        }

        private void btnYEkseniSil_Click(object sender, EventArgs e)
        {
			int iSelected =-1;
			try
			{
				bool silinebilir_mi = Tools.DataGrid_SilmeKontrolu(dataGridView_yEkseni);
				if (!silinebilir_mi) return;
				iSelected = dataGridView_yEkseni.SelectedRows[0].Index;
				cizgiVerileriList.RemoveAt(iSelected);
				YEksenicizgisiDatagridiGuncelle();
			}
			catch (Exception)
			{
			}
			finally
			{
				if (!(iSelected == -1)) Tools.DataGrid_Silme_Sonra_Eleman_Secimi(iSelected, dataGridView_yEkseni);
			}


        }

		private void btnYEkseniAciklamaDuzenle_Click(object sender, EventArgs e)
		{
			if (dataGridView_yEkseni.SelectedRows.Count == 0) return;
			if (cizgiVerileriList.Count == 0) return;
			int selec_id = dataGridView_yEkseni.SelectedRows[0].Index;

			Text_Duzenle_Form ec = new Text_Duzenle_Form();
			ec.Nesne = Nesne;
			ec.statikText = cizgiVerileriList[selec_id].CizgiAciklama;
			ec.ShowDialog();
            cizgiVerileriList[selec_id].CizgiAciklama = ec.statikText; 
			YEksenicizgisiDatagridiGuncelle();
			Tools.DataGrid_SecimYap(dataGridView_yEkseni, selec_id, EvnoTix_Sayac.bz.fwa(), EvnoTix_Sayac.bz.fwa());
		}

		#endregion


		#endregion



		#region Sabit Çizgi İşlemleri

		#region dataGridView_SabitDeger

        private void btnConnect_Sabit_Click(object sender, EventArgs e)
        {
            Grafik_Line_SabitSinirCizgi_Sinifi ne = new Grafik_Line_SabitSinirCizgi_Sinifi();
			ne.Connect = Nesne.Connect;
			ne.SabitCizgiAciklama = new StatikText();
			ne.SabitCizgiAciklama.textDegeri = new EvnoTix.HMI_Kontrol.TextDegeri[Nesne.Connect.Dil_Listesi.Length];
			ne.SabitCizgiAciklama.textDegeri[Nesne.Connect.Secilen_Dil_ID] = new EvnoTix.HMI_Kontrol.TextDegeri();
			ne.SabitCizgiAciklama.textDegeri[Nesne.Connect.Secilen_Dil_ID].Text = EvnoTix_Sayac.bz.fvz();
			ne.SabitCizgiAciklama.textDegeri[Nesne.Connect.Secilen_Dil_ID].Dil_ID = Nesne.Connect.Secilen_Dil_ID;

			ne.SabitCizgiKalinligi = 8;
			ne.SabitCizgiRengi = System.Drawing.Color.Navy;
			ne.sabitSinirCizgi_VeriKaynagi_TagID = Tools.Bos_TagID;
			ne.sabitSinirCizgi_VeriKaynagi_SabitDeger = 0;
			ne.sabitSinirDegeri_DegerTipi = SabitSinirDegeri_DegerTipi.Degeri_TagListden_Al;
			
			if (dataGridView_SabitDeger.Rows.Count==0) ne.indeks = 0 ;
			else ne.indeks = Convert.ToInt32(Tools.DataGrid_Sutundaki_Maksimum_Deger(dataGridView_SabitDeger, EvnoTix_Sayac.bz.fwc()))+1;

			sabitCizgiVerileriList.Add(ne);
			SabitCizgiDatagridiGuncelle();
			dataGridView_SabitDeger.Rows[dataGridView_SabitDeger.Rows.Count - 1].Selected = true;
			dataGridView_SabitDeger.Select();

			lblSabitTag.Tag = EvnoTix_Sayac.bz.eyf();
			lblSabitTag.Text = EvnoTix_Sayac.bz.fwb();

            rbSabitTagListden.Checked = true;
            nupSabitDeger.Value = 0;




        }

        private void btnSabitSil_Click(object sender, EventArgs e)
        {
			int iSelected =-1;
			try
			{
				bool silinebilir_mi = Tools.DataGrid_SilmeKontrolu(dataGridView_SabitDeger);
				if (!silinebilir_mi) return;
				iSelected = dataGridView_SabitDeger.SelectedRows[0].Index;
				sabitCizgiVerileriList.RemoveAt(iSelected);
				SabitCizgiDatagridiGuncelle();
			}
			catch (Exception)
			{
			}
			finally
			{
				if (!(iSelected == -1)) Tools.DataGrid_Silme_Sonra_Eleman_Secimi(iSelected, dataGridView_SabitDeger);
			}

			
        }

        private void nupSabitCizgiAlttaki_ValueChanged(object sender, EventArgs e)
        {
            if (dataGridView_SabitDeger.SelectedRows.Count == 0)
                return;
            if (dataGridView_SabitDeger.Rows.Count == 0)
                return;
            if (Nesne.Connect == null)
                return;
            if (sabitCizgiVerileriList.Count == 0)
                return;
            int selec = dataGridView_SabitDeger.SelectedRows[0].Index;
            sabitCizgiVerileriList[selec].sabitSinirCizgi_VeriKaynagi_SabitDeger = Convert.ToDouble(nupSabitDeger.Value);
        }


        private void dataGridView_SabitDeger_SelectionChanged(object sender, EventArgs e)
        {
			if (dataGridView_SabitDeger.SelectedRows.Count == 0)
				return;
			if (dataGridView_SabitDeger.Rows.Count == 0)
				return;
			if (Nesne.Connect == null)
				return;

			if (sabitCizgiVerileriList.Count == 0)
				return;

			int selec = dataGridView_SabitDeger.SelectedRows[0].Index;
			dataGridView_SabitDeger.SelectedRows[0].Cells[2].Style.SelectionBackColor = dataGridView_SabitDeger.SelectedRows[0].Cells[2].Style.BackColor;
			dataGridView_SabitDeger.SelectedRows[0].Cells[2].Style.SelectionForeColor = dataGridView_SabitDeger.SelectedRows[0].Cells[2].Style.ForeColor;

			if (dataGridView_SabitDeger.SelectedRows.Count > 0)
			{
                propertyGrid2.SelectedObject = sabitCizgiVerileriList[dataGridView_SabitDeger.SelectedRows[0].Index];
                lblSabitTag.Tag = sabitCizgiVerileriList[dataGridView_SabitDeger.SelectedRows[0].Index].sabitSinirCizgi_VeriKaynagi_TagID;
                EvnoTix.HMI_Kontrol.PLCTag plc_tagg = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, sabitCizgiVerileriList[dataGridView_SabitDeger.SelectedRows[0].Index].sabitSinirCizgi_VeriKaynagi_TagID);
                if (plc_tagg != null) lblSabitTag.Text = plc_tagg.tagAddress;
                else lblSabitTag.Text = EvnoTix_Sayac.bz.fwb();
                nupSabitDeger.Value = Convert.ToDecimal(sabitCizgiVerileriList[selec].sabitSinirCizgi_VeriKaynagi_SabitDeger);
                if (sabitCizgiVerileriList[selec].sabitSinirDegeri_DegerTipi == SabitSinirDegeri_DegerTipi.Sabit_Deger)
                {
                    rbSabitDeger.Checked = true;
                }
                else
                {
                    rbSabitTagListden.Checked = true;
                }
            }
        }

        private void btnSabitAciklamaDuzenle_Click(object sender, EventArgs e)
        {
			if (dataGridView_SabitDeger.SelectedRows.Count == 0)
				return;
			if (sabitCizgiVerileriList.Count == 0)
				return;

			int selec_id = dataGridView_SabitDeger.SelectedRows[0].Index;

			Text_Duzenle_Form ec = new Text_Duzenle_Form();
			ec.Nesne = Nesne;
			ec.statikText = sabitCizgiVerileriList[selec_id].SabitCizgiAciklama;
			ec.ShowDialog();
			sabitCizgiVerileriList[selec_id].SabitCizgiAciklama = ec.statikText;
			SabitCizgiDatagridiGuncelle();
			Tools.DataGrid_SecimYap(dataGridView_SabitDeger, selec_id, EvnoTix_Sayac.bz.fwc(), EvnoTix_Sayac.bz.fwc());
		}

        private void propertyGrid2_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
			int selec = dataGridView_SabitDeger.SelectedRows[0].Index;
			SabitCizgiDatagridiGuncelle();
			Tools.DataGrid_SecimYap(dataGridView_SabitDeger, selec,EvnoTix_Sayac.bz.fwc(),EvnoTix_Sayac.bz.fwc());

		}


		#endregion

        #endregion

        private void eksenGosterimAyarlari_CheckedChange(object sender, EventArgs e)
        {
            Nesne_Grafik_Line_Kopya.xEkseni_Gosterim_Tipi = Gosterim_Tipi.Sabit_Aralik_ile_Gosterim;
            bool pl = rbSabitAralikGosterim.Checked;
            lblTagVeriAdedi.Visible = (!pl);
            btnVeriAdediTagSec.Visible = (!pl);
            lblVeriAdediTag.Visible = (!pl);
            lblVeriAdediSabit.Visible = (!pl);
            nupVeriAdedi.Visible = (!pl);
            lblTagMin.Visible = (pl);
            btnMinTagSec.Visible = (pl);
            lblMinTag.Visible = (pl);
            lblTagMax.Visible = (pl);
            btnMaxTagSec.Visible = (pl);
            lblMaxTag.Visible = (pl);
            lblGosterimAraligi.Visible = (pl);
            nupGosterimMin.Visible = (pl);
            lblAralikAyrac.Visible = (pl);
            nupGosterimMax.Visible = (pl);
        }

        private void eksenGosterimAyarlari2_CheckedChange(object sender, EventArgs e)
        {
            Nesne_Grafik_Line_Kopya.xEkseni_Gosterim_Tipi = Gosterim_Tipi.Hareketli_Gosterim;
            bool pl = rbHareketliGosterim.Checked;
            lblTagVeriAdedi.Visible = (pl);
            btnVeriAdediTagSec.Visible = (pl);
            lblVeriAdediTag.Visible = (pl);
            lblVeriAdediSabit.Visible = (pl);
            nupVeriAdedi.Visible = (pl);
            lblTagMin.Visible = (!pl);
            btnMinTagSec.Visible = (!pl);
            lblMinTag.Visible = (!pl);
            lblTagMax.Visible = (!pl);
            btnMaxTagSec.Visible = (!pl);
            lblMaxTag.Visible = (!pl);
            lblGosterimAraligi.Visible = (!pl);
            nupGosterimMin.Visible = (!pl);
            lblAralikAyrac.Visible = (!pl);
            nupGosterimMax.Visible = (!pl);

        }

        private void xVeriKaynagi_CheckedChange(object sender, EventArgs e)
        {
            Nesne_Grafik_Line_Kopya.xEkseni_Gosterim_VeriKaynagi = Deger_VeriKaynagi.Sabit_Veri;
            grpSabitDeger.Visible = (rbVeriKaynagiSabit.Checked);

        }

        private void xVeriKaynagi2_CheckedChange(object sender, EventArgs e)
        {
            Nesne_Grafik_Line_Kopya.xEkseni_Gosterim_VeriKaynagi = Deger_VeriKaynagi.Degeri_TagListden_Al;
            grpTagListden.Visible = (rbVeriKaynagiTagList.Checked);

        }

        private void nupGosterimMin_ValueChanged(object sender, EventArgs e)
        {
            Nesne_Grafik_Line_Kopya.SabitGosterim_GosterimAraligi_Min = Convert.ToDouble(((NumericUpDown)sender).Value);
        }

        private void nupGosterimMax_ValueChanged(object sender, EventArgs e)
        {
            Nesne_Grafik_Line_Kopya.SabitGosterim_GosterimAraligi_Max= Convert.ToDouble(((NumericUpDown)sender).Value);
        }

        private void nupVeriAdedi_ValueChanged(object sender, EventArgs e)
        {
            Nesne_Grafik_Line_Kopya.VeriAdedi_SabitDeger_HareketliGosterim = Convert.ToInt32(((NumericUpDown)sender).Value);
        }

        private void btnMinTagSec_Click(object sender, EventArgs e)
        {
            if (Nesne.Connect == null) return;

            if (this.DesignMode)
            {
                Nesne.Connect.DesignModda_BaslangicVerileri();
            }

            _Tag_Secimi_Form fr = new _Tag_Secimi_Form();
            if (Nesne_Grafik_Line_Kopya.TagListden_Al_SabitGosterim_Min_TagID == Tools.Bos_TagID)
                fr.Secili_Tag_ID = Nesne.Connect.Secilen_SonTag;
            else
                fr.Secili_Tag_ID = Nesne_Grafik_Line_Kopya.TagListden_Al_SabitGosterim_Min_TagID;

            fr.Sec_Tiklandi = false;
            fr.hmi_Connect = Nesne.Connect;
            fr.Bos_TagSec_Aktif = true;
            fr.ShowDialog();

            if (fr.Sec_Tiklandi)
            {
                Nesne.Connect.Secilen_SonTag = fr.Secili_Tag_ID;
                EvnoTix.HMI_Kontrol.PLCTag plc_tagg = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, fr.Secili_Tag_ID);
                if (fr.Secili_Tag_ID == Tools.Bos_TagID) {
                    plc_tagg = null;
                    Nesne_Grafik_Line_Kopya.TagListden_Al_SabitGosterim_Min_TagID = fr.Secili_Tag_ID;
                }

                if (plc_tagg == null) lblMinTag.Text = EvnoTix_Sayac.bz.fth();
                else
                {
                    lblMinTag.Text = plc_tagg.tagAddress;
                    Nesne_Grafik_Line_Kopya.TagListden_Al_SabitGosterim_Min_TagID = fr.Secili_Tag_ID;
                }
            }
        }

        private void btnMaxTagSec_Click(object sender, EventArgs e)
        {
            if (Nesne.Connect == null) return;

            if (this.DesignMode)
            {
                Nesne.Connect.DesignModda_BaslangicVerileri();
            }

            _Tag_Secimi_Form fr = new _Tag_Secimi_Form();
            if (Nesne_Grafik_Line_Kopya.TagListden_Al_SabitGosterim_Max_TagID == Tools.Bos_TagID)
                fr.Secili_Tag_ID = Nesne.Connect.Secilen_SonTag;
            else
                fr.Secili_Tag_ID = Nesne_Grafik_Line_Kopya.TagListden_Al_SabitGosterim_Max_TagID;

            fr.Sec_Tiklandi = false;
            fr.hmi_Connect = Nesne.Connect;
            fr.Bos_TagSec_Aktif = true;
            fr.ShowDialog();

            if (fr.Sec_Tiklandi)
            {
                Nesne.Connect.Secilen_SonTag = fr.Secili_Tag_ID;
                EvnoTix.HMI_Kontrol.PLCTag plc_tagg = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, fr.Secili_Tag_ID);
                if (fr.Secili_Tag_ID == Tools.Bos_TagID)
                {
                    plc_tagg = null;
                    Nesne_Grafik_Line_Kopya.TagListden_Al_SabitGosterim_Max_TagID = fr.Secili_Tag_ID;
                }

                if (plc_tagg == null) lblMaxTag.Text = EvnoTix_Sayac.bz.fth();
                else
                {
                    lblMaxTag.Text = plc_tagg.tagAddress;
                    Nesne_Grafik_Line_Kopya.TagListden_Al_SabitGosterim_Max_TagID = fr.Secili_Tag_ID;
                }
            }
        }

        private void btnVeriAdediTagSec_Click(object sender, EventArgs e)
        {
            if (Nesne.Connect == null) return;

            if (this.DesignMode)
            {
                Nesne.Connect.DesignModda_BaslangicVerileri();
            }

            _Tag_Secimi_Form fr = new _Tag_Secimi_Form();
            if (Nesne_Grafik_Line_Kopya.TagListden_Al_HareketliGosterim_VeriAdedi_TagID== Tools.Bos_TagID)
                fr.Secili_Tag_ID = Nesne.Connect.Secilen_SonTag;
            else
                fr.Secili_Tag_ID = Nesne_Grafik_Line_Kopya.TagListden_Al_HareketliGosterim_VeriAdedi_TagID;

            fr.Sec_Tiklandi = false;
            fr.hmi_Connect = Nesne.Connect;
            fr.Bos_TagSec_Aktif = true;
            fr.ShowDialog();

            if (fr.Sec_Tiklandi)
            {
                Nesne.Connect.Secilen_SonTag = fr.Secili_Tag_ID;
                EvnoTix.HMI_Kontrol.PLCTag plc_tagg = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, fr.Secili_Tag_ID);
                if (fr.Secili_Tag_ID == Tools.Bos_TagID)
                {
                    plc_tagg = null;
                    Nesne_Grafik_Line_Kopya.TagListden_Al_HareketliGosterim_VeriAdedi_TagID = fr.Secili_Tag_ID;
                }

                if (plc_tagg == null) lblVeriAdediTag.Text = EvnoTix_Sayac.bz.fth();
                else
                {
                    lblVeriAdediTag.Text = plc_tagg.tagAddress;
                    Nesne_Grafik_Line_Kopya.TagListden_Al_HareketliGosterim_VeriAdedi_TagID = fr.Secili_Tag_ID;
                }
            }
        
        }

        private void txtKaydetmeAdi_TextChanged(object sender, EventArgs e)
        {
            Nesne_Grafik_Line_Kopya.Kaydetme_Adi = txtKaydetmeAdi.Text;
        }



        private void button1_Click_1(object sender, EventArgs e)
        {
            if (Nesne.Connect == null) return;

            if (this.DesignMode)
            {
                Nesne.Connect.DesignModda_BaslangicVerileri();
            }

            _Tag_Secimi_Form fr = new _Tag_Secimi_Form();
            if (Nesne_Grafik_Line_Kopya.grafik_Cizmeye_Basla_TagID == Tools.Bos_TagID)
                fr.Secili_Tag_ID = Nesne.Connect.Secilen_SonTag;
            else
                fr.Secili_Tag_ID = Nesne_Grafik_Line_Kopya.grafik_Cizmeye_Basla_TagID;

            fr.Sec_Tiklandi = false;
            fr.hmi_Connect = Nesne.Connect;
            fr.Bos_TagSec_Aktif = true;
            fr.ShowDialog();

            if (fr.Sec_Tiklandi)
            {
                Nesne.Connect.Secilen_SonTag = fr.Secili_Tag_ID;
                EvnoTix.HMI_Kontrol.PLCTag plc_tagg = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, fr.Secili_Tag_ID);
                if (fr.Secili_Tag_ID == Tools.Bos_TagID)
                {
                    plc_tagg = null;
                    Nesne_Grafik_Line_Kopya.grafik_Cizmeye_Basla_TagID = fr.Secili_Tag_ID;
                }

                if (plc_tagg == null) lblCizmeyeBaslaTag.Text = EvnoTix_Sayac.bz.fth();
                else
                {
                    lblCizmeyeBaslaTag.Text = plc_tagg.tagAddress;
                    Nesne_Grafik_Line_Kopya.grafik_Cizmeye_Basla_TagID = fr.Secili_Tag_ID;
                }
            }

        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            if (Nesne.Connect == null) return;

            if (this.DesignMode)
            {
                Nesne.Connect.DesignModda_BaslangicVerileri();
            }

            _Tag_Secimi_Form fr = new _Tag_Secimi_Form();
            if (Nesne_Grafik_Line_Kopya.grafik_Cizmeye_Baslandi_TagID == Tools.Bos_TagID)
                fr.Secili_Tag_ID = Nesne.Connect.Secilen_SonTag;
            else
                fr.Secili_Tag_ID = Nesne_Grafik_Line_Kopya.grafik_Cizmeye_Baslandi_TagID;

            fr.Sec_Tiklandi = false;
            fr.hmi_Connect = Nesne.Connect;
            fr.Bos_TagSec_Aktif = true;
            fr.ShowDialog();

            if (fr.Sec_Tiklandi)
            {
                Nesne.Connect.Secilen_SonTag = fr.Secili_Tag_ID;
                EvnoTix.HMI_Kontrol.PLCTag plc_tagg = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, fr.Secili_Tag_ID);
                if (fr.Secili_Tag_ID == Tools.Bos_TagID)
                {
                    plc_tagg = null;
                    Nesne_Grafik_Line_Kopya.grafik_Cizmeye_Baslandi_TagID = fr.Secili_Tag_ID;
                }

                if (plc_tagg == null) lblCizmeyeBaslandiTag.Text = EvnoTix_Sayac.bz.fth();
                else
                {
                    lblCizmeyeBaslandiTag.Text = plc_tagg.tagAddress;
                    Nesne_Grafik_Line_Kopya.grafik_Cizmeye_Baslandi_TagID = fr.Secili_Tag_ID;
                }
            }

        }

        private void btnCizimiBitir_Click(object sender, EventArgs e)
        {
            if (Nesne.Connect == null) return;

            if (this.DesignMode)
            {
                Nesne.Connect.DesignModda_BaslangicVerileri();
            }

            _Tag_Secimi_Form fr = new _Tag_Secimi_Form();
            if (Nesne_Grafik_Line_Kopya.grafik_Cizmeyi_Bitir_TagID == Tools.Bos_TagID)
                fr.Secili_Tag_ID = Nesne.Connect.Secilen_SonTag;
            else
                fr.Secili_Tag_ID = Nesne_Grafik_Line_Kopya.grafik_Cizmeyi_Bitir_TagID;

            fr.Sec_Tiklandi = false;
            fr.hmi_Connect = Nesne.Connect;
            fr.Bos_TagSec_Aktif = true;
            fr.ShowDialog();

            if (fr.Sec_Tiklandi)
            {
                Nesne.Connect.Secilen_SonTag = fr.Secili_Tag_ID;
                EvnoTix.HMI_Kontrol.PLCTag plc_tagg = Tools.PLCTagList_tagID_To_PLCTag(Nesne.Connect, fr.Secili_Tag_ID);
                if (fr.Secili_Tag_ID == Tools.Bos_TagID)
                {
                    plc_tagg = null;
                    Nesne_Grafik_Line_Kopya.grafik_Cizmeyi_Bitir_TagID = fr.Secili_Tag_ID;
                }

                if (plc_tagg == null) lblCizimiBitirTag.Text = EvnoTix_Sayac.bz.fth();
                else
                {
                    lblCizimiBitirTag.Text = plc_tagg.tagAddress;
                    Nesne_Grafik_Line_Kopya.grafik_Cizmeyi_Bitir_TagID = fr.Secili_Tag_ID;
                }
            }

        }

        private void vazgec_click(object sender, EventArgs e)
        {
            Close();
        }


        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Button btnVazgec;
        private System.Windows.Forms.Button btnUygula;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageGenel;
        private System.Windows.Forms.Button btnxEkseninTagSec;
        private System.Windows.Forms.Label lblxEkseniTag;
        private System.Windows.Forms.TabPage tabPageyEkseni;
        private System.Windows.Forms.Button btnGrafikTagSec;
        private System.Windows.Forms.Label lblGrafikTag;
        public System.Windows.Forms.DataGridView dataGridView_yEkseni;
        private System.Windows.Forms.TabPage tabPageSabit;
        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private System.Windows.Forms.Button btnYEkseniDiger;
        private System.Windows.Forms.Button btnYEkseniSil;
        private System.Windows.Forms.Button btnYEkseniEkle;
        private System.Windows.Forms.Button btnGenelDiger;
        private System.Windows.Forms.NumericUpDown nupSabitDeger;
        private System.Windows.Forms.Panel panelSabitDegerTipi;
        private System.Windows.Forms.RadioButton rbSabitTagListden;
        private System.Windows.Forms.RadioButton rbSabitDeger;
        private System.Windows.Forms.Button btnSabitDiger;
        private System.Windows.Forms.Button btnSabitSil;
        private System.Windows.Forms.Button btnSabitEkle;
        private System.Windows.Forms.Button btnSabitTagSec;
        private System.Windows.Forms.Label lblSabitTag;
        private System.Windows.Forms.PropertyGrid propertyGrid2;
        public System.Windows.Forms.DataGridView dataGridView_SabitDeger;
        private System.Windows.Forms.CheckBox chkVerileriKaydet;
        private System.Windows.Forms.ComboBox cmbVeriAlmaHizi;
        private System.Windows.Forms.Label lblVerileriKaydet;
        private System.Windows.Forms.Label lblVeriAlmaHizi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colYSiraNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colYAciklama;
        private System.Windows.Forms.DataGridViewTextBoxColumn colYRenk;
        private System.Windows.Forms.DataGridViewTextBoxColumn colYKalinlik;
        private System.Windows.Forms.Button btnYEkseniAciklamaDuzenle;
        private System.Windows.Forms.Button btnSabitAciklamaDuzenle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSabitSiraNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSabitAciklama;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSabitRenk;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSabitKalinlik;
        private System.Windows.Forms.GroupBox grpGrafikGosterim;
        private System.Windows.Forms.Label lblAralikAyrac;
        private System.Windows.Forms.NumericUpDown nupGosterimMax;
        private System.Windows.Forms.NumericUpDown nupVeriAdedi;
        private System.Windows.Forms.NumericUpDown nupGosterimMin;
        private System.Windows.Forms.Label lblVeriAdediSabit;
        private System.Windows.Forms.Label lblGosterimAraligi;
        private System.Windows.Forms.Button btnGosterimDiger;
        private System.Windows.Forms.Panel panelGosterimTipi;
        private System.Windows.Forms.RadioButton rbHareketliGosterim;
        private System.Windows.Forms.RadioButton rbSabitAralikGosterim;
        private System.Windows.Forms.Panel panelVeriKaynagi;
        private System.Windows.Forms.RadioButton rbVeriKaynagiTagList;
        private System.Windows.Forms.RadioButton rbVeriKaynagiSabit;
        private System.Windows.Forms.GroupBox grpTagListden;
        private System.Windows.Forms.Label lblTagMax;
        private System.Windows.Forms.Label lblTagMin;
        private System.Windows.Forms.Label lblTagVeriAdedi;
        private System.Windows.Forms.Label lblVeriAdediTag;
        private System.Windows.Forms.Label lblMaxTag;
        private System.Windows.Forms.Label lblMinTag;
        private System.Windows.Forms.Button btnVeriAdediTagSec;
        private System.Windows.Forms.Button btnMaxTagSec;
        private System.Windows.Forms.Button btnMinTagSec;
        private System.Windows.Forms.GroupBox grpSabitDeger;
        private System.Windows.Forms.TextBox txtKaydetmeAdi;
        private System.Windows.Forms.TabPage tabPageCizim;
        private System.Windows.Forms.Label lblCizmeyeBasla;
        private System.Windows.Forms.Panel panelCizmeyeBasla;
        private System.Windows.Forms.Button btnCizmeyeBaslaTagSec;
        private System.Windows.Forms.Label lblCizmeyeBaslaTag;
        private System.Windows.Forms.Panel panelCizmeyeBaslandi;
        private System.Windows.Forms.Label lblCizmeyeBaslandi;
        private System.Windows.Forms.Button btnCizmeyeBaslandiTagSec;
        private System.Windows.Forms.Label lblCizmeyeBaslandiTag;
        private System.Windows.Forms.Panel panelCizimiBitir;
        private System.Windows.Forms.Label lblCizimiBitir;
        private System.Windows.Forms.Button btnCizimiBitirTagSec;
        private System.Windows.Forms.Label lblCizimiBitirTag;
        private System.Windows.Forms.Label lblBilgi;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GrafikLine_GelismisOzellik_Form));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            btnVazgec = new System.Windows.Forms.Button();
            btnUygula = new System.Windows.Forms.Button();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPageCizim = new System.Windows.Forms.TabPage();
            lblBilgi = new System.Windows.Forms.Label();
            panelCizimiBitir = new System.Windows.Forms.Panel();
            lblCizimiBitir = new System.Windows.Forms.Label();
            btnCizimiBitirTagSec = new System.Windows.Forms.Button();
            lblCizimiBitirTag = new System.Windows.Forms.Label();
            panelCizmeyeBaslandi = new System.Windows.Forms.Panel();
            lblCizmeyeBaslandi = new System.Windows.Forms.Label();
            btnCizmeyeBaslandiTagSec = new System.Windows.Forms.Button();
            lblCizmeyeBaslandiTag = new System.Windows.Forms.Label();
            panelCizmeyeBasla = new System.Windows.Forms.Panel();
            lblCizmeyeBasla = new System.Windows.Forms.Label();
            btnCizmeyeBaslaTagSec = new System.Windows.Forms.Button();
            lblCizmeyeBaslaTag = new System.Windows.Forms.Label();
            tabPageGenel = new System.Windows.Forms.TabPage();
            txtKaydetmeAdi = new System.Windows.Forms.TextBox();
            grpGrafikGosterim = new System.Windows.Forms.GroupBox();
            grpTagListden = new System.Windows.Forms.GroupBox();
            lblTagMax = new System.Windows.Forms.Label();
            lblTagMin = new System.Windows.Forms.Label();
            lblTagVeriAdedi = new System.Windows.Forms.Label();
            lblVeriAdediTag = new System.Windows.Forms.Label();
            lblMaxTag = new System.Windows.Forms.Label();
            lblMinTag = new System.Windows.Forms.Label();
            btnVeriAdediTagSec = new System.Windows.Forms.Button();
            btnMaxTagSec = new System.Windows.Forms.Button();
            btnMinTagSec = new System.Windows.Forms.Button();
            grpSabitDeger = new System.Windows.Forms.GroupBox();
            nupGosterimMin = new System.Windows.Forms.NumericUpDown();
            lblGosterimAraligi = new System.Windows.Forms.Label();
            lblVeriAdediSabit = new System.Windows.Forms.Label();
            lblAralikAyrac = new System.Windows.Forms.Label();
            nupVeriAdedi = new System.Windows.Forms.NumericUpDown();
            nupGosterimMax = new System.Windows.Forms.NumericUpDown();
            panelGosterimTipi = new System.Windows.Forms.Panel();
            rbHareketliGosterim = new System.Windows.Forms.RadioButton();
            rbSabitAralikGosterim = new System.Windows.Forms.RadioButton();
            btnGosterimDiger = new System.Windows.Forms.Button();
            panelVeriKaynagi = new System.Windows.Forms.Panel();
            rbVeriKaynagiTagList = new System.Windows.Forms.RadioButton();
            rbVeriKaynagiSabit = new System.Windows.Forms.RadioButton();
            chkVerileriKaydet = new System.Windows.Forms.CheckBox();
            cmbVeriAlmaHizi = new System.Windows.Forms.ComboBox();
            lblVerileriKaydet = new System.Windows.Forms.Label();
            lblVeriAlmaHizi = new System.Windows.Forms.Label();
            btnGenelDiger = new System.Windows.Forms.Button();
            btnxEkseninTagSec = new System.Windows.Forms.Button();
            lblxEkseniTag = new System.Windows.Forms.Label();
            tabPageyEkseni = new System.Windows.Forms.TabPage();
            btnYEkseniAciklamaDuzenle = new System.Windows.Forms.Button();
            btnYEkseniDiger = new System.Windows.Forms.Button();
            btnYEkseniSil = new System.Windows.Forms.Button();
            btnYEkseniEkle = new System.Windows.Forms.Button();
            btnGrafikTagSec = new System.Windows.Forms.Button();
            lblGrafikTag = new System.Windows.Forms.Label();
            propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            dataGridView_yEkseni = new System.Windows.Forms.DataGridView();
            colYSiraNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colYAciklama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colYRenk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colYKalinlik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tabPageSabit = new System.Windows.Forms.TabPage();
            btnSabitAciklamaDuzenle = new System.Windows.Forms.Button();
            nupSabitDeger = new System.Windows.Forms.NumericUpDown();
            panelSabitDegerTipi = new System.Windows.Forms.Panel();
            rbSabitTagListden = new System.Windows.Forms.RadioButton();
            rbSabitDeger = new System.Windows.Forms.RadioButton();
            btnSabitDiger = new System.Windows.Forms.Button();
            btnSabitSil = new System.Windows.Forms.Button();
            btnSabitEkle = new System.Windows.Forms.Button();
            btnSabitTagSec = new System.Windows.Forms.Button();
            lblSabitTag = new System.Windows.Forms.Label();
            propertyGrid2 = new System.Windows.Forms.PropertyGrid();
            dataGridView_SabitDeger = new System.Windows.Forms.DataGridView();
            colSabitSiraNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colSabitAciklama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colSabitRenk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colSabitKalinlik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            statusStrip1.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPageCizim.SuspendLayout();
            panelCizimiBitir.SuspendLayout();
            panelCizmeyeBaslandi.SuspendLayout();
            panelCizmeyeBasla.SuspendLayout();
            tabPageGenel.SuspendLayout();
            grpGrafikGosterim.SuspendLayout();
            grpTagListden.SuspendLayout();
            grpSabitDeger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nupGosterimMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nupVeriAdedi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nupGosterimMax)).BeginInit();
            panelGosterimTipi.SuspendLayout();
            panelVeriKaynagi.SuspendLayout();
            tabPageyEkseni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridView_yEkseni)).BeginInit();
            tabPageSabit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nupSabitDeger)).BeginInit();
            panelSabitDegerTipi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridView_SabitDeger)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripStatusLabel1 });
            statusStrip1.Location = new System.Drawing.Point(0, 376);
            statusStrip1.Name = EvnoTix_Sayac.bz.exn();
            statusStrip1.Size = new System.Drawing.Size(684, 22);
            statusStrip1.TabIndex = 6;
            statusStrip1.Text = EvnoTix_Sayac.bz.eoy();
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = EvnoTix_Sayac.bz.exo();
            toolStripStatusLabel1.Size = new System.Drawing.Size(129, 17);
            toolStripStatusLabel1.Text = EvnoTix_Sayac.bz.fwd();
            // 
            // btnVazgec
            // 
            btnVazgec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnVazgec.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            btnVazgec.Image = EvnoTix_Sayac.Properties.Resources.iptal;
            btnVazgec.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnVazgec.Location = new System.Drawing.Point(596, 337);
            btnVazgec.Name = EvnoTix_Sayac.bz.era();
            btnVazgec.Size = new System.Drawing.Size(75, 34);
            btnVazgec.TabIndex = 9;
            btnVazgec.Text = EvnoTix_Sayac.bz.fwe();
            btnVazgec.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnVazgec.UseVisualStyleBackColor = true;
            btnVazgec.Click += new System.EventHandler(vazgec_click);
            // 
            // btnUygula
            // 
            btnUygula.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnUygula.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            btnUygula.Image = EvnoTix_Sayac.Properties.Resources._64880___tick_kucuk;
            btnUygula.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnUygula.Location = new System.Drawing.Point(515, 337);
            btnUygula.Name = EvnoTix_Sayac.bz.eso();
            btnUygula.Size = new System.Drawing.Size(75, 34);
            btnUygula.TabIndex = 8;
            btnUygula.Text = EvnoTix_Sayac.bz.fhu();
            btnUygula.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnUygula.UseVisualStyleBackColor = true;
            btnUygula.Click += new System.EventHandler(btnUygula_Click);
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPageCizim);
            tabControl1.Controls.Add(tabPageGenel);
            tabControl1.Controls.Add(tabPageyEkseni);
            tabControl1.Controls.Add(tabPageSabit);
            tabControl1.ItemSize = new System.Drawing.Size(90, 25);
            tabControl1.Location = new System.Drawing.Point(11, 7);
            tabControl1.Name = EvnoTix_Sayac.bz.fwf();
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(660, 324);
            tabControl1.TabIndex = 10;
            // 
            // tabPageCizim
            // 
            tabPageCizim.BackColor = System.Drawing.SystemColors.Control;
            tabPageCizim.Controls.Add(lblBilgi);
            tabPageCizim.Controls.Add(panelCizimiBitir);
            tabPageCizim.Controls.Add(panelCizmeyeBaslandi);
            tabPageCizim.Controls.Add(panelCizmeyeBasla);
            tabPageCizim.Location = new System.Drawing.Point(4, 29);
            tabPageCizim.Name = EvnoTix_Sayac.bz.fwg();
            tabPageCizim.Padding = new System.Windows.Forms.Padding(3);
            tabPageCizim.Size = new System.Drawing.Size(652, 291);
            tabPageCizim.TabIndex = 5;
            tabPageCizim.Text = EvnoTix_Sayac.bz.fwh();
            // 
            // lblBilgi
            // 
            lblBilgi.AutoSize = true;
            lblBilgi.Location = new System.Drawing.Point(474, 104);
            lblBilgi.Name = EvnoTix_Sayac.bz.doy();
            lblBilgi.Size = new System.Drawing.Size(143, 13);
            lblBilgi.TabIndex = 48;
            lblBilgi.Text = EvnoTix_Sayac.bz.fwi();
            lblBilgi.Visible = false;
            // 
            // panelCizimiBitir
            // 
            panelCizimiBitir.BackColor = System.Drawing.Color.Gainsboro;
            panelCizimiBitir.Controls.Add(lblCizimiBitir);
            panelCizimiBitir.Controls.Add(btnCizimiBitirTagSec);
            panelCizimiBitir.Controls.Add(lblCizimiBitirTag);
            panelCizimiBitir.Location = new System.Drawing.Point(6, 92);
            panelCizimiBitir.Name = EvnoTix_Sayac.bz.fwj();
            panelCizimiBitir.Size = new System.Drawing.Size(462, 35);
            panelCizimiBitir.TabIndex = 47;
            panelCizimiBitir.Visible = false;
            // 
            // lblCizimiBitir
            // 
            lblCizimiBitir.AutoSize = true;
            lblCizimiBitir.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblCizimiBitir.Location = new System.Drawing.Point(8, 9);
            lblCizimiBitir.Name = EvnoTix_Sayac.bz.fns();
            lblCizimiBitir.Size = new System.Drawing.Size(124, 15);
            lblCizimiBitir.TabIndex = 46;
            lblCizimiBitir.Text = EvnoTix_Sayac.bz.fwk();
            // 
            // btnCizimiBitirTagSec
            // 
            btnCizimiBitirTagSec.Image = EvnoTix_Sayac.Properties.Resources._64796___green_tag;
            btnCizimiBitirTagSec.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnCizimiBitirTagSec.Location = new System.Drawing.Point(192, 5);
            btnCizimiBitirTagSec.Name = EvnoTix_Sayac.bz.fwl();
            btnCizimiBitirTagSec.Size = new System.Drawing.Size(80, 25);
            btnCizimiBitirTagSec.TabIndex = 24;
            btnCizimiBitirTagSec.Text = EvnoTix_Sayac.bz.fwm();
            btnCizimiBitirTagSec.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnCizimiBitirTagSec.UseVisualStyleBackColor = true;
            btnCizimiBitirTagSec.Click += new System.EventHandler(btnCizimiBitir_Click);
            // 
            // lblCizimiBitirTag
            // 
            lblCizimiBitirTag.BackColor = System.Drawing.Color.White;
            lblCizimiBitirTag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblCizimiBitirTag.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblCizimiBitirTag.Location = new System.Drawing.Point(278, 5);
            lblCizimiBitirTag.Name = EvnoTix_Sayac.bz.fwn();
            lblCizimiBitirTag.Size = new System.Drawing.Size(177, 25);
            lblCizimiBitirTag.TabIndex = 23;
            lblCizimiBitirTag.Text = EvnoTix_Sayac.bz.fwb();
            lblCizimiBitirTag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelCizmeyeBaslandi
            // 
            panelCizmeyeBaslandi.BackColor = System.Drawing.Color.Gainsboro;
            panelCizmeyeBaslandi.Controls.Add(lblCizmeyeBaslandi);
            panelCizmeyeBaslandi.Controls.Add(btnCizmeyeBaslandiTagSec);
            panelCizmeyeBaslandi.Controls.Add(lblCizmeyeBaslandiTag);
            panelCizmeyeBaslandi.Location = new System.Drawing.Point(6, 51);
            panelCizmeyeBaslandi.Name = EvnoTix_Sayac.bz.fvf();
            panelCizmeyeBaslandi.Size = new System.Drawing.Size(462, 35);
            panelCizmeyeBaslandi.TabIndex = 45;
            // 
            // lblCizmeyeBaslandi
            // 
            lblCizmeyeBaslandi.AutoSize = true;
            lblCizmeyeBaslandi.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblCizmeyeBaslandi.Location = new System.Drawing.Point(8, 9);
            lblCizmeyeBaslandi.Name = EvnoTix_Sayac.bz.ero();
            lblCizmeyeBaslandi.Size = new System.Drawing.Size(158, 15);
            lblCizmeyeBaslandi.TabIndex = 46;
            lblCizmeyeBaslandi.Text = EvnoTix_Sayac.bz.fwo();
            // 
            // btnCizmeyeBaslandiTagSec
            // 
            btnCizmeyeBaslandiTagSec.Image = EvnoTix_Sayac.Properties.Resources._64796___green_tag;
            btnCizmeyeBaslandiTagSec.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnCizmeyeBaslandiTagSec.Location = new System.Drawing.Point(192, 5);
            btnCizmeyeBaslandiTagSec.Name = EvnoTix_Sayac.bz.fwp();
            btnCizmeyeBaslandiTagSec.Size = new System.Drawing.Size(80, 25);
            btnCizmeyeBaslandiTagSec.TabIndex = 24;
            btnCizmeyeBaslandiTagSec.Text = EvnoTix_Sayac.bz.fwm();
            btnCizmeyeBaslandiTagSec.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnCizmeyeBaslandiTagSec.UseVisualStyleBackColor = true;
            btnCizmeyeBaslandiTagSec.Click += new System.EventHandler(button2_Click_1);
            // 
            // lblCizmeyeBaslandiTag
            // 
            lblCizmeyeBaslandiTag.BackColor = System.Drawing.Color.White;
            lblCizmeyeBaslandiTag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblCizmeyeBaslandiTag.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblCizmeyeBaslandiTag.Location = new System.Drawing.Point(278, 5);
            lblCizmeyeBaslandiTag.Name = EvnoTix_Sayac.bz.fwq();
            lblCizmeyeBaslandiTag.Size = new System.Drawing.Size(177, 25);
            lblCizmeyeBaslandiTag.TabIndex = 23;
            lblCizmeyeBaslandiTag.Text = EvnoTix_Sayac.bz.fwb();
            lblCizmeyeBaslandiTag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelCizmeyeBasla
            // 
            panelCizmeyeBasla.BackColor = System.Drawing.Color.Gainsboro;
            panelCizmeyeBasla.Controls.Add(lblCizmeyeBasla);
            panelCizmeyeBasla.Controls.Add(btnCizmeyeBaslaTagSec);
            panelCizmeyeBasla.Controls.Add(lblCizmeyeBaslaTag);
            panelCizmeyeBasla.Location = new System.Drawing.Point(6, 10);
            panelCizmeyeBasla.Name = EvnoTix_Sayac.bz.exv();
            panelCizmeyeBasla.Size = new System.Drawing.Size(462, 35);
            panelCizmeyeBasla.TabIndex = 45;
            // 
            // lblCizmeyeBasla
            // 
            lblCizmeyeBasla.AutoSize = true;
            lblCizmeyeBasla.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblCizmeyeBasla.Location = new System.Drawing.Point(8, 9);
            lblCizmeyeBasla.Name = EvnoTix_Sayac.bz.eqt();
            lblCizmeyeBasla.Size = new System.Drawing.Size(138, 15);
            lblCizmeyeBasla.TabIndex = 46;
            lblCizmeyeBasla.Text = EvnoTix_Sayac.bz.fwr();
            // 
            // btnCizmeyeBaslaTagSec
            // 
            btnCizmeyeBaslaTagSec.Image = EvnoTix_Sayac.Properties.Resources._64796___green_tag;
            btnCizmeyeBaslaTagSec.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnCizmeyeBaslaTagSec.Location = new System.Drawing.Point(192, 5);
            btnCizmeyeBaslaTagSec.Name = EvnoTix_Sayac.bz.fws();
            btnCizmeyeBaslaTagSec.Size = new System.Drawing.Size(80, 25);
            btnCizmeyeBaslaTagSec.TabIndex = 24;
            btnCizmeyeBaslaTagSec.Text = EvnoTix_Sayac.bz.fwm();
            btnCizmeyeBaslaTagSec.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnCizmeyeBaslaTagSec.UseVisualStyleBackColor = true;
            btnCizmeyeBaslaTagSec.Click += new System.EventHandler(button1_Click_1);
            // 
            // lblCizmeyeBaslaTag
            // 
            lblCizmeyeBaslaTag.BackColor = System.Drawing.Color.White;
            lblCizmeyeBaslaTag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblCizmeyeBaslaTag.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblCizmeyeBaslaTag.Location = new System.Drawing.Point(278, 5);
            lblCizmeyeBaslaTag.Name = EvnoTix_Sayac.bz.fwt();
            lblCizmeyeBaslaTag.Size = new System.Drawing.Size(177, 25);
            lblCizmeyeBaslaTag.TabIndex = 23;
            lblCizmeyeBaslaTag.Text = EvnoTix_Sayac.bz.fwb();
            lblCizmeyeBaslaTag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageGenel
            // 
            tabPageGenel.BackColor = System.Drawing.SystemColors.Control;
            tabPageGenel.Controls.Add(txtKaydetmeAdi);
            tabPageGenel.Controls.Add(grpGrafikGosterim);
            tabPageGenel.Controls.Add(chkVerileriKaydet);
            tabPageGenel.Controls.Add(cmbVeriAlmaHizi);
            tabPageGenel.Controls.Add(lblVerileriKaydet);
            tabPageGenel.Controls.Add(lblVeriAlmaHizi);
            tabPageGenel.Controls.Add(btnGenelDiger);
            tabPageGenel.Controls.Add(btnxEkseninTagSec);
            tabPageGenel.Controls.Add(lblxEkseniTag);
            tabPageGenel.Location = new System.Drawing.Point(4, 29);
            tabPageGenel.Name = EvnoTix_Sayac.bz.fwu();
            tabPageGenel.Padding = new System.Windows.Forms.Padding(3);
            tabPageGenel.Size = new System.Drawing.Size(652, 291);
            tabPageGenel.TabIndex = 3;
            tabPageGenel.Text = EvnoTix_Sayac.bz.fwv();
            // 
            // txtKaydetmeAdi
            // 
            txtKaydetmeAdi.Location = new System.Drawing.Point(113, 74);
            txtKaydetmeAdi.Name = EvnoTix_Sayac.bz.fww();
            txtKaydetmeAdi.Size = new System.Drawing.Size(131, 20);
            txtKaydetmeAdi.TabIndex = 43;
            txtKaydetmeAdi.TextChanged += new System.EventHandler(txtKaydetmeAdi_TextChanged);
            // 
            // grpGrafikGosterim
            // 
            grpGrafikGosterim.Controls.Add(grpTagListden);
            grpGrafikGosterim.Controls.Add(grpSabitDeger);
            grpGrafikGosterim.Controls.Add(panelGosterimTipi);
            grpGrafikGosterim.Controls.Add(panelVeriKaynagi);
            grpGrafikGosterim.Location = new System.Drawing.Point(295, 6);
            grpGrafikGosterim.Name = EvnoTix_Sayac.bz.eoz();
            grpGrafikGosterim.Size = new System.Drawing.Size(342, 279);
            grpGrafikGosterim.TabIndex = 42;
            grpGrafikGosterim.TabStop = false;
            grpGrafikGosterim.Text = EvnoTix_Sayac.bz.fwx();
            // 
            // grpTagListden
            // 
            grpTagListden.Controls.Add(lblTagMax);
            grpTagListden.Controls.Add(lblTagMin);
            grpTagListden.Controls.Add(lblTagVeriAdedi);
            grpTagListden.Controls.Add(lblVeriAdediTag);
            grpTagListden.Controls.Add(lblMaxTag);
            grpTagListden.Controls.Add(lblMinTag);
            grpTagListden.Controls.Add(btnVeriAdediTagSec);
            grpTagListden.Controls.Add(btnMaxTagSec);
            grpTagListden.Controls.Add(btnMinTagSec);
            grpTagListden.Location = new System.Drawing.Point(6, 188);
            grpTagListden.Name = EvnoTix_Sayac.bz.fwy();
            grpTagListden.Size = new System.Drawing.Size(330, 137);
            grpTagListden.TabIndex = 48;
            grpTagListden.TabStop = false;
            grpTagListden.Visible = false;
            // 
            // lblTagMax
            // 
            lblTagMax.AutoSize = true;
            lblTagMax.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblTagMax.Location = new System.Drawing.Point(3, 44);
            lblTagMax.Name = EvnoTix_Sayac.bz.fwz();
            lblTagMax.Size = new System.Drawing.Size(108, 26);
            lblTagMax.TabIndex = 39;
            lblTagMax.Text = EvnoTix_Sayac.bz.fxa();
            // 
            // lblTagMin
            // 
            lblTagMin.AutoSize = true;
            lblTagMin.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblTagMin.Location = new System.Drawing.Point(3, 11);
            lblTagMin.Name = EvnoTix_Sayac.bz.fxb();
            lblTagMin.Size = new System.Drawing.Size(105, 26);
            lblTagMin.TabIndex = 39;
            lblTagMin.Text = EvnoTix_Sayac.bz.fxc();
            // 
            // lblTagVeriAdedi
            // 
            lblTagVeriAdedi.AutoSize = true;
            lblTagVeriAdedi.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblTagVeriAdedi.Location = new System.Drawing.Point(3, 114);
            lblTagVeriAdedi.Name = EvnoTix_Sayac.bz.fxd();
            lblTagVeriAdedi.Size = new System.Drawing.Size(86, 13);
            lblTagVeriAdedi.TabIndex = 39;
            lblTagVeriAdedi.Text = EvnoTix_Sayac.bz.fxe();
            lblTagVeriAdedi.Visible = false;
            // 
            // lblVeriAdediTag
            // 
            lblVeriAdediTag.BackColor = System.Drawing.Color.White;
            lblVeriAdediTag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblVeriAdediTag.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblVeriAdediTag.Location = new System.Drawing.Point(197, 103);
            lblVeriAdediTag.Name = EvnoTix_Sayac.bz.fxf();
            lblVeriAdediTag.Size = new System.Drawing.Size(121, 25);
            lblVeriAdediTag.TabIndex = 21;
            lblVeriAdediTag.Text = EvnoTix_Sayac.bz.fwb();
            lblVeriAdediTag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblVeriAdediTag.Visible = false;
            // 
            // lblMaxTag
            // 
            lblMaxTag.BackColor = System.Drawing.Color.White;
            lblMaxTag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMaxTag.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblMaxTag.Location = new System.Drawing.Point(197, 46);
            lblMaxTag.Name = EvnoTix_Sayac.bz.fxg();
            lblMaxTag.Size = new System.Drawing.Size(121, 25);
            lblMaxTag.TabIndex = 21;
            lblMaxTag.Text = EvnoTix_Sayac.bz.fwb();
            lblMaxTag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMinTag
            // 
            lblMinTag.BackColor = System.Drawing.Color.White;
            lblMinTag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMinTag.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblMinTag.Location = new System.Drawing.Point(197, 14);
            lblMinTag.Name = EvnoTix_Sayac.bz.fxh();
            lblMinTag.Size = new System.Drawing.Size(121, 25);
            lblMinTag.TabIndex = 21;
            lblMinTag.Text = EvnoTix_Sayac.bz.fwb();
            lblMinTag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnVeriAdediTagSec
            // 
            btnVeriAdediTagSec.Image = EvnoTix_Sayac.Properties.Resources._64796___green_tag;
            btnVeriAdediTagSec.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnVeriAdediTagSec.Location = new System.Drawing.Point(111, 103);
            btnVeriAdediTagSec.Name = EvnoTix_Sayac.bz.fxi();
            btnVeriAdediTagSec.Size = new System.Drawing.Size(80, 25);
            btnVeriAdediTagSec.TabIndex = 22;
            btnVeriAdediTagSec.Text = EvnoTix_Sayac.bz.fwm();
            btnVeriAdediTagSec.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnVeriAdediTagSec.UseVisualStyleBackColor = true;
            btnVeriAdediTagSec.Visible = false;
            btnVeriAdediTagSec.Click += new System.EventHandler(btnVeriAdediTagSec_Click);
            // 
            // btnMaxTagSec
            // 
            btnMaxTagSec.Image = EvnoTix_Sayac.Properties.Resources._64796___green_tag;
            btnMaxTagSec.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnMaxTagSec.Location = new System.Drawing.Point(111, 46);
            btnMaxTagSec.Name = EvnoTix_Sayac.bz.fxj();
            btnMaxTagSec.Size = new System.Drawing.Size(80, 25);
            btnMaxTagSec.TabIndex = 22;
            btnMaxTagSec.Text = EvnoTix_Sayac.bz.fwm();
            btnMaxTagSec.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnMaxTagSec.UseVisualStyleBackColor = true;
            btnMaxTagSec.Click += new System.EventHandler(btnMaxTagSec_Click);
            // 
            // btnMinTagSec
            // 
            btnMinTagSec.Image = EvnoTix_Sayac.Properties.Resources._64796___green_tag;
            btnMinTagSec.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnMinTagSec.Location = new System.Drawing.Point(111, 14);
            btnMinTagSec.Name = EvnoTix_Sayac.bz.fxk();
            btnMinTagSec.Size = new System.Drawing.Size(80, 25);
            btnMinTagSec.TabIndex = 22;
            btnMinTagSec.Text = EvnoTix_Sayac.bz.fwm();
            btnMinTagSec.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnMinTagSec.UseVisualStyleBackColor = true;
            btnMinTagSec.Click += new System.EventHandler(btnMinTagSec_Click);
            // 
            // grpSabitDeger
            // 
            grpSabitDeger.Controls.Add(nupGosterimMin);
            grpSabitDeger.Controls.Add(lblGosterimAraligi);
            grpSabitDeger.Controls.Add(lblVeriAdediSabit);
            grpSabitDeger.Controls.Add(lblAralikAyrac);
            grpSabitDeger.Controls.Add(nupVeriAdedi);
            grpSabitDeger.Controls.Add(nupGosterimMax);
            grpSabitDeger.Location = new System.Drawing.Point(6, 95);
            grpSabitDeger.Name = EvnoTix_Sayac.bz.fxl();
            grpSabitDeger.Size = new System.Drawing.Size(330, 87);
            grpSabitDeger.TabIndex = 48;
            grpSabitDeger.TabStop = false;
            // 
            // nupGosterimMin
            // 
            nupGosterimMin.DecimalPlaces = 3;
            nupGosterimMin.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            nupGosterimMin.Location = new System.Drawing.Point(87, 14);
            nupGosterimMin.Maximum = new decimal(new int[] { 0, 1, 0, 0 });
            nupGosterimMin.Minimum = new decimal(new int[] { 0, 1, 0, -2147483648 });
            nupGosterimMin.Name = EvnoTix_Sayac.bz.fxm();
            nupGosterimMin.Size = new System.Drawing.Size(110, 24);
            nupGosterimMin.TabIndex = 46;
            nupGosterimMin.ValueChanged += new System.EventHandler(nupGosterimMin_ValueChanged);
            // 
            // lblGosterimAraligi
            // 
            lblGosterimAraligi.AutoSize = true;
            lblGosterimAraligi.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblGosterimAraligi.Location = new System.Drawing.Point(1, 12);
            lblGosterimAraligi.Name = EvnoTix_Sayac.bz.fxn();
            lblGosterimAraligi.Size = new System.Drawing.Size(85, 26);
            lblGosterimAraligi.TabIndex = 39;
            lblGosterimAraligi.Text = EvnoTix_Sayac.bz.fxo();
            // 
            // lblVeriAdediSabit
            // 
            lblVeriAdediSabit.AutoSize = true;
            lblVeriAdediSabit.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblVeriAdediSabit.Location = new System.Drawing.Point(1, 57);
            lblVeriAdediSabit.Name = EvnoTix_Sayac.bz.fxp();
            lblVeriAdediSabit.Size = new System.Drawing.Size(86, 13);
            lblVeriAdediSabit.TabIndex = 39;
            lblVeriAdediSabit.Text = EvnoTix_Sayac.bz.fxe();
            lblVeriAdediSabit.Visible = false;
            // 
            // lblAralikAyrac
            // 
            lblAralikAyrac.AutoSize = true;
            lblAralikAyrac.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblAralikAyrac.Location = new System.Drawing.Point(199, 22);
            lblAralikAyrac.Name = EvnoTix_Sayac.bz.fxq();
            lblAralikAyrac.Size = new System.Drawing.Size(10, 13);
            lblAralikAyrac.TabIndex = 39;
            lblAralikAyrac.Text = EvnoTix_Sayac.bz.fcw();
            // 
            // nupVeriAdedi
            // 
            nupVeriAdedi.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            nupVeriAdedi.Location = new System.Drawing.Point(87, 48);
            nupVeriAdedi.Maximum = new decimal(new int[] { 0, 1, 0, 0 });
            nupVeriAdedi.Minimum = new decimal(new int[] { 0, 1, 0, -2147483648 });
            nupVeriAdedi.Name = EvnoTix_Sayac.bz.fxr();
            nupVeriAdedi.Size = new System.Drawing.Size(125, 24);
            nupVeriAdedi.TabIndex = 46;
            nupVeriAdedi.Value = new decimal(new int[] { 10, 0, 0, 0 });
            nupVeriAdedi.Visible = false;
            nupVeriAdedi.ValueChanged += new System.EventHandler(nupVeriAdedi_ValueChanged);
            // 
            // nupGosterimMax
            // 
            nupGosterimMax.DecimalPlaces = 3;
            nupGosterimMax.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            nupGosterimMax.Location = new System.Drawing.Point(211, 14);
            nupGosterimMax.Maximum = new decimal(new int[] { 0, 1, 0, 0 });
            nupGosterimMax.Minimum = new decimal(new int[] { 0, 1, 0, -2147483648 });
            nupGosterimMax.Name = EvnoTix_Sayac.bz.fxs();
            nupGosterimMax.Size = new System.Drawing.Size(110, 24);
            nupGosterimMax.TabIndex = 46;
            nupGosterimMax.Value = new decimal(new int[] { 100, 0, 0, 0 });
            nupGosterimMax.ValueChanged += new System.EventHandler(nupGosterimMax_ValueChanged);
            // 
            // panelGosterimTipi
            // 
            panelGosterimTipi.BackColor = System.Drawing.Color.Gainsboro;
            panelGosterimTipi.Controls.Add(rbHareketliGosterim);
            panelGosterimTipi.Controls.Add(rbSabitAralikGosterim);
            panelGosterimTipi.Controls.Add(btnGosterimDiger);
            panelGosterimTipi.Location = new System.Drawing.Point(6, 19);
            panelGosterimTipi.Name = EvnoTix_Sayac.bz.fuy();
            panelGosterimTipi.Size = new System.Drawing.Size(330, 35);
            panelGosterimTipi.TabIndex = 47;
            // 
            // rbHareketliGosterim
            // 
            rbHareketliGosterim.AutoSize = true;
            rbHareketliGosterim.Checked = true;
            rbHareketliGosterim.Location = new System.Drawing.Point(153, 9);
            rbHareketliGosterim.Name = EvnoTix_Sayac.bz.fxt();
            rbHareketliGosterim.Size = new System.Drawing.Size(111, 17);
            rbHareketliGosterim.TabIndex = 1;
            rbHareketliGosterim.TabStop = true;
            rbHareketliGosterim.Text = EvnoTix_Sayac.bz.fxu();
            rbHareketliGosterim.UseVisualStyleBackColor = true;
            rbHareketliGosterim.CheckedChanged += new System.EventHandler(eksenGosterimAyarlari2_CheckedChange);
            // 
            // rbSabitAralikGosterim
            // 
            rbSabitAralikGosterim.AutoSize = true;
            rbSabitAralikGosterim.Location = new System.Drawing.Point(12, 9);
            rbSabitAralikGosterim.Name = EvnoTix_Sayac.bz.fxv();
            rbSabitAralikGosterim.Size = new System.Drawing.Size(136, 17);
            rbSabitAralikGosterim.TabIndex = 2;
            rbSabitAralikGosterim.Text = EvnoTix_Sayac.bz.fxw();
            rbSabitAralikGosterim.UseVisualStyleBackColor = true;
            rbSabitAralikGosterim.CheckedChanged += new System.EventHandler(eksenGosterimAyarlari_CheckedChange);
            // 
            // btnGosterimDiger
            // 
            btnGosterimDiger.Image = ((System.Drawing.Image)(resources.GetObject(EvnoTix_Sayac.bz.fxx())));
            btnGosterimDiger.Location = new System.Drawing.Point(301, 5);
            btnGosterimDiger.Name = EvnoTix_Sayac.bz.fxy();
            btnGosterimDiger.Size = new System.Drawing.Size(25, 25);
            btnGosterimDiger.TabIndex = 37;
            btnGosterimDiger.UseVisualStyleBackColor = true;
            // 
            // panelVeriKaynagi
            // 
            panelVeriKaynagi.BackColor = System.Drawing.Color.Gainsboro;
            panelVeriKaynagi.Controls.Add(rbVeriKaynagiTagList);
            panelVeriKaynagi.Controls.Add(rbVeriKaynagiSabit);
            panelVeriKaynagi.Location = new System.Drawing.Point(6, 60);
            panelVeriKaynagi.Name = EvnoTix_Sayac.bz.fpl();
            panelVeriKaynagi.Size = new System.Drawing.Size(330, 35);
            panelVeriKaynagi.TabIndex = 47;
            // 
            // rbVeriKaynagiTagList
            // 
            rbVeriKaynagiTagList.AutoSize = true;
            rbVeriKaynagiTagList.Location = new System.Drawing.Point(12, 9);
            rbVeriKaynagiTagList.Name = EvnoTix_Sayac.bz.fxz();
            rbVeriKaynagiTagList.Size = new System.Drawing.Size(127, 17);
            rbVeriKaynagiTagList.TabIndex = 23;
            rbVeriKaynagiTagList.Text = EvnoTix_Sayac.bz.fya();
            rbVeriKaynagiTagList.UseVisualStyleBackColor = true;
            rbVeriKaynagiTagList.CheckedChanged += new System.EventHandler(xVeriKaynagi2_CheckedChange);
            // 
            // rbVeriKaynagiSabit
            // 
            rbVeriKaynagiSabit.AutoSize = true;
            rbVeriKaynagiSabit.Checked = true;
            rbVeriKaynagiSabit.Location = new System.Drawing.Point(153, 9);
            rbVeriKaynagiSabit.Name = EvnoTix_Sayac.bz.fyb();
            rbVeriKaynagiSabit.Size = new System.Drawing.Size(100, 17);
            rbVeriKaynagiSabit.TabIndex = 24;
            rbVeriKaynagiSabit.TabStop = true;
            rbVeriKaynagiSabit.Text = EvnoTix_Sayac.bz.fyc();
            rbVeriKaynagiSabit.UseVisualStyleBackColor = true;
            rbVeriKaynagiSabit.CheckedChanged += new System.EventHandler(xVeriKaynagi_CheckedChange);
            // 
            // chkVerileriKaydet
            // 
            chkVerileriKaydet.AutoSize = true;
            chkVerileriKaydet.Location = new System.Drawing.Point(92, 80);
            chkVerileriKaydet.Name = EvnoTix_Sayac.bz.fyd();
            chkVerileriKaydet.Size = new System.Drawing.Size(15, 14);
            chkVerileriKaydet.TabIndex = 41;
            chkVerileriKaydet.UseVisualStyleBackColor = true;
            chkVerileriKaydet.CheckedChanged += new System.EventHandler(chkVerileriKaydet_CheckedChanged);
            // 
            // cmbVeriAlmaHizi
            // 
            cmbVeriAlmaHizi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbVeriAlmaHizi.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            cmbVeriAlmaHizi.FormattingEnabled = true;
            cmbVeriAlmaHizi.Items.AddRange(new object[] {
            EvnoTix_Sayac.bz.fye(),
            EvnoTix_Sayac.bz.fyf(),
            EvnoTix_Sayac.bz.fyg(),
            EvnoTix_Sayac.bz.fyh(),
            EvnoTix_Sayac.bz.fyi(),
            EvnoTix_Sayac.bz.fyj(),
            EvnoTix_Sayac.bz.fyk(),
            EvnoTix_Sayac.bz.fyl()});
            cmbVeriAlmaHizi.Location = new System.Drawing.Point(92, 44);
            cmbVeriAlmaHizi.Name = EvnoTix_Sayac.bz.fym();
            cmbVeriAlmaHizi.Size = new System.Drawing.Size(152, 24);
            cmbVeriAlmaHizi.TabIndex = 40;
            cmbVeriAlmaHizi.SelectedIndexChanged += new System.EventHandler(cmbVeriAlmaHizi_SelectedIndexChanged);
            // 
            // lblVerileriKaydet
            // 
            lblVerileriKaydet.AutoSize = true;
            lblVerileriKaydet.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblVerileriKaydet.Location = new System.Drawing.Point(6, 81);
            lblVerileriKaydet.Name = EvnoTix_Sayac.bz.eqs();
            lblVerileriKaydet.Size = new System.Drawing.Size(80, 13);
            lblVerileriKaydet.TabIndex = 39;
            lblVerileriKaydet.Text = EvnoTix_Sayac.bz.fyn();
            // 
            // lblVeriAlmaHizi
            // 
            lblVeriAlmaHizi.AutoSize = true;
            lblVeriAlmaHizi.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblVeriAlmaHizi.Location = new System.Drawing.Point(6, 52);
            lblVeriAlmaHizi.Name = EvnoTix_Sayac.bz.eqj();
            lblVeriAlmaHizi.Size = new System.Drawing.Size(77, 13);
            lblVeriAlmaHizi.TabIndex = 39;
            lblVeriAlmaHizi.Text = EvnoTix_Sayac.bz.fyo();
            // 
            // btnGenelDiger
            // 
            btnGenelDiger.Image = ((System.Drawing.Image)(resources.GetObject(EvnoTix_Sayac.bz.fyp())));
            btnGenelDiger.Location = new System.Drawing.Point(220, 13);
            btnGenelDiger.Name = EvnoTix_Sayac.bz.fyq();
            btnGenelDiger.Size = new System.Drawing.Size(25, 25);
            btnGenelDiger.TabIndex = 37;
            btnGenelDiger.UseVisualStyleBackColor = true;
            // 
            // btnxEkseninTagSec
            // 
            btnxEkseninTagSec.Image = EvnoTix_Sayac.Properties.Resources._64796___green_tag;
            btnxEkseninTagSec.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnxEkseninTagSec.Location = new System.Drawing.Point(6, 13);
            btnxEkseninTagSec.Name = EvnoTix_Sayac.bz.fyr();
            btnxEkseninTagSec.Size = new System.Drawing.Size(80, 25);
            btnxEkseninTagSec.TabIndex = 22;
            btnxEkseninTagSec.Text = EvnoTix_Sayac.bz.fwm();
            btnxEkseninTagSec.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnxEkseninTagSec.UseVisualStyleBackColor = true;
            btnxEkseninTagSec.Click += new System.EventHandler(btnxEkseninTagSec_Click);
            // 
            // lblxEkseniTag
            // 
            lblxEkseniTag.BackColor = System.Drawing.Color.White;
            lblxEkseniTag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblxEkseniTag.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblxEkseniTag.Location = new System.Drawing.Point(92, 13);
            lblxEkseniTag.Name = EvnoTix_Sayac.bz.fys();
            lblxEkseniTag.Size = new System.Drawing.Size(121, 25);
            lblxEkseniTag.TabIndex = 21;
            lblxEkseniTag.Text = EvnoTix_Sayac.bz.fwb();
            lblxEkseniTag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageyEkseni
            // 
            tabPageyEkseni.BackColor = System.Drawing.SystemColors.Control;
            tabPageyEkseni.Controls.Add(btnYEkseniAciklamaDuzenle);
            tabPageyEkseni.Controls.Add(btnYEkseniDiger);
            tabPageyEkseni.Controls.Add(btnYEkseniSil);
            tabPageyEkseni.Controls.Add(btnYEkseniEkle);
            tabPageyEkseni.Controls.Add(btnGrafikTagSec);
            tabPageyEkseni.Controls.Add(lblGrafikTag);
            tabPageyEkseni.Controls.Add(propertyGrid1);
            tabPageyEkseni.Controls.Add(dataGridView_yEkseni);
            tabPageyEkseni.Location = new System.Drawing.Point(4, 29);
            tabPageyEkseni.Name = EvnoTix_Sayac.bz.fyt();
            tabPageyEkseni.Padding = new System.Windows.Forms.Padding(3);
            tabPageyEkseni.Size = new System.Drawing.Size(652, 291);
            tabPageyEkseni.TabIndex = 4;
            tabPageyEkseni.Text = EvnoTix_Sayac.bz.fyu();
            // 
            // btnYEkseniAciklamaDuzenle
            // 
            btnYEkseniAciklamaDuzenle.Image = EvnoTix_Sayac.Properties.Resources._36247___edit_page;
            btnYEkseniAciklamaDuzenle.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnYEkseniAciklamaDuzenle.Location = new System.Drawing.Point(444, 253);
            btnYEkseniAciklamaDuzenle.Name = EvnoTix_Sayac.bz.fyv();
            btnYEkseniAciklamaDuzenle.Size = new System.Drawing.Size(202, 32);
            btnYEkseniAciklamaDuzenle.TabIndex = 37;
            btnYEkseniAciklamaDuzenle.Text = EvnoTix_Sayac.bz.fyw();
            btnYEkseniAciklamaDuzenle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnYEkseniAciklamaDuzenle.UseVisualStyleBackColor = true;
            btnYEkseniAciklamaDuzenle.Click += new System.EventHandler(btnYEkseniAciklamaDuzenle_Click);
            // 
            // btnYEkseniDiger
            // 
            btnYEkseniDiger.Image = ((System.Drawing.Image)(resources.GetObject(EvnoTix_Sayac.bz.fyx())));
            btnYEkseniDiger.Location = new System.Drawing.Point(413, 13);
            btnYEkseniDiger.Name = EvnoTix_Sayac.bz.fyy();
            btnYEkseniDiger.Size = new System.Drawing.Size(25, 25);
            btnYEkseniDiger.TabIndex = 36;
            btnYEkseniDiger.UseVisualStyleBackColor = true;
            // 
            // btnYEkseniSil
            // 
            btnYEkseniSil.Image = EvnoTix_Sayac.Properties.Resources._64756___delete_table;
            btnYEkseniSil.Location = new System.Drawing.Point(354, 13);
            btnYEkseniSil.Name = EvnoTix_Sayac.bz.fyz();
            btnYEkseniSil.Size = new System.Drawing.Size(55, 25);
            btnYEkseniSil.TabIndex = 34;
            btnYEkseniSil.Text = EvnoTix_Sayac.bz.fza();
            btnYEkseniSil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnYEkseniSil.UseVisualStyleBackColor = true;
            btnYEkseniSil.Click += new System.EventHandler(btnYEkseniSil_Click);
            // 
            // btnYEkseniEkle
            // 
            btnYEkseniEkle.Image = EvnoTix_Sayac.Properties.Resources._64754___add_table;
            btnYEkseniEkle.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnYEkseniEkle.Location = new System.Drawing.Point(298, 13);
            btnYEkseniEkle.Name = EvnoTix_Sayac.bz.fzb();
            btnYEkseniEkle.Size = new System.Drawing.Size(55, 25);
            btnYEkseniEkle.TabIndex = 35;
            btnYEkseniEkle.Text = EvnoTix_Sayac.bz.fzc();
            btnYEkseniEkle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnYEkseniEkle.UseVisualStyleBackColor = true;
            btnYEkseniEkle.Click += new System.EventHandler(btnYEkseniEkle_Click);
            // 
            // btnGrafikTagSec
            // 
            btnGrafikTagSec.Image = EvnoTix_Sayac.Properties.Resources._64796___green_tag;
            btnGrafikTagSec.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnGrafikTagSec.Location = new System.Drawing.Point(8, 13);
            btnGrafikTagSec.Name = EvnoTix_Sayac.bz.fzd();
            btnGrafikTagSec.Size = new System.Drawing.Size(78, 25);
            btnGrafikTagSec.TabIndex = 23;
            btnGrafikTagSec.Text = EvnoTix_Sayac.bz.fwm();
            btnGrafikTagSec.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnGrafikTagSec.UseVisualStyleBackColor = true;
            btnGrafikTagSec.Click += new System.EventHandler(grafikTagListSec_Click);
            // 
            // lblGrafikTag
            // 
            lblGrafikTag.BackColor = System.Drawing.Color.White;
            lblGrafikTag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblGrafikTag.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblGrafikTag.Location = new System.Drawing.Point(90, 13);
            lblGrafikTag.Name = EvnoTix_Sayac.bz.fze();
            lblGrafikTag.Size = new System.Drawing.Size(161, 25);
            lblGrafikTag.TabIndex = 22;
            lblGrafikTag.Tag = EvnoTix_Sayac.bz.eyf();
            lblGrafikTag.Text = EvnoTix_Sayac.bz.fwb();
            lblGrafikTag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // propertyGrid1
            // 
            propertyGrid1.HelpVisible = false;
            propertyGrid1.Location = new System.Drawing.Point(444, 16);
            propertyGrid1.Name = EvnoTix_Sayac.bz.fzf();
            propertyGrid1.Size = new System.Drawing.Size(202, 231);
            propertyGrid1.TabIndex = 19;
            propertyGrid1.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(propertyGrid1_PropertyValueChanged);
            // 
            // dataGridView_yEkseni
            // 
            dataGridView_yEkseni.AllowUserToAddRows = false;
            dataGridView_yEkseni.AllowUserToDeleteRows = false;
            dataGridView_yEkseni.AllowUserToResizeColumns = false;
            dataGridView_yEkseni.AllowUserToResizeRows = false;
            dataGridView_yEkseni.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView_yEkseni.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView_yEkseni.ColumnHeadersHeight = 25;
            dataGridView_yEkseni.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            colYSiraNo,
            colYAciklama,
            colYRenk,
            colYKalinlik});
            dataGridView_yEkseni.Location = new System.Drawing.Point(6, 42);
            dataGridView_yEkseni.MultiSelect = false;
            dataGridView_yEkseni.Name = EvnoTix_Sayac.bz.fzg();
            dataGridView_yEkseni.ReadOnly = true;
            dataGridView_yEkseni.RowHeadersVisible = false;
            dataGridView_yEkseni.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView_yEkseni.Size = new System.Drawing.Size(432, 243);
            dataGridView_yEkseni.TabIndex = 18;
            dataGridView_yEkseni.SelectionChanged += new System.EventHandler(dataGridView_yeksenicizgisi_ayarlari_SelectionChanged);
            // 
            // colYSiraNo
            // 
            colYSiraNo.HeaderText = EvnoTix_Sayac.bz.fiy();
            colYSiraNo.Name = EvnoTix_Sayac.bz.fwa();
            colYSiraNo.ReadOnly = true;
            colYSiraNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            colYSiraNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colYSiraNo.Width = 60;
            // 
            // colYAciklama
            // 
            colYAciklama.HeaderText = EvnoTix_Sayac.bz.ecy();
            colYAciklama.Name = EvnoTix_Sayac.bz.fzh();
            colYAciklama.ReadOnly = true;
            colYAciklama.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colYAciklama.Width = 170;
            // 
            // colYRenk
            // 
            colYRenk.HeaderText = EvnoTix_Sayac.bz.fzi();
            colYRenk.Name = EvnoTix_Sayac.bz.fzj();
            colYRenk.ReadOnly = true;
            colYRenk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            colYRenk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colYRenk.Width = 80;
            // 
            // colYKalinlik
            // 
            colYKalinlik.HeaderText = EvnoTix_Sayac.bz.fzk();
            colYKalinlik.Name = EvnoTix_Sayac.bz.fzl();
            colYKalinlik.ReadOnly = true;
            colYKalinlik.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            colYKalinlik.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colYKalinlik.Width = 90;
            // 
            // tabPageSabit
            // 
            tabPageSabit.BackColor = System.Drawing.SystemColors.Control;
            tabPageSabit.Controls.Add(btnSabitAciklamaDuzenle);
            tabPageSabit.Controls.Add(nupSabitDeger);
            tabPageSabit.Controls.Add(panelSabitDegerTipi);
            tabPageSabit.Controls.Add(btnSabitDiger);
            tabPageSabit.Controls.Add(btnSabitSil);
            tabPageSabit.Controls.Add(btnSabitEkle);
            tabPageSabit.Controls.Add(btnSabitTagSec);
            tabPageSabit.Controls.Add(lblSabitTag);
            tabPageSabit.Controls.Add(propertyGrid2);
            tabPageSabit.Controls.Add(dataGridView_SabitDeger);
            tabPageSabit.Location = new System.Drawing.Point(4, 29);
            tabPageSabit.Name = EvnoTix_Sayac.bz.fzm();
            tabPageSabit.Padding = new System.Windows.Forms.Padding(3);
            tabPageSabit.Size = new System.Drawing.Size(652, 291);
            tabPageSabit.TabIndex = 1;
            tabPageSabit.Text = EvnoTix_Sayac.bz.fzn();
            // 
            // btnSabitAciklamaDuzenle
            // 
            btnSabitAciklamaDuzenle.Image = EvnoTix_Sayac.Properties.Resources._36247___edit_page;
            btnSabitAciklamaDuzenle.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSabitAciklamaDuzenle.Location = new System.Drawing.Point(444, 203);
            btnSabitAciklamaDuzenle.Name = EvnoTix_Sayac.bz.fzo();
            btnSabitAciklamaDuzenle.Size = new System.Drawing.Size(202, 32);
            btnSabitAciklamaDuzenle.TabIndex = 46;
            btnSabitAciklamaDuzenle.Text = EvnoTix_Sayac.bz.fyw();
            btnSabitAciklamaDuzenle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnSabitAciklamaDuzenle.UseVisualStyleBackColor = true;
            btnSabitAciklamaDuzenle.Click += new System.EventHandler(btnSabitAciklamaDuzenle_Click);
            // 
            // nupSabitDeger
            // 
            nupSabitDeger.DecimalPlaces = 3;
            nupSabitDeger.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            nupSabitDeger.Location = new System.Drawing.Point(6, 243);
            nupSabitDeger.Maximum = new decimal(new int[] { 0, 1, 0, 0 });
            nupSabitDeger.Minimum = new decimal(new int[] { 0, 1, 0, -2147483648 });
            nupSabitDeger.Name = EvnoTix_Sayac.bz.fzp();
            nupSabitDeger.Size = new System.Drawing.Size(245, 24);
            nupSabitDeger.TabIndex = 45;
            nupSabitDeger.Visible = false;
            nupSabitDeger.ValueChanged += new System.EventHandler(nupSabitCizgiAlttaki_ValueChanged);
            // 
            // panelSabitDegerTipi
            // 
            panelSabitDegerTipi.BackColor = System.Drawing.Color.Gainsboro;
            panelSabitDegerTipi.Controls.Add(rbSabitTagListden);
            panelSabitDegerTipi.Controls.Add(rbSabitDeger);
            panelSabitDegerTipi.Location = new System.Drawing.Point(6, 202);
            panelSabitDegerTipi.Name = EvnoTix_Sayac.bz.fqq();
            panelSabitDegerTipi.Size = new System.Drawing.Size(432, 35);
            panelSabitDegerTipi.TabIndex = 44;
            // 
            // rbSabitTagListden
            // 
            rbSabitTagListden.AutoSize = true;
            rbSabitTagListden.Checked = true;
            rbSabitTagListden.Location = new System.Drawing.Point(12, 9);
            rbSabitTagListden.Name = EvnoTix_Sayac.bz.fzq();
            rbSabitTagListden.Size = new System.Drawing.Size(127, 17);
            rbSabitTagListden.TabIndex = 23;
            rbSabitTagListden.TabStop = true;
            rbSabitTagListden.Text = EvnoTix_Sayac.bz.fya();
            rbSabitTagListden.UseVisualStyleBackColor = true;
            rbSabitTagListden.CheckedChanged += new System.EventHandler(sabitCizgi_Secim_Radio_Checked);
            // 
            // rbSabitDeger
            // 
            rbSabitDeger.AutoSize = true;
            rbSabitDeger.Location = new System.Drawing.Point(197, 9);
            rbSabitDeger.Name = EvnoTix_Sayac.bz.fzr();
            rbSabitDeger.Size = new System.Drawing.Size(81, 17);
            rbSabitDeger.TabIndex = 24;
            rbSabitDeger.Text = EvnoTix_Sayac.bz.fzs();
            rbSabitDeger.UseVisualStyleBackColor = true;
            rbSabitDeger.CheckedChanged += new System.EventHandler(sabitCizgi_ElleGir_Radio_Checked);
            // 
            // btnSabitDiger
            // 
            btnSabitDiger.Image = ((System.Drawing.Image)(resources.GetObject(EvnoTix_Sayac.bz.fzt())));
            btnSabitDiger.Location = new System.Drawing.Point(413, 13);
            btnSabitDiger.Name = EvnoTix_Sayac.bz.dow();
            btnSabitDiger.Size = new System.Drawing.Size(25, 25);
            btnSabitDiger.TabIndex = 43;
            btnSabitDiger.UseVisualStyleBackColor = true;
            // 
            // btnSabitSil
            // 
            btnSabitSil.Image = EvnoTix_Sayac.Properties.Resources._64756___delete_table;
            btnSabitSil.Location = new System.Drawing.Point(354, 13);
            btnSabitSil.Name = EvnoTix_Sayac.bz.fzu();
            btnSabitSil.Size = new System.Drawing.Size(55, 25);
            btnSabitSil.TabIndex = 41;
            btnSabitSil.Text = EvnoTix_Sayac.bz.fza();
            btnSabitSil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnSabitSil.UseVisualStyleBackColor = true;
            btnSabitSil.Click += new System.EventHandler(btnSabitSil_Click);
            // 
            // btnSabitEkle
            // 
            btnSabitEkle.Image = EvnoTix_Sayac.Properties.Resources._64754___add_table;
            btnSabitEkle.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSabitEkle.Location = new System.Drawing.Point(298, 13);
            btnSabitEkle.Name = EvnoTix_Sayac.bz.fzv();
            btnSabitEkle.Size = new System.Drawing.Size(55, 25);
            btnSabitEkle.TabIndex = 42;
            btnSabitEkle.Text = EvnoTix_Sayac.bz.fzc();
            btnSabitEkle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnSabitEkle.UseVisualStyleBackColor = true;
            btnSabitEkle.Click += new System.EventHandler(btnConnect_Sabit_Click);
            // 
            // btnSabitTagSec
            // 
            btnSabitTagSec.Image = EvnoTix_Sayac.Properties.Resources._64796___green_tag;
            btnSabitTagSec.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSabitTagSec.Location = new System.Drawing.Point(8, 13);
            btnSabitTagSec.Name = EvnoTix_Sayac.bz.fzw();
            btnSabitTagSec.Size = new System.Drawing.Size(78, 25);
            btnSabitTagSec.TabIndex = 40;
            btnSabitTagSec.Text = EvnoTix_Sayac.bz.fwm();
            btnSabitTagSec.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnSabitTagSec.UseVisualStyleBackColor = true;
            btnSabitTagSec.Click += new System.EventHandler(btnSabitTagListSec_Click);
            // 
            // lblSabitTag
            // 
            lblSabitTag.BackColor = System.Drawing.Color.White;
            lblSabitTag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSabitTag.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblSabitTag.Location = new System.Drawing.Point(90, 13);
            lblSabitTag.Name = EvnoTix_Sayac.bz.fzx();
            lblSabitTag.Size = new System.Drawing.Size(161, 25);
            lblSabitTag.TabIndex = 39;
            lblSabitTag.Text = EvnoTix_Sayac.bz.fwb();
            lblSabitTag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // propertyGrid2
            // 
            propertyGrid2.HelpVisible = false;
            propertyGrid2.Location = new System.Drawing.Point(444, 16);
            propertyGrid2.Name = EvnoTix_Sayac.bz.fzy();
            propertyGrid2.Size = new System.Drawing.Size(202, 181);
            propertyGrid2.TabIndex = 38;
            propertyGrid2.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(propertyGrid2_PropertyValueChanged);
            // 
            // dataGridView_SabitDeger
            // 
            dataGridView_SabitDeger.AllowUserToAddRows = false;
            dataGridView_SabitDeger.AllowUserToDeleteRows = false;
            dataGridView_SabitDeger.AllowUserToResizeColumns = false;
            dataGridView_SabitDeger.AllowUserToResizeRows = false;
            dataGridView_SabitDeger.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(EvnoTix_Sayac.bz.dmr(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView_SabitDeger.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridView_SabitDeger.ColumnHeadersHeight = 25;
            dataGridView_SabitDeger.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            colSabitSiraNo,
            colSabitAciklama,
            colSabitRenk,
            colSabitKalinlik});
            dataGridView_SabitDeger.Location = new System.Drawing.Point(6, 42);
            dataGridView_SabitDeger.MultiSelect = false;
            dataGridView_SabitDeger.Name = EvnoTix_Sayac.bz.fzz();
            dataGridView_SabitDeger.ReadOnly = true;
            dataGridView_SabitDeger.RowHeadersVisible = false;
            dataGridView_SabitDeger.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView_SabitDeger.Size = new System.Drawing.Size(432, 155);
            dataGridView_SabitDeger.TabIndex = 37;
            dataGridView_SabitDeger.SelectionChanged += new System.EventHandler(dataGridView_SabitDeger_SelectionChanged);
            // 
            // colSabitSiraNo
            // 
            colSabitSiraNo.HeaderText = EvnoTix_Sayac.bz.fiy();
            colSabitSiraNo.Name = EvnoTix_Sayac.bz.fwc();
            colSabitSiraNo.ReadOnly = true;
            colSabitSiraNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            colSabitSiraNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colSabitSiraNo.Width = 60;
            // 
            // colSabitAciklama
            // 
            colSabitAciklama.HeaderText = EvnoTix_Sayac.bz.ecy();
            colSabitAciklama.Name = EvnoTix_Sayac.bz.gaa();
            colSabitAciklama.ReadOnly = true;
            colSabitAciklama.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colSabitAciklama.Width = 170;
            // 
            // colSabitRenk
            // 
            colSabitRenk.HeaderText = EvnoTix_Sayac.bz.fzi();
            colSabitRenk.Name = EvnoTix_Sayac.bz.gab();
            colSabitRenk.ReadOnly = true;
            colSabitRenk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            colSabitRenk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colSabitRenk.Width = 80;
            // 
            // colSabitKalinlik
            // 
            colSabitKalinlik.HeaderText = EvnoTix_Sayac.bz.fzk();
            colSabitKalinlik.Name = EvnoTix_Sayac.bz.gac();
            colSabitKalinlik.ReadOnly = true;
            colSabitKalinlik.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            colSabitKalinlik.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colSabitKalinlik.Width = 90;
            // 
            // GrafikLine_GelismisOzellik_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 398);
            this.Controls.Add(tabControl1);
            this.Controls.Add(btnVazgec);
            this.Controls.Add(btnUygula);
            this.Controls.Add(statusStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = EvnoTix_Sayac.bz.gad();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = EvnoTix_Sayac.bz.egk();
            this.Load += new System.EventHandler(duzenlenenGrafik_Load);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabPageCizim.ResumeLayout(false);
            tabPageCizim.PerformLayout();
            panelCizimiBitir.ResumeLayout(false);
            panelCizimiBitir.PerformLayout();
            panelCizmeyeBaslandi.ResumeLayout(false);
            panelCizmeyeBaslandi.PerformLayout();
            panelCizmeyeBasla.ResumeLayout(false);
            panelCizmeyeBasla.PerformLayout();
            tabPageGenel.ResumeLayout(false);
            tabPageGenel.PerformLayout();
            grpGrafikGosterim.ResumeLayout(false);
            grpTagListden.ResumeLayout(false);
            grpTagListden.PerformLayout();
            grpSabitDeger.ResumeLayout(false);
            grpSabitDeger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nupGosterimMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nupVeriAdedi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nupGosterimMax)).EndInit();
            panelGosterimTipi.ResumeLayout(false);
            panelGosterimTipi.PerformLayout();
            panelVeriKaynagi.ResumeLayout(false);
            panelVeriKaynagi.PerformLayout();
            tabPageyEkseni.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataGridView_yEkseni)).EndInit();
            tabPageSabit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(nupSabitDeger)).EndInit();
            panelSabitDegerTipi.ResumeLayout(false);
            panelSabitDegerTipi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridView_SabitDeger)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
