/*
 * Drives the project's editor forms and designer smart-tag actions the way a user would, then
 * checks what each one saved into the connection, the project file or the component's properties.
 * Most tests build an Offline_Sayfa, load it, and open an editor on its connection or on a control
 * added to its form. The editor is then worked through controls found by name or private fields
 * read by reflection. Yanitla answers any message boxes or dialogs that open along the way.
 * Designer tests also add the component to a DesignSurface host, so Calistir can run its smart-tag
 * method and Degisenler can record the property changes the designer would save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.IO;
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
        /// <summary>
        /// Find with searchAllChildren true also looks inside panels and tab pages. Single throws
        /// when no control or more than one has the name, so a renamed or duplicated control fails
        /// at once.
        /// </summary>
        static T Kontrol<T>(Control ebeveyn, string ad) where T : Control => (T)ebeveyn.Controls.Find(ad, true).Single();

        /// <summary>
        /// GetField with NonPublic|Instance does not return private fields declared on a base type.
        /// A wrong name or such a field gives null, and GetValue on null throws a
        /// NullReferenceException.
        /// </summary>
        static T Alan<T>(object nesne, string ad) => (T)nesne.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(nesne);

        // Answers the modal windows an action opens (message boxes, dialogs) from a timer on the UI
        // thread, which ticks inside their modal loops; gives back their captions.
        static List<string> Yanitla(Action eylem, Action<Form> yanit)
        {
            var gorulen = new List<string>();
            // Forms already open before the action, such as the editor under test, are recorded
            // here so they are never answered.
            var bilinen = Application.OpenForms.Cast<Form>().ToList();
            // A WinForms Timer ticks through the UI thread's message loop, which ShowDialog and
            // MessageBox keep pumping, so Tick still runs while eylem is blocked inside a modal
            // window.
            using (var zamanlayici = new Timer { Interval = 50 })
            {
                zamanlayici.Tick += (s, e) =>
                {
                    // Only new, modal and visible forms are taken. ToList copies them first,
                    // because answering a window changes OpenForms.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Except(bilinen).Where(f => f.Modal && f.Visible).ToList())
                    {
                        // The form is marked as known before its answer runs, so a later tick does
                        // not answer it again while it is still closing.
                        bilinen.Add(f);
                        gorulen.Add(f.Text);
                        // BeginInvoke queues the answer to run after this tick returns, inside the
                        // window's own modal loop, rather than nesting it in the timer handler.
                        f.BeginInvoke(new Action(() => yanit(f)));
                    }
                };
                // The timer starts before the action, so a window opened synchronously inside
                // eylem is caught. The using block stops it when eylem returns, so windows opened
                // afterwards are not answered.
                zamanlayici.Start();
                eylem();
            }
            // Captions come back in the order the windows were seen, and the tests compare them
            // with the expected message-box titles.
            return gorulen;
        }

        /// <summary>
        /// First throws if the window has no button labelled "OK", which fails the calling test.
        /// </summary>
        static void Tamam(Form mesaj) => mesaj.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();

        // Runs a smart-tag item as Visual Studio does (Mono's DesignerActionMethodItem.Invoke does
        // not work): the action list's method of the item's name.
        static void Calistir(IDesignerHost host, IComponent nesne, Func<DesignerActionMethodItem, bool> hangisi)
        {
            // Takes the first action list of the component's designer. The cast needs the designer
            // to derive from ComponentDesigner.
            DesignerActionList liste = ((ComponentDesigner)host.GetDesigner(nesne)).ActionLists[0];
            var oge = liste.GetSortedActionItems().OfType<DesignerActionMethodItem>().First(hangisi);
            // Only a parameterless method with the item's MemberName is found, public or not. A
            // method that takes arguments gives null.
            MethodInfo yontem = liste.GetType().GetMethod(oge.MemberName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
            // The member name is the failure message, so a missing method is named in the result.
            Assert.True(yontem != null, oge.MemberName);
            yontem.Invoke(liste, null);
        }

        // The properties the designer reports as changed: what it saves into the form's code.
        static List<string> Degisenler(IDesignerHost host)
        {
            var adlar = new List<string>();
            ((IComponentChangeService)host.GetService(typeof(IComponentChangeService))).ComponentChanged += (s, e) => { if (e.Member != null) adlar.Add(e.Member.Name); };
            return adlar;
        }

        // The page loaded, then its connection pointed at its project file as the designer does:
        // the designer's file folder first.
        static void Tasarim_Klasorunde(Offline_Sayfa sayfa)
        {
            // The page is loaded first, then its connection's folder, file name and permission are
            // set, and only after that are the start data loaded.
            sayfa.Yuklendi();
            sayfa.Connect.Design_Modda_Dosya_Yolu = sayfa.Klasor;
            sayfa.Connect.TagList_DosyaAdi = "Proje.xml";
            sayfa.Connect.dosyaKonumAlmaizni = true;
            sayfa.Connect.DesignModda_BaslangicVerileri();
        }

        // A page whose project file holds one data group (DB5).
        static Offline_Sayfa Bos_Sayfa() => new Offline_Sayfa("VeriGrubu", new[] { "Tag_VeriAlani_Tip", "Tag_VeriAlani_No", App.Resources.StringTable.GetString554() }, new[] { "1", "5", "Motor DB" });

        [Fact]
        public void A_command_added_in_the_event_editor_is_saved_into_the_buttons_event_list()
        {
            using (var sayfa = Bos_Sayfa())
            {
                // ID "1" is the connection of the page: the connection pick below returns "1" with
                // the name hmI_Connect1.
                var buton = new HMI_Button { Name = "hmI_Button1", Connect_Nesne_ID = "1" };
                sayfa.Form.Controls.Add(buton);
                sayfa.Yuklendi();

                // As HMI_Button's smart-tag panel opens it.
                using (var editor = new Olay_Yonetimi_Form { Nesne = buton })
                {
                    editor.Show();
                    // DoEvents lets the editor's queued load messages run before its combo box is
                    // set.
                    Application.DoEvents();
                    Kontrol<ComboBox>(editor, "cmb_event_komut_Tipi").SelectedItem = Olay_Event_Komut_Tipi.Set_Bit;
                    Kontrol<Button>(editor, "button1").PerformClick();
                    // button1 and then button12 are pressed in that order. The assertions show
                    // that together they add one OnClick command and save the list into the
                    // button.
                    Kontrol<Button>(editor, "button12").PerformClick();
                }

                Assert.NotNull(buton.olayListesi);
                // Assert.Single fails on a second entry and returns the one entry for the checks
                // below.
                var olay = Assert.Single(buton.olayListesi);
                Assert.Equal(Olay_Tipi.OnClick, olay.olay_Tipi);
                Assert.Equal(Olay_Event_Komut_Tipi.Set_Bit, olay.olay_Event_Komut.olay_Komut_Tipi);
            }
        }

        [Fact]
        public void Login_form_logs_in_a_project_user_and_refuses_a_wrong_password()
        {
            // The page's user table holds one row: operator with password 1234.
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

                    // A wrong password leaves both the form and the connection Passive, and the
                    // form stays open for another try.
                    Assert.Equal(Login_Status.Passive, giris.login_Durumu);
                    Assert.Equal(Login_Status.Passive, sayfa.Connect.login_Durumu);
                    Assert.True(giris.Visible);

                    giris.textBox_Sifre.Text = "1234";
                    Kontrol<Button>(giris, "button_Tamam").PerformClick();

                    Assert.Equal(Login_Status.Active, giris.login_Durumu);
                    Assert.Equal(DialogResult.OK, giris.DialogResult);
                    Assert.Equal(Login_Status.Active, sayfa.Connect.login_Durumu);
                    // The user ID is 1, the only row of the user table.
                    Assert.Equal(1, sayfa.Connect.Login_Active_User_ID);
                }
            }
        }

        [Fact]
        public void The_shipped_administrator_logs_in_and_adds_a_user_on_the_security_page()
        {
            // The security page starts once its connection has loaded a tag.
            using (var sayfa = Offline_Sayfa.Tag_ile(KontrollerTests.IntTag))
            {
                // The template's project file, as the build copies it next to the exe, once the
                // connection's load timer has read its own.
                sayfa.Yuklendi();
                // The copy replaces the page's project file after the load, so it holds the
                // template's Admin user.
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TagList"), sayfa.Proje, true);
                // A wrong password is refused before the right one is tried, so a Login that
                // accepts anything fails here.
                Assert.False(sayfa.Connect.Login("Admin", "4321"));
                Assert.True(sayfa.Connect.Login("Admin", "1234"));

                // As the security page lays it out; it finds the connection on its page by Nesne_ID.
                var guvenlik = new HMI_Security { Connect_Nesne_ID = "1" };
                sayfa.Form.Controls.Add(guvenlik);
                sayfa.Form.Show();
                DataGridView liste = guvenlik.dataGridView_Kullanici_Listesi;
                // Bekle with a timeout returns false when the condition never holds. Here the page
                // must show its add button and list one user, Admin.
                Assert.True(Offline_Sayfa.Bekle(() => guvenlik.button_Ekle.Visible && liste.Rows.Count == 1, 15000));
                // Its start, on its timer's thread, goes on a moment after the grid is filled.
                Offline_Sayfa.Bekle(1000);
                // Pressing add opens exactly one modal window, captioned "Information", which is
                // answered with OK.
                Assert.Equal(new[] { "Information" }, Yanitla(guvenlik.button_Ekle.PerformClick, Tamam));

                // The rows are read back from the project file itself, not from the page, so the
                // check proves the user was saved to disk.
                var satirlar = new XML_VeriTabani { xml_VeriTabani_DosyaYolu = sayfa.Proje }.xml_SatirGetir("_VT_SECURITY").Rows.Cast<DataRow>();
                Assert.Equal(new[] { "Admin", "User Name" }, satirlar.Select(r => r["_VT_SE_USER_NAME"].ToString()));
                // The page keeps the row the user selects: its start does not fill the grid again.
                liste.CurrentCell = liste.Rows[1].Cells[1];
                Offline_Sayfa.Bekle(1000);
                // After the selection of row 1 and a one-second wait, the current row is still 1.
                Assert.Equal(1, liste.CurrentCell.RowIndex);

                // Disposed through IDisposable, as a using block or a container does it.
                ((IDisposable)guvenlik).Dispose();
                Assert.True(guvenlik.IsDisposed);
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
                        // Each press of add gives a new current row. Cells 1 and 2 take the name
                        // and password.
                        Kontrol<Button>(editor, "button_Ekle").PerformClick();
                        tablo.CurrentRow.Cells[1].Value = k[0];
                        tablo.CurrentRow.Cells[2].Value = k[1];
                    }
                    Kontrol<Button>(editor, "button_Tamam").PerformClick();
                    Assert.True(editor.tamam_Tiklandi);
                }

                // Get_User_List returns the users in the order they were added, and the page's own
                // rows from Bos_Sayfa are not among them.
                Assert.Equal(new[] { "ali", "veli" }, sayfa.Connect.Get_User_List().Select(u => u.User_Name));
                Assert.True(sayfa.Connect.Login("veli", "222"));
                Assert.Equal(1, sayfa.Connect.Login_Active_User_ID);
                // veli logs in as ID 1 with its own password, and ali's password is refused for
                // it.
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
                    // Row 1 of the picker is the second name of Projedeki_Form_Listesi,
                    // Security_Form.
                    secim.dataGridView_SelectBox.CurrentCell = secim.dataGridView_SelectBox.Rows[1].Cells[0];
                    Kontrol<Button>(secim, "button_onay").PerformClick();

                    Assert.Equal("Security_Form", secim.sonucForm);
                    Assert.Equal(DialogResult.OK, secim.DialogResult);
                }
            }
        }

        // The language editor on an empty page's connection, as HMI_Connect's Dil_Listesi_Duzenle
        // opens it, with a third row added to its table; the test ends by pressing Kaydet.
        static void Dil_Editorunde(Action<Dil_Listesi_Form, DataGridView> duzenle, Action<HMI_Connect> sonra)
        {
            using (var sayfa = Bos_Sayfa())
            {
                sayfa.Yuklendi();
                using (var editor = new Dil_Listesi_Form { hmi_Connect = sayfa.Connect })
                {
                    editor.Show();
                    Application.DoEvents();
                    // The third row is added before duzenle runs, so tablo.Rows[2] exists in each
                    // caller.
                    Kontrol<Button>(editor, "buttonEleman_Ekle").PerformClick();
                    duzenle(editor, Kontrol<DataGridView>(editor, "dataGridView_Dil_Listesi"));
                    // Save is pressed after the edits, and sonra runs only once the editor is
                    // disposed, so it sees what reached the connection.
                    Kontrol<Button>(editor, "buttonKaydet").PerformClick();
                }
                sonra(sayfa.Connect);
            }
        }

        [Fact]
        public void The_language_editor_saves_an_added_language_to_the_connection()
        {
            Dil_Editorunde((editor, tablo) => tablo.Rows[2].Cells["Language Name: "].Value = "Deutsch", baglanti =>
            {
                Assert.Equal(new[] { "Turkish", "English", "Deutsch" }, baglanti.Dil_Listesi.Select(d => d.Language_Name));
                // The new language gets ID 3, one past the two existing rows.
                Assert.Equal(new[] { 1, 2, 3 }, baglanti.Dil_Listesi.Select(d => d.Language_ID));
            });
        }

        [Fact]
        public void The_language_editor_refuses_renaming_Turkish_and_keeps_every_row_when_a_name_is_cleared()
        {
            var mesajlar = new List<string>();
            Dil_Editorunde((editor, tablo) =>
            {
                // Renaming row 0 opens one "Hata !" box, and the saved list keeps "Turkish".
                mesajlar.AddRange(Yanitla(() => tablo.Rows[0].Cells["Language Name: "].Value = "Türkçe", Tamam));
                Kontrol<Button>(editor, "buttonEleman_Ekle").PerformClick();
                // A second add makes row 3. Clearing row 2 saves an empty name, while row 3 keeps
                // its default "Yeni Dil", so no row is dropped.
                tablo.Rows[2].Cells["Language Name: "].Value = null;
            }, baglanti => Assert.Equal(new[] { "Turkish", "English", "", "Yeni Dil" }, baglanti.Dil_Listesi.Select(d => d.Language_Name)));

            Assert.Equal(new[] { "Hata !" }, mesajlar);
        }

        [Fact]
        public void The_recipe_editor_opens_where_the_project_has_no_recipe_file_yet()
        {
            using (var sayfa = Bos_Sayfa())
            {
                // As HMI_Connect's Recete_Tanimlama opens it, after a new recipe file name is set.
                Tasarim_Klasorunde(sayfa);
                // No file of this name exists in the page's folder.
                sayfa.Connect.Recete_DosyaAdi = "Yeni_Recete.xml";
                // The editor joins folder and name with a hidden separator, a placeholder here.
                sayfa.Connect.Design_Modda_Dosya_Yolu = sayfa.Klasor + "/";
                using (var editor = new Recete_Tanimlama_Form { Nesne = sayfa.Connect })
                {
                    editor.Show();
                    Application.DoEvents();
                    // The editor still builds an XmlDocument with a root element, and its recipe
                    // group grid starts empty.
                    Assert.NotNull(Alan<System.Xml.XmlDocument>(editor, "xDoc").DocumentElement);
                    Assert.Empty(editor.dataGridView_ReceteGrubu.Rows);
                }
            }
        }

        [Fact]
        public void The_alarm_editor_keeps_the_selected_row_when_its_tab_repaints()
        {
            // Each call gives the display text of a Bool tag in a data block; only the bit number
            // no changes.
            string Bit(int no) => Tools.Veri_To_TagGoruntusu(VeriAlani_Tipi.DataBlock, Veri_Tipi.VT_Bool, "Bool", 1, 0, no, "");
            using (var sayfa = Offline_Sayfa.Tag_ile(Bit(0), Bit(1), Bit(2)))
            {
                // Three alarms, each tied through Bool_TagAdresi to one of those tags. Byte_TagID
                // is -1, and each has a text for language 1.
                var liste = new HMI_AlarmList { Name = "hmI_AlarmList1", Connect_Nesne_ID = "1", alarmListesi = new[] { 0, 1, 2 }.Select(no =>
                    new Alarm_Sinifi { Byte_TagID = -1, Bool_TagAdresi = Bit(no), alarm_TextDegeri = new[] { new TextDegeri { Dil_ID = 1, Text = "Alarm " + no } } }).ToArray() };
                sayfa.Form.Controls.Add(liste);
                sayfa.Baslat();
                // As the alarm list's smart tag opens it.
                using (var editor = new AlarmList_Duzenleme_Form { Nesne = liste, Nesne_AlarmNesnesi = liste })
                {
                    var tablo = editor.dataGridView_AlarmListesi;
                    // Each fill of the grid first reports a language column looked up by a hidden
                    // name (a placeholder here), then lists the alarms.
                    Yanitla(() => { editor.Show(); Assert.True(Offline_Sayfa.Bekle(() => tablo.Rows.Count == 3)); }, Tamam);
                    tablo.CurrentCell = tablo.Rows[2].Cells[App.Resources.StringTable.CachedString1519()];
                    // The tab is repainted and left half a second to refill, answering any box
                    // that opens, and row 2 must still be current.
                    Yanitla(() => { Alan<TabPage>(editor, "tabPage_AlarmListesi").Refresh(); Offline_Sayfa.Bekle(500); }, Tamam);
                    Assert.Equal(2, tablo.CurrentCell.RowIndex);
                }
            }
        }

        [Fact]
        public void The_tag_editor_opens_with_the_projects_data_groups()
        {
            using (var sayfa = Bos_Sayfa())
            {
                // As HMI_Connect's Tag_Tanimlama opens it.
                Tasarim_Klasorunde(sayfa);
                using (var editor = new Tag_Listesi_AnaForm { hmi_Connect = sayfa.Connect })
                {
                    editor.Show();
                    Application.DoEvents();
                    var gruplar = Alan<ListView>(editor, "lstGrup");

                    // The only group listed is the Bos_Sayfa project row; its Tag is 1 and its
                    // text includes the description "Motor DB".
                    var grup = Assert.Single(gruplar.Items.Cast<ListViewItem>());
                    Assert.Equal(1, grup.Tag);
                    Assert.Contains("Motor DB", grup.Text);
                }
            }
        }

        [Fact]
        public void Connect_on_the_connections_smart_tag_starts_its_loops_and_Disconnect_stops_them()
        {
            using (var yuzey = new DesignSurface(typeof(Form)))
            using (var sayfa = Offline_Sayfa.Tag_ile(KontrollerTests.IntTag))
            {
                sayfa.Yuklendi();
                var host = (IDesignerHost)yuzey.GetService(typeof(IDesignerHost));
                // In the designer (its project folder set) the shown page does not connect by itself.
                sayfa.Connect.Design_Modda_Dosya_Yolu = sayfa.Klasor;
                // Added to the design host, the connection gets a designer whose smart tag
                // Calistir can run.
                host.Container.Add(sayfa.Connect);
                sayfa.Baslat();
                sayfa.Connect.TagList_Deger_Yaz(1, 42);
                Offline_Sayfa.Bekle(500);
                // Half a second after 42 is written, the value still reads "0", so the shown page
                // in design mode has not connected.
                Assert.Equal("0", sayfa.Connect.TagList_DegerAl(1).ToString());

                Calistir(host, sayfa.Connect, m => m.DisplayName == "Connect");
                // After the Connect action, the written 42 comes back within Bekle's wait.
                Assert.True(Offline_Sayfa.Bekle(() => "42" == sayfa.Connect.TagList_DegerAl(1).ToString()));

                Calistir(host, sayfa.Connect, m => m.DisplayName == "Disconnect");
                sayfa.Connect.TagList_Deger_Yaz(1, 43);
                Offline_Sayfa.Bekle(500);
                // After Disconnect, writing 43 leaves the value at 42, so the loops have stopped.
                Assert.Equal("42", sayfa.Connect.TagList_DegerAl(1).ToString());
            }
        }

        [Fact]
        public void The_language_editor_refuses_to_delete_Turkish_and_English_and_deletes_another()
        {
            var mesajlar = new List<string>();
            Dil_Editorunde((editor, tablo) =>
            {
                // Rows 0, 1 and 2 are selected one after another and delete is pressed on each,
                // collecting every caption.
                foreach (int satir in new[] { 0, 1, 2 })
                {
                    tablo.CurrentCell = tablo.Rows[satir].Cells[0];
                    mesajlar.AddRange(Yanitla(Kontrol<Button>(editor, "buttonEleman_Sil").PerformClick, Tamam));
                }
            }, baglanti => Assert.Equal(new[] { "Turkish", "English" }, baglanti.Dil_Listesi.Select(d => d.Language_Name)));

            // Two refusals, then the question before the third language goes.
            Assert.Equal(new[] { "Hata !", "Hata !", "Kapatma Yeri" }, mesajlar);
        }

        [Fact]
        public void The_text_boxs_dynamic_properties_editor_stores_its_position()
        {
            using (var yuzey = new DesignSurface(typeof(Form)))
            using (var sayfa = Bos_Sayfa())
            {
                sayfa.Yuklendi();
                var kutu = new HMI_TextBox { Name = "hmI_TextBox1", Connect_Nesne_ID = "1" };
                sayfa.Form.Controls.Add(kutu);
                var host = (IDesignerHost)yuzey.GetService(typeof(IDesignerHost));
                // The host's container gives the text box a designer and a change service, both
                // needed for Calistir and Degisenler.
                host.Container.Add(kutu);
                var degisenler = Degisenler(host);

                // The smart-tag item opens one modal form. The answer ticks the dynamic-position
                // radio button and presses save inside it.
                var pencereler = Yanitla(() => Calistir(host, kutu, m => m.MemberName == "DinamikOzellik"), f =>
                {
                    Alan<RadioButton>(f, "radioButton_DinamikKonumAktif").Checked = true;
                    Alan<Button>(f, "button_Save").PerformClick();
                });

                Assert.Single(pencereler);
                Assert.True(kutu.dinamikKonum.OzellikAktif);
                // dinamikKonum must be reported as changed, or the designer would not save it into
                // the form's code.
                Assert.Contains("dinamikKonum", degisenler);
            }
        }

        [Fact]
        public void The_text_boxs_connection_pick_lands_in_its_properties()
        {
            using (var yuzey = new DesignSurface(typeof(Form)))
            using (var sayfa = Bos_Sayfa())
            {
                sayfa.Yuklendi();
                var kutu = new HMI_TextBox { Name = "hmI_TextBox1" };
                sayfa.Form.Controls.Add(kutu);
                var host = (IDesignerHost)yuzey.GetService(typeof(IDesignerHost));
                host.Container.Add(kutu);
                var degisenler = Degisenler(host);

                var pencereler = Yanitla(() => Calistir(host, kutu, m => m.MemberName == "ConnectSec"), f =>
                {
                    var secim = (ConnectListesi_Form)f;
                    // Row 0 of the picker is the page's connection, hmI_Connect1 on Test_Sayfasi.
                    secim.dataGridView_SelectBox.Rows[0].Selected = true;
                    Alan<Button>(secim, "button_onay").PerformClick();
                });

                Assert.Single(pencereler);
                Assert.Equal(new[] { "1", "Test_Sayfasi", "hmI_Connect1" }, new[] { kutu.Connect_Nesne_ID, kutu.Connect_Form_Adi, kutu.Connect_Name });
                Assert.False(kutu.Connect_Nesnesi_MasterPage_de);
                // Superset passes when every reported change is one of these four names, so no
                // other property was changed.
                Assert.Superset(new HashSet<string> { "Connect_Nesne_ID", "Connect_Form_Adi", "Connect_Name", "Connect_Nesnesi_MasterPage_de" }, new HashSet<string>(degisenler));
            }
        }

        [Fact]
        public void Data_groups_added_in_the_group_editor_are_the_groups_the_connection_loads()
        {
            using (var sayfa = Bos_Sayfa())
            {
                // As the tag editor's "add group" opens it.
                Tasarim_Klasorunde(sayfa);
                // An empty number is refused and adds no group.
                using (var editor = new VeriGrubu_Ekle { hmi_Connect = sayfa.Connect })
                {
                    editor.Show();
                    Application.DoEvents();
                    Kontrol<ComboBox>(editor, "comboBox_Tip").SelectedItem = VeriAlani_Tipi.DataBlock;
                    // With DataBlock chosen and the number left empty, save opens one "HATA" box.
                    Assert.Equal(new[] { "HATA" }, Yanitla(Kontrol<Button>(editor, "button_Kaydet").PerformClick, Tamam));
                }
                // The number with a space typed into it, which the form strips.
                foreach (var grup in new[] { new { Tip = VeriAlani_Tipi.DataBlock, Ek = "DB", No = "1 2", Aciklama = "Pompa" },
                                             new { Tip = VeriAlani_Tipi.Markers_Flags, Ek = "M", No = "3", Aciklama = "Bitler" } })
                    using (var editor = new VeriGrubu_Ekle { hmi_Connect = sayfa.Connect })
                    {
                        editor.Show();
                        Application.DoEvents();
                        Kontrol<ComboBox>(editor, "comboBox_Tip").SelectedItem = grup.Tip;
                        // The field names are built from Ek, for example maskedTextBox_DB_No or
                        // maskedTextBox_M_No.
                        Kontrol<MaskedTextBox>(editor, "maskedTextBox_" + grup.Ek + "_No").Text = grup.No;
                        Kontrol<TextBox>(editor, "textBox_" + grup.Ek + "_Aciklama").Text = grup.Aciklama;
                        // No message box means the group was accepted; the "1 2" typed for the
                        // first group is saved as 12.
                        Assert.Empty(Yanitla(Kontrol<Button>(editor, "button_Kaydet").PerformClick, Tamam));
                    }

                // As the tag editor reloads after each; then the second group's description is changed.
                sayfa.Connect.VeriGrubu_List_i_Dosyadan_Yukle();
                using (var editor = new VeriGrubu_Degistir { hmi_Connect = sayfa.Connect, vg = sayfa.Connect.VeriGrubu_List.Single(v => v.Aciklama == "Pompa") })
                {
                    editor.Show();
                    Kontrol<TextBox>(editor, "textBox_DB_Aciklama").Text = "Su pompasi";
                    Assert.Empty(Yanitla(Kontrol<Button>(editor, "button_Kaydet").PerformClick, Tamam));
                }

                sayfa.Connect.VeriGrubu_List_i_Dosyadan_Yukle();
                // Groups with vgID above 0 are listed in this order: the Bos_Sayfa group DB5, then
                // DB12 with its changed description, then marker group 3.
                Assert.Equal(new[] { "DataBlock 5 Motor DB", "DataBlock 12 Su pompasi", "Markers_Flags 3 Bitler" },
                    sayfa.Connect.VeriGrubu_List.Where(v => v.vgID > 0).Select(v => v.Tag_VeriAlani_Tip + " " + v.Tag_VeriAlani_No + " " + v.Aciklama));
            }
        }

        [Fact]
        public void The_resource_reading_forms_and_the_connection_construct()
        {
            // Tools._MasterPage is shared static state. It is kept here and put back after the
            // using blocks, so whatever the master page leaves in it does not reach other tests.
            var onceki = Tools._MasterPage;
            using (var sayfa = Bos_Sayfa())
            using (var master = new MasterPage())
            {
                // The designer's connection: its timers as in Offline_Sayfa, its files the test's.
                var connect = Alan<HMI_Connect>(master, "hmI_Connect1");
                // Both timers are disabled before the file names are copied from the page's
                // connection.
                connect.timer_Genel.Enabled = false;
                connect.timer_Flasor.Enabled = false;
                connect.Recete_DosyaAdi = sayfa.Connect.Recete_DosyaAdi;
                connect.TagList_DosyaAdi = sayfa.Connect.TagList_DosyaAdi;
                // The designer's "" is no login file only where slot 55, the empty text, reads "";
                // its placeholder does not, so the connection's own value is put back.
                connect.Login_DosyaYolu = sayfa.Connect.Login_DosyaYolu;
                // Non-null images show that the forms' resources load when they are constructed.
                Assert.NotNull(connect.BackgroundImage);
                Assert.NotNull(Alan<HMI_Serial>(master, "hmI_Serial1").BackgroundImage);

                using (var alarmlar = new AlarmList_Duzenleme_Form())
                    Assert.NotNull(Alan<Button>(alarmlar, "button_saatadresleri_hatirla").Image);
                using (var grafik = new GrafikLine_GelismisOzellik_Form())
                    Assert.NotNull(Alan<Button>(grafik, "btnGosterimDiger").Image);

                sayfa.Yuklendi();
                // The load timer must be cleared to null within 15 seconds, which shows the
                // connection's start load ran to its end.
                Assert.True(Offline_Sayfa.Bekle(() => connect.timer_Yukleme == null, 15000));
            }
            Tools._MasterPage = onceki;
        }
    }
}
