using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvnoTix.Genel_Formlar;
using EvnoTix.Genel_Formlar.Ayar_Araclari;
using EvnoTix.Genel_Formlar.Guvenlik_Araclari;
using EvnoTix.Genel_Formlar.Secim_Araclari;
using EvnoTix.HMI_Kontrol;
using Xunit;

namespace EvnoTix.Tests
{
    // The editors open as their callers open them (constructed, fields set) but are shown
    // without ShowDialog and driven through their controls, as a user would.
    public class EditorlerTests
    {
        static T Kontrol<T>(Control ebeveyn, string ad) where T : Control => (T)ebeveyn.Controls.Find(ad, true).Single();

        static T Alan<T>(object nesne, string ad) => (T)nesne.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(nesne);

        // A page whose project file holds one data group (DB5).
        static Offline_Sayfa Bos_Sayfa() => new Offline_Sayfa("VeriGrubu", new[] { "Tag_VeriAlani_Tip", "Tag_VeriAlani_No", App.Resources.StringTable.GetString554() }, new[] { "1", "5", "Motor DB" });

        [Fact]
        public void A_command_added_in_the_event_editor_is_saved_into_the_buttons_event_list()
        {
            using (var sayfa = Bos_Sayfa())
            {
                var buton = new HMI_Button { Name = "hmI_Button1", Connect_Nesne_ID = "1" };
                sayfa.Form.Controls.Add(buton);
                sayfa.Yuklendi();

                // As HMI_Button's smart-tag panel opens it.
                using (var editor = new Olay_Yonetimi_Form { Nesne = buton })
                {
                    editor.Show();
                    Application.DoEvents();
                    Kontrol<ComboBox>(editor, "cmb_event_komut_Tipi").SelectedItem = Olay_Event_Komut_Tipi.Set_Bit;
                    Kontrol<Button>(editor, "button1").PerformClick();
                    Kontrol<Button>(editor, "button12").PerformClick();
                }

                Assert.NotNull(buton.olayListesi);
                var olay = Assert.Single(buton.olayListesi);
                Assert.Equal(Olay_Tipi.OnClick, olay.olay_Tipi);
                Assert.Equal(Olay_Event_Komut_Tipi.Set_Bit, olay.olay_Event_Komut.olay_Komut_Tipi);
            }
        }

        [Fact]
        public void Login_form_logs_in_a_project_user_and_refuses_a_wrong_password()
        {
            using (var sayfa = new Offline_Sayfa(Offline_Sayfa.Kullanici_Tablosu, new[] { "user_Name", "password" }, new[] { "operator", "1234" }))
            {
                sayfa.Yuklendi();
                // As HMI_Connect.Login() opens it.
                using (var giris = new Login_Form { Connect = sayfa.Connect })
                {
                    giris.Show();
                    giris.textBox_KullaniciAdi.Text = "operator";
                    giris.textBox_Sifre.Text = "4321";
                    Kontrol<Button>(giris, "button_Tamam").PerformClick();

                    Assert.Equal(Login_Status.Passive, giris.login_Durumu);
                    Assert.Equal(Login_Status.Passive, sayfa.Connect.login_Durumu);
                    Assert.True(giris.Visible);

                    giris.textBox_Sifre.Text = "1234";
                    Kontrol<Button>(giris, "button_Tamam").PerformClick();

                    Assert.Equal(Login_Status.Active, giris.login_Durumu);
                    Assert.Equal(DialogResult.OK, giris.DialogResult);
                    Assert.Equal(Login_Status.Active, sayfa.Connect.login_Durumu);
                    Assert.Equal(1, sayfa.Connect.Login_Active_User_ID);
                }
            }
        }

        [Fact]
        public void Users_added_in_the_user_editor_are_saved_and_log_in()
        {
            using (var sayfa = Bos_Sayfa())
            {
                sayfa.Yuklendi();
                // As HMI_Connect's Kullanici_Tanimlama opens it.
                using (var editor = new Kullanici_Tanimlama_Form { Connect = sayfa.Connect })
                {
                    editor.Show();
                    var tablo = Kontrol<DataGridView>(editor, "dataGridView_Kullanicilar");
                    foreach (var k in new[] { new[] { "ali", "111" }, new[] { "veli", "222" } })
                    {
                        Kontrol<Button>(editor, "button_Ekle").PerformClick();
                        tablo.CurrentRow.Cells[1].Value = k[0];
                        tablo.CurrentRow.Cells[2].Value = k[1];
                    }
                    Kontrol<Button>(editor, "button_Tamam").PerformClick();
                    Assert.True(editor.tamam_Tiklandi);
                }

                Assert.Equal(new[] { "ali", "veli" }, sayfa.Connect.Get_User_List().Select(u => u.User_Name));
                Assert.True(sayfa.Connect.Login("veli", "222"));
                Assert.Equal(1, sayfa.Connect.Login_Active_User_ID);
                Assert.False(sayfa.Connect.Login("veli", "111"));
            }
        }

        [Fact]
        public void The_form_picker_gives_back_the_chosen_project_form()
        {
            using (var sayfa = Bos_Sayfa())
            {
                sayfa.Connect.Projedeki_Form_Listesi = new[] { "Settings_Form", "Security_Form", "InOut_Form" };
                var buton = new HMI_Button { Name = "hmI_Button1", Connect_Nesne_ID = "1" };
                sayfa.Form.Controls.Add(buton);
                sayfa.Yuklendi();

                // As the event editor's form choice opens it.
                using (var secim = new FormListesi_Form { Nesne_SolraRo = buton })
                {
                    secim.Show();
                    Application.DoEvents();
                    secim.dataGridView_SelectBox.CurrentCell = secim.dataGridView_SelectBox.Rows[1].Cells[0];
                    Kontrol<Button>(secim, "button_onay").PerformClick();

                    Assert.Equal("Security_Form", secim.sonucForm);
                    Assert.Equal(DialogResult.OK, secim.DialogResult);
                }
            }
        }

        [Fact]
        public void The_language_editor_saves_an_added_language_to_the_connection()
        {
            using (var sayfa = Bos_Sayfa())
            {
                sayfa.Yuklendi();
                // As HMI_Connect's Dil_Listesi_Duzenle opens it.
                using (var editor = new Dil_Listesi_Form { hmi_Connect = sayfa.Connect })
                {
                    editor.Show();
                    Application.DoEvents();
                    Kontrol<Button>(editor, "buttonEleman_Ekle").PerformClick();
                    var tablo = Kontrol<DataGridView>(editor, "dataGridView_Dil_Listesi");
                    tablo.Rows[2].Cells["Language Name: "].Value = "Deutsch";
                    Kontrol<Button>(editor, "buttonKaydet").PerformClick();
                }

                Assert.Equal(new[] { "Turkish", "English", "Deutsch" }, sayfa.Connect.Dil_Listesi.Select(d => d.Language_Name));
                Assert.Equal(new[] { 1, 2, 3 }, sayfa.Connect.Dil_Listesi.Select(d => d.Language_ID));
            }
        }

        [Fact]
        public void The_tag_editor_opens_with_the_projects_data_groups()
        {
            using (var sayfa = Bos_Sayfa())
            {
                sayfa.Yuklendi();
                // As HMI_Connect's Tag_Tanimlama opens it: the designer's file folder first.
                sayfa.Connect.Design_Modda_Dosya_Yolu = sayfa.Klasor;
                sayfa.Connect.TagList_DosyaAdi = "Proje.xml";
                sayfa.Connect.dosyaKonumAlmaizni = true;
                sayfa.Connect.DesignModda_BaslangicVerileri();
                using (var editor = new Tag_Listesi_AnaForm { hmi_Connect = sayfa.Connect })
                {
                    editor.Show();
                    Application.DoEvents();
                    var gruplar = Alan<ListView>(editor, "lstGrup");

                    var grup = Assert.Single(gruplar.Items.Cast<ListViewItem>());
                    Assert.Equal(1, grup.Tag);
                    Assert.Contains("Motor DB", grup.Text);
                }
            }
        }

        [Fact]
        public void The_resource_reading_forms_and_the_connection_construct()
        {
            var onceki = Tools._MasterPage;
            using (var sayfa = Bos_Sayfa())
            using (var master = new MasterPage())
            {
                // The designer's connection: its timers as in Offline_Sayfa, its files the test's.
                var connect = Alan<HMI_Connect>(master, "hmI_Connect1");
                connect.timer_Genel.Enabled = false;
                connect.timer_Flasor.Enabled = false;
                connect.Recete_DosyaAdi = sayfa.Connect.Recete_DosyaAdi;
                connect.TagList_DosyaAdi = sayfa.Connect.TagList_DosyaAdi;
                // The designer's "" is no login file only where slot 55, the empty text, reads "";
                // its placeholder does not, so the connection's own value is put back.
                connect.Login_DosyaYolu = sayfa.Connect.Login_DosyaYolu;
                Assert.NotNull(connect.BackgroundImage);
                Assert.NotNull(Alan<HMI_Serial>(master, "hmI_Serial1").BackgroundImage);

                using (var alarmlar = new AlarmList_Duzenleme_Form())
                    Assert.NotNull(Alan<Button>(alarmlar, "button_saatadresleri_hatirla").Image);
                using (var grafik = new GrafikLine_GelismisOzellik_Form())
                    Assert.NotNull(Alan<Button>(grafik, "btnGosterimDiger").Image);

                sayfa.Yuklendi();
                Assert.True(Offline_Sayfa.Bekle(() => connect.timer_Yukleme == null, 15000));
            }
            Tools._MasterPage = onceki;
        }
    }
}
