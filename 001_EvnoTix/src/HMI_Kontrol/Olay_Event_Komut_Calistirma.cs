/*
 * Runs the commands attached to an HMI control's events. Olay_Calistir walks the control's
 * olayListesi like a small program: for each entry whose olay_Tipi matches the fired event, it
 * hands the command to one of the KomutCalistir_ methods. Those methods read and write tags
 * through control.Connect, open forms inside panels, call macro methods by name, manage recipe
 * rows, and build SQL text whose numbered placeholders are filled from tags or on-screen controls.
 * The if-condition and go-to-step commands return an index into the same list, so the loop can
 * jump instead of advancing. Waits pump Application.DoEvents, so the UI keeps repainting while
 * commands run on the calling thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using EvnoTix.Genel_Formlar.Goruntuleme_Araclari;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// The only instance state is sql_Baglanti, so an instance can be reused across commands.
    /// Olay_Calistir always runs its commands on a fresh instance, not on the one it was called on.
    /// </summary>
    public class Olay_Event_Komut_Calistirma
    {
        /// <summary>
        /// Set by Sql_Baglantisini_Ac, either to the HMI_SQL's own connection or to a new one.
        /// KomutCalistir_SQL_Sorgu_Yolla then passes it to vt.TabloAl and vt.SorguYolla. Nothing in
        /// this class closes it.
        /// </summary>
        SqlConnection sql_Baglanti = null;

        /// <summary>
        /// Busy-waits until the time elapsed since entry reaches miliSaniye, pumping the message
        /// queue on every pass. For example, 500 keeps spinning for about half a second. Because
        /// DoEvents runs other queued handlers, another control's events (even another
        /// Olay_Calistir) can execute re-entrantly during the wait.
        /// </summary>
        public void Bekleme(int miliSaniye)
        {
            DateTime CorrentTime = DateTime.Now;
            // This is only the starting value for the loop test; it is overwritten with the real
            // elapsed time after the first DoEvents.
            TimeSpan BekleSonucu = TimeSpan.Parse(Genel_Sabit_Degiskenler.zro);
            while (BekleSonucu.TotalMilliseconds < miliSaniye)
            {
                Application.DoEvents();
                BekleSonucu = DateTime.Now - CorrentTime;
            }
        }
        /// <summary>
        /// Entry point for a control event. It returns silently when the control is null, cannot
        /// carry events, or has no event list. A control with user permissions must also pass
        /// Kullanici_Kontrolu before any command runs.
        /// </summary>
        public void Olay_Calistir(Olay_Tipi olay_Tipi, ISolraRo_Control control)
        {
            if (control == null)
                return;
            if (!(control is ISolraRo_OlayTanimlayabilir))
                return;
            if ((control as ISolraRo_OlayTanimlayabilir).olayListesi == null)
                return;

            if (control is ISolraRo_Yetki_Tanimlayabilir)
            {
                // A failed permission check shows an error box and aborts the whole run, so none
                // of the entries execute.
                bool logyapildi = (control as ISolraRo_Yetki_Tanimlayabilir).Kullanici_Kontrolu();
                if (!logyapildi)
                {
                    MessageBox.Show(Genel_Sabit_Degiskenler.PLC_eslenmedi, Genel_Sabit_Degiskenler.hata, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Commands run on a new instance, so this call's sql_Baglanti stays separate from the
            // caller's instance.
            Olay_Event_Komut_Calistirma komut_Calistirma = new Olay_Event_Komut_Calistirma();
            int _sy = 0;
            bool adima_Git_Aktif = false;
            // Two sentinels are used: -100 means "no jump target resolved yet" and -1 means "the
            // condition chose no jump". The jump helpers rely on the -100 value being present when
            // they are called.
            int gidilecek_Adim_indeks = -100;
            Olay_Sinifi[] olaylar = (control as ISolraRo_OlayTanimlayabilir).olayListesi;
            // _sy acts as a program counter. It normally advances by one, but a resolved jump
            // replaces it, so a jump to an earlier index re-runs those entries. The run stops only
            // at the end of the list, on End_Of_Step, or when a jump helper returns false.
            while (_sy < olaylar.Length)
            {
                // Pumping messages between steps keeps the HMI responsive during long command
                // chains.
                Application.DoEvents();
                // Both jump variables are reset before every entry, so a jump requested by one
                // step never carries over to the next.
                adima_Git_Aktif = false;
                gidilecek_Adim_indeks = -100;
                Olay_Sinifi olay = olaylar[_sy];

                // Entries registered for other event types are skipped here. The touch-up reset
                // further down still looks at every entry, whatever its type.
                if (olay.olay_Tipi == olay_Tipi)
                {
                    switch (olay.olay_Event_Komut.olay_Komut_Tipi)
                    {
                        case Olay_Event_Komut_Tipi.None:
                            break;
                        case Olay_Event_Komut_Tipi.Set_Bit:
                            komut_Calistirma.KomutCalistir_Set_Bit(control, olay.olay_Event_Komut);
                            break;
                        case Olay_Event_Komut_Tipi.Reset_Bit:
                            komut_Calistirma.KomutCalistir_Reset_Bit(control, olay.olay_Event_Komut);
                            break;
                        // Produces a pulse: it sets the tag, waits 500 ms while pumping messages,
                        // then force-resets it with the retrying reset.
                        case Olay_Event_Komut_Tipi.Set_Reset_Bit:
                            komut_Calistirma.KomutCalistir_Set_Bit(control, olay.olay_Event_Komut);
                            komut_Calistirma.Bekleme(500);
                            komut_Calistirma.KomutCalistir_Reset_Bit(control, olay.olay_Event_Komut, true);
                            break;
                        // Sets the tag only if it is currently false, and leaves it set; the
                        // OnTouchUp pass below clears it, giving press-and-hold behaviour.
                        case Olay_Event_Komut_Tipi.Set_Bit_When_Touch_Press:
                            komut_Calistirma.KomutCalistir_Set_Bit(control, olay.olay_Event_Komut, false);
                            break;
                        case Olay_Event_Komut_Tipi.Toggle_Bit:
                            komut_Calistirma.KomutCalistir_Toggle_Bit(control, olay.olay_Event_Komut);
                            break;
                        case Olay_Event_Komut_Tipi.Change_Language:
                            komut_Calistirma.KomutCalistir_Dil_Degistir(control, olay.olay_Event_Komut);
                            break;
                        case Olay_Event_Komut_Tipi.Login:
                            komut_Calistirma.KomutCalistir_Login(control, olay.olay_Event_Komut);
                            break;
                        case Olay_Event_Komut_Tipi.LogOut:
                            komut_Calistirma.KomutCalistir_LogOut(control, olay.olay_Event_Komut);
                            break;
                        case Olay_Event_Komut_Tipi.Send_Data:
                            komut_Calistirma.KomutCalistir_Veri_Gonder(control, olay.olay_Event_Komut);
                            break;
                        case Olay_Event_Komut_Tipi.Open_Form:
                            komut_Calistirma.KomutCalistir_Form_Ac(control, olay.olay_Event_Komut);
                            break;
                        case Olay_Event_Komut_Tipi.Wait:
                            komut_Calistirma.KomutCalistir_Bekleme(control, olay.olay_Event_Komut);
                            break;
                        case Olay_Event_Komut_Tipi.Display_Message:
                            komut_Calistirma.KomutCalistir_Mesaj_Goruntule(control, olay.olay_Event_Komut);
                            break;
                        case Olay_Event_Komut_Tipi.Run_Macro:
                            komut_Calistirma.KomutCalistir_Makro_Calistir(control, olay.olay_Event_Komut);
                            break;
                        // A false result means the target step was not found (a message has
                        // already been shown), so the run ends. A -1 index means the condition
                        // chose to fall through, so the loop just advances.
                        case Olay_Event_Komut_Tipi.if_Condition:
                            bool calistirma_Sonucu = komut_Calistirma.KomutCalistir_if_Kosul_Calistir(control as ISolraRo_OlayTanimlayabilir, olay.olay_Event_Komut, olay.olay_Tipi, ref adima_Git_Aktif, ref gidilecek_Adim_indeks);
                            if (!calistirma_Sonucu)
                                return;

                            if (gidilecek_Adim_indeks == -1)
                            {
                                adima_Git_Aktif = false;
                            }
                            break;
                        // A step number of -1 makes this command a no-op, so the loop simply
                        // continues with the next entry.
                        case Olay_Event_Komut_Tipi.Go_To_Step:
                            if (olay.olay_Event_Komut.Adima_Git_Adim_No == -1)
                            {
                                break;
                            }
                            bool adima_Gitme_Sonucu = komut_Calistirma.KomutCalistir_Adima_Git_Calistir(control as ISolraRo_OlayTanimlayabilir, olay.olay_Event_Komut, olay.olay_Tipi, ref adima_Git_Aktif, ref gidilecek_Adim_indeks);
                            if (!adima_Gitme_Sonucu)
                                return;
                            break;
                        // Ends the whole run immediately; entries after this one are not executed
                        // for this event.
                        case Olay_Event_Komut_Tipi.End_Of_Step:
                            return;
                        case Olay_Event_Komut_Tipi.Save_Recipe:
                            komut_Calistirma.KomutCalistir_Recete_Kaydet(control, olay.olay_Event_Komut);
                            break;
                        case Olay_Event_Komut_Tipi.New_Recipe:
                            komut_Calistirma.KomutCalistir_Recete_Yeni(control, olay.olay_Event_Komut);
                            break;
                        case Olay_Event_Komut_Tipi.Delete_Recipe:
                            komut_Calistirma.KomutCalistir_Recete_Sil(control, olay.olay_Event_Komut);
                            break;
                        // Passing true makes the send save the active recipe row first and then
                        // write it to the tags.
                        case Olay_Event_Komut_Tipi.Send_Recipe:
                            komut_Calistirma.KomutCalistir_Recete_Gonder(control, olay.olay_Event_Komut, true);
                            break;
                        case Olay_Event_Komut_Tipi.Send_SQL_Query:
                            komut_Calistirma.KomutCalistir_SQL_Sorgu_Yolla(control, olay.olay_Event_Komut);
                            break;
                        default:
                            break;
                    }
                }
                // On touch-up, every entry whose command is Set_Bit_When_Touch_Press is
                // force-reset, even if that entry was registered for a different event type. For
                // example, an entry that set a bit on touch-down gets cleared here when the finger
                // lifts.
                if (olay_Tipi == Olay_Tipi.OnTouchUp)
                {
                    if (olay.olay_Event_Komut.olay_Komut_Tipi == Olay_Event_Komut_Tipi.Set_Bit_When_Touch_Press)
                    {
                        komut_Calistirma.KomutCalistir_Reset_Bit(control, olay.olay_Event_Komut, true);
                    }
                }
                // A jump is taken only when a helper set adima_Git_Aktif and returned a real list
                // index (zero or more). For example, a target found at index 3 makes entry 3 the
                // next one processed; otherwise the loop moves to the next index.
                if (adima_Git_Aktif)
                {
                    if (gidilecek_Adim_indeks != -1 && gidilecek_Adim_indeks != -100 && gidilecek_Adim_indeks >= 0)
                        _sy = gidilecek_Adim_indeks;
                    else
                        _sy++;
                }
                else
                    _sy++;
            }
        }
        /// <summary>
        /// Sets the tag to true. Without Komutu_Zorla it writes only when the tag currently reads
        /// false; with it, it writes unconditionally. It then polls up to 15 times at 100 ms (about
        /// 1.5 s) and stops early as soon as the tag reads false. Every exception is swallowed, so
        /// a failed read or write just ends the command quietly.
        /// </summary>
        public void KomutCalistir_Set_Bit(ISolraRo_Control control, Event_Command Komut, bool Komutu_Zorla = false)
        {
            try
            {
                if (!Komutu_Zorla)
                    if (!Convert.ToBoolean(control.Connect.TagList_DegerAl(Komut.TagID)))
                        control.Connect.TagList_Deger_Yaz(Komut.TagID, true, false);

                if (Komutu_Zorla)
                {
                    control.Connect.TagList_Deger_Yaz(Komut.TagID, true, false);
                }

                // While the tag keeps reading true, this waits the full 15 × 100 ms before
                // returning. Messages keep being pumped during the wait.
                for (int _sy = 0; _sy < 15; _sy++)
                {
                    Application.DoEvents();
                    Tools.Bekleme(100);
                    if (!Convert.ToBoolean(control.Connect.TagList_DegerAl(Komut.TagID)))
                    {
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Writes false to the tag. Without Komutu_Zorla it writes once, and only if the tag reads
        /// true. With it, it writes and then checks up to 10 times at 250 ms (about 2.5 s),
        /// rewriting false each time the tag still reads true and stopping once it reads false.
        /// </summary>
        public void KomutCalistir_Reset_Bit(ISolraRo_Control control, Event_Command Komut, bool Komutu_Zorla = false)
        {
            try
            {
                if (!Komutu_Zorla)
                    if (Convert.ToBoolean(control.Connect.TagList_DegerAl(Komut.TagID)))
                        control.Connect.TagList_Deger_Yaz(Komut.TagID, false, false);

                if (Komutu_Zorla)
                {
                    control.Connect.TagList_Deger_Yaz(Komut.TagID, false, false);
                    for (int _sy = 0; _sy < 10; _sy++)
                    {
                        Application.DoEvents();
                        Tools.Bekleme(250);
                        if (Convert.ToBoolean(control.Connect.TagList_DegerAl(Komut.TagID)))
                            control.Connect.TagList_Deger_Yaz(Komut.TagID, false, false);
                        else
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Opens a new non-modal message form on every call, so repeated commands stack separate
        /// windows. Nothing is shown when the command or its message text is null, and any
        /// exception is swallowed.
        /// </summary>
        public void KomutCalistir_Mesaj_Goruntule(ISolraRo_Control control, Event_Command Komut)
        {
            try
            {
                if (Komut != null)
                    if (Komut.Goruntulenecek_Mesaj != null)
                    {
                        Mesaj_Goruntule_Form _mesaj = new Mesaj_Goruntule_Form();
                        Control.CheckForIllegalCrossThreadCalls = false;
                        if (_mesaj.InvokeRequired)
                        {
                            _mesaj.Invoke(new MethodInvoker
                            (
                                delegate ()
                                {
                                    _mesaj.label.Text = Komut.Goruntulenecek_Mesaj;
                                    _mesaj.Show();
                                }
                            ));
                        }
                        else
                        {
                            _mesaj.label.Text = Komut.Goruntulenecek_Mesaj;
                            _mesaj.Show();
                        }
                    }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Reads the tag, inverts it and writes it back. Convert.ToBoolean of a null object gives
        /// false, so a tag with no value becomes true. There is no try block here, so a failed read
        /// or write propagates out of Olay_Calistir.
        /// </summary>
        public void KomutCalistir_Toggle_Bit(ISolraRo_Control control, Event_Command Komut)
        {
            bool deger = Convert.ToBoolean(control.Connect.TagList_DegerAl(Komut.TagID));
            deger = !deger;
            control.Connect.TagList_Deger_Yaz(Komut.TagID, deger, false);
        }
        /// <summary>
        /// Only stores the selected language id on Connect; anything that reacts to the change is
        /// handled there.
        /// </summary>
        public void KomutCalistir_Dil_Degistir(ISolraRo_Control control, Event_Command Komut)
        {
            control.Connect.Secilen_Dil_ID = Komut.DilID;
        }
        /// <summary>
        /// After logging in, a Button, TextBox or Label that triggered the command is redrawn and
        /// shown, so it can reflect the new login state straight away.
        /// </summary>
        public void KomutCalistir_Login(ISolraRo_Control control, Event_Command Komut)
        {
            control.Connect.Login();
            if (control is System.Windows.Forms.Button
                || control is System.Windows.Forms.TextBox
                || control is System.Windows.Forms.Label
                )
            {
                Control _control = (Control)control;
                _control.Update();
                _control.Show();
            }
        }
        public void KomutCalistir_LogOut(ISolraRo_Control control, Event_Command Komut)
        {
            control.Connect.LogOut();
        }
        /// <summary>
        /// Writes one of three values to the command's tag: the constant configured on the command,
        /// the login state as an integer, or the active user id. Any other data type writes
        /// nothing, and exceptions are swallowed.
        /// </summary>
        public void KomutCalistir_Veri_Gonder(ISolraRo_Control control, Event_Command Komut)
        {
            try
            {
                if (Komut.veri_Gonder_Veri_Tipi == Veri_Gonder_Veri_Tipi.Constant_Data)
                    control.Connect.TagList_Deger_Yaz(Komut.TagID, Komut.VeriGonder_GonderilecekVeri, false);

                if (Komut.veri_Gonder_Veri_Tipi == Veri_Gonder_Veri_Tipi.Login_Status)
                    control.Connect.TagList_Deger_Yaz(Komut.TagID, (int)control.Connect.login_Durumu, false);

                if (Komut.veri_Gonder_Veri_Tipi == Veri_Gonder_Veri_Tipi.Active_User_ID)
                    control.Connect.TagList_Deger_Yaz(Komut.TagID, control.Connect.Login_Active_User_ID, false);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Adds a form to the shared runtime form list only if that same instance is not already in
        /// it; a null form is ignored.
        /// </summary>
        public void CalismaZamani_FormEkle(Form f)
        {
            if (f != null)
            {
                for (int _sy = 0; _sy < Tools.Calisma_Zamani_Acilan_Form_Listesi.Count; _sy++)
                {
                    if (f == Tools.Calisma_Zamani_Acilan_Form_Listesi[_sy])
                        return;
                }
                Tools.Calisma_Zamani_Acilan_Form_Listesi.Add(f);
            }
        }
        /// <summary>
        /// Opens the form named by Komut.FormAdi. It first finds the parent form by name, then the
        /// HMI_PanelForm named PanelAdi inside it, and clears the forms currently shown in that
        /// panel. Next it reuses a same-named form from the runtime list or creates one from the
        /// running executable. Finally it shows the form modally or embeds it in the panel. Errors
        /// are shown in a message box, and GC.Collect always runs at the end.
        /// </summary>
        public void KomutCalistir_Form_Ac(ISolraRo_Control control, Event_Command Komut)
        {
            try
            {
                if (control == null)
                    return;
                if (control == null)
                    return;
                if (control.Connect == null)
                    return;
                ISolraRo_Control _control = control;
                HMI_PanelForm panelform = null;
                Form form_ = null;


                // The FormCollection string indexer returns null when no open form has that name,
                // which leaves panelform null.
                Form _acikForm = Application.OpenForms[Komut.Panelin_Bulundugu_Parent_FormAdi];
                object[] panelKontroller = null;
                if (_acikForm != null)
                {
                    panelKontroller = Tools.KontroldakiTumKontroller(_acikForm);
                    for (int _sy = 0; _sy < panelKontroller.Length; _sy++)
                    {
                        if (panelKontroller[_sy] is HMI_PanelForm)
                            if ((panelKontroller[_sy] as HMI_PanelForm).Name == Komut.PanelAdi.ToString().Trim())
                            {
                                panelform = (panelKontroller[_sy] as HMI_PanelForm);
                                break;
                            }
                    }
                }

                // A panel is required only for Show_In_Panel; a modal open continues even when the
                // panel or parent form is missing.
                if (Komut.form_Gosterim_Tipi == Form_Gosterim_Tipi.Show_In_Panel)
                    if (panelform == null)
                        return;

                panelKontroller = Tools.KontroldakiTumKontroller(panelform);

                Form form_form = null;

                if (panelKontroller != null)
                    for (int _sy = 0; _sy < panelKontroller.Length; _sy++)
                    {

                        // Each form already in the panel is either hidden or destroyed. An
                        // ISolraRo_Form is hidden when its Gecislerde_Formu_Sadece_Gizle is set,
                        // and any other form is hidden when Connect.Yuklenen_Formlari_Acik_Tut is
                        // set. Hidden forms stay in the runtime list so they can be reused later.
                        if (panelKontroller[_sy] is Form)
                        {
                            if (panelKontroller[_sy] is ISolraRo_Form)
                            {
                                if (((ISolraRo_Form)panelKontroller[_sy]).Gecislerde_Formu_Sadece_Gizle)
                                {
                                    ((Form)panelKontroller[_sy]).Hide();
                                    continue;
                                }
                            }
                            else
                            {
                                if (_control.Connect.Yuklenen_Formlari_Acik_Tut)
                                {
                                    ((Form)panelKontroller[_sy]).Hide();
                                    continue;
                                }
                            }
                            // Form kapatilip Listeden siliniyor.................

                            form_form = (Form)panelKontroller[_sy];
                            // A destroyed form is taken out of both the panel and the runtime
                            // list, so the lookup below can never return a disposed instance.
                            panelform.Controls.Remove(form_form);
                            Tools.Calisma_Zamani_Acilan_Form_Listesi.Remove(form_form);
                            ((Form)form_form).Close();
                            ((Form)form_form).Dispose();
                            GC.SuppressFinalize(form_form);
                            // Waits up to 100 × 100 ms for the disposal to finish, pumping
                            // messages so the close can complete.
                            for (int _z = 0; _z < 100; _z++)
                            {
                                Application.DoEvents();
                                if (((Form)form_form).IsDisposed)
                                {
                                    break;
                                }
                                Tools.Bekleme(100);
                            }
                            form_form = null;

                        }
                    }


                // form_form is null on every path that reaches this point, so the lookup by name
                // below always runs.
                if (form_form == null)
                {
                    form_ = null;
                    // The first form in the runtime list with a matching Name is reused, so a form
                    // that was hidden earlier comes back with its previous state.
                    foreach (Form f in Tools.Calisma_Zamani_Acilan_Form_Listesi)
                    {
                        if (f == null)
                            continue;
                        else if (Komut.FormAdi == f.Name)
                        {
                            form_ = f;
                            break;
                        }
                    }


                    if (form_ == null)
                    {
                        // Creates the form by name from the running executable and registers it,
                        // so a later open of the same name reuses this instance.
                        form_ = (Form)Tools.ExeDLL_Dosyasindan_Form_Cagirma(Application.ExecutablePath, Komut.FormAdi.Trim());
                        if (form_ != null)
                            Tools.Calisma_Zamani_Acilan_Form_Listesi.Add(form_);
                    }
                }
                if (form_ != null)
                    if (form_ is Form)
                    {
                        form_form = (Form)form_;

                        // Only Show_As_Modal and Show_In_Panel show anything; ShowDialog blocks
                        // here until the user closes the form.
                        if (Komut.form_Gosterim_Tipi == Form_Gosterim_Tipi.Show_As_Modal)
                        {
                            form_form.ShowDialog();
                        }
                        else if (Komut.form_Gosterim_Tipi == Form_Gosterim_Tipi.Show_In_Panel)
                        {


                            // The design size is saved and the form is shrunk to zero while it is
                            // turned into a borderless child, then the saved size is restored once
                            // it has been shown.
                            int _width = form_form.Width;
                            int _height = form_form.Height;
                            form_form.Width = 0;
                            form_form.Height = 0;
                            form_form.FormBorderStyle = FormBorderStyle.None;
                            form_form.ControlBox = false;
                            form_form.MaximizeBox = false;
                            form_form.MinimizeBox = false;
                            form_form.WindowState = FormWindowState.Normal;
                            form_form.StartPosition = FormStartPosition.CenterScreen;
                            form_form.ShowInTaskbar = false;
                            // WinForms refuses to add a top-level Form to another control's
                            // Controls, so TopLevel must be false before the Add below.
                            form_form.TopLevel = false;
                            form_form.Location = new Point(0, 0);
                            Control.CheckForIllegalCrossThreadCalls = false;
                            if (panelform.InvokeRequired)
                            {
                                panelform.Invoke(new MethodInvoker
                                (
                                    delegate ()
                                    {
                                        panelform.Controls.Add(form_form);
                                    }
                                ));
                            }
                            else
                            {
                                panelform.Controls.Add(form_form);
                            }
                            form_form.Left = 0;
                            form_form.Top = 0;
                            bool err = false;
                            // Show is attempted in a loop. On the first exception the form is
                            // dropped from the runtime list, closed and disposed, and err is set;
                            // a second exception returns from the method.
                            do
                            {

                                try
                                {
                                    form_form.Show();
                                    form_form.Width = _width;
                                    form_form.Height = _height;
                                    break;
                                }
                                catch (Exception)
                                {
                                    form_form.Width = _width;
                                    form_form.Height = _height;
                                    if (err == true)
                                    {
                                        return;
                                    }
                                    Tools.Calisma_Zamani_Acilan_Form_Listesi.Remove(form_form);
                                    form_form.Close();
                                    form_form.Dispose();
                                    GC.SuppressFinalize(form_form);
                                    GC.Collect();
                                    form_form = null;
                                    form_ = null;
                                    err = true;
                                }
                                finally
                                {
                                    form_form.Width = _width;
                                    form_form.Height = _height;
                                }

                            } while (true);
                            // The form is put back at the panel's top-left corner after it is
                            // shown and resized.
                            form_form.Left = 0;
                            form_form.Top = 0;
                        }
                    }
            }
            catch (Exception ex)
            {
                // Any failure while opening ends the command with a message box showing the
                // exception text; it is not rethrown.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                GC.Collect();
            }
        }
        public void KomutCalistir_Bekleme(ISolraRo_Control control, Event_Command Komut)
        {
            // Bekleme_Zamani is in milliseconds and uses the same message-pumping wait as the
            // Set_Reset pulse.
            Bekleme(Komut.Bekleme_Zamani);
        }
        /// <summary>
        /// Calls the public method named Komut.MakroAdi on a single shared macro object, created on
        /// first use from the class named by Genel_Sabit_Degiskenler.MacroClass and cached in
        /// Tools.MakroSinifi_Degisken. If creation fails once, a marker value is cached instead,
        /// and every later call returns immediately without trying again.
        /// </summary>
        public void KomutCalistir_Makro_Calistir(ISolraRo_Control control, Event_Command Komut)
        {
            object _class_obj = null;

            // The cached marker is recognised by comparing its ToString with
            // Genel_Sabit_Degiskenler.class_obj.
            if (Tools.MakroSinifi_Degisken != null)
                if (Tools.MakroSinifi_Degisken.ToString() == Genel_Sabit_Degiskenler.class_obj)
                    return;

            if (Tools.MakroSinifi_Degisken == null)
            {
                object _nesne = Tools.ExeDLL_Dosyasindan_Nesne_Cagirma(Application.ExecutablePath, Genel_Sabit_Degiskenler.MacroClass);
                if (_nesne == null)
                {
                    Tools.MakroSinifi_Degisken = Genel_Sabit_Degiskenler.class_obj;
                    return;
                }
                Tools.MakroSinifi_Degisken = _nesne;
                _class_obj = _nesne;
            }
            else
                _class_obj = Tools.MakroSinifi_Degisken;
            if (_class_obj == null)
                return;
            Type type = _class_obj.GetType();
            var methods = type.GetMethods();
            foreach (MethodInfo mi in methods)
            {
                // Only methods declared by the macro class itself are considered, which excludes
                // inherited members such as ToString. The first method with a matching name is
                // invoked, and an unknown name does nothing.
                if (mi.DeclaringType.Name == Genel_Sabit_Degiskenler.MacroClass)
                    if (mi.Name == Komut.MakroAdi)
                    {
                        Tools.String_ile_Method_Cagirma(_class_obj, Komut.MakroAdi);
                        break;
                    }
            }
            _class_obj = null;
        }
        /// <summary>
        /// Evaluates a comparison and resolves the chosen step number to an index in
        /// control.olayListesi. It returns true with no jump when a source value is missing or the
        /// chosen step is -1. It returns true with a jump when a matching entry is found, and false
        /// after showing a message when none is.
        /// </summary>
        public bool KomutCalistir_if_Kosul_Calistir(ISolraRo_OlayTanimlayabilir control, Event_Command Komut, Olay_Tipi olay_Tipi, ref bool adima_Gitme_Aktif, ref int gidilecek_Adim_indeks)
        {
            bool ret = false;
            int _adim_indeks = -1;

            object source1 = null;
            object source2 = null;

            // In Tag mode both operands are tag values. In Fixed_Value mode the second operand is
            // the constant parsed with Convert.ToInt32.
            if (Komut.if_kosul_Veri_Kaynagi == if_Kosul_Veri_Kaynagi.Tag)
            {
                source1 = control.Connect.TagList_DegerAl(Komut.if_Kosul_1_Tag_ID);
                source2 = control.Connect.TagList_DegerAl(Komut.if_Kosul_2_Tag_ID);
            }

            if (Komut.if_kosul_Veri_Kaynagi == if_Kosul_Veri_Kaynagi.Fixed_Value)
            {
                source1 = control.Connect.TagList_DegerAl(Komut.if_Kosul_1_Tag_ID);
                source2 = Convert.ToInt32((Komut.if_Kosul_Sabit_Deger));
            }
            // A missing operand is treated as "no jump", so the event run continues with the next
            // entry instead of stopping.
            if (source1 == null || source2 == null)
            {

                adima_Gitme_Aktif = false;
                gidilecek_Adim_indeks = -1;
                return true;
            }

            try
            {
                // Equal and Not_Equal compare the ToString forms, so a tag value 10 equals the
                // constant 10 because "10" == "10". The ordering tests compare as doubles; for
                // example, 2.5 Less 3 picks the True step. A conversion failure lands in the catch
                // and picks the False step.
                switch (Komut.if_kosul_Sart_Tipi)
                {
                    case if_Kosul_Sart_Tipi.None:
                        _adim_indeks = Komut.if_Kosul_FalseDurumunda_Adim_No;
                        break;
                    case if_Kosul_Sart_Tipi.Equal:
                        if (source1.ToString() == source2.ToString())
                            _adim_indeks = Komut.if_Kosul_TrueDurumunda_Adim_No;
                        else
                            _adim_indeks = Komut.if_Kosul_FalseDurumunda_Adim_No;
                        break;
                    case if_Kosul_Sart_Tipi.Not_Equal:
                        if (source1.ToString() != source2.ToString())
                            _adim_indeks = Komut.if_Kosul_TrueDurumunda_Adim_No;
                        else
                            _adim_indeks = Komut.if_Kosul_FalseDurumunda_Adim_No;
                        break;
                    case if_Kosul_Sart_Tipi.Less:
                        if (Convert.ToDouble(source1) < Convert.ToDouble(source2))
                            _adim_indeks = Komut.if_Kosul_TrueDurumunda_Adim_No;
                        else
                            _adim_indeks = Komut.if_Kosul_FalseDurumunda_Adim_No;
                        break;
                    case if_Kosul_Sart_Tipi.Less_Or_Equal:
                        if (Convert.ToDouble(source1) <= Convert.ToDouble(source2))
                            _adim_indeks = Komut.if_Kosul_TrueDurumunda_Adim_No;
                        else
                            _adim_indeks = Komut.if_Kosul_FalseDurumunda_Adim_No;
                        break;
                    case if_Kosul_Sart_Tipi.Greater:
                        if (Convert.ToDouble(source1) > Convert.ToDouble(source2))
                            _adim_indeks = Komut.if_Kosul_TrueDurumunda_Adim_No;
                        else
                            _adim_indeks = Komut.if_Kosul_FalseDurumunda_Adim_No;
                        break;
                    case if_Kosul_Sart_Tipi.Greater_Or_Equal:
                        if (Convert.ToDouble(source1) >= Convert.ToDouble(source2))
                            _adim_indeks = Komut.if_Kosul_TrueDurumunda_Adim_No;
                        else
                            _adim_indeks = Komut.if_Kosul_FalseDurumunda_Adim_No;
                        break;
                    default:
                        _adim_indeks = Komut.if_Kosul_FalseDurumunda_Adim_No;
                        break;
                }
            }
            catch (Exception)
            {
                _adim_indeks = Komut.if_Kosul_FalseDurumunda_Adim_No;
            }

            // A chosen step number of -1 means "continue with the next entry".
            if (_adim_indeks == -1)
            {
                adima_Gitme_Aktif = false;
                gidilecek_Adim_indeks = -1;
                return true;
            }
            // The search matches olay_Adim_ID against the step number and also requires the same
            // event type, and the first match wins. For example, with entries at steps 1, 2 and 5
            // and a True step of 5, gidilecek_Adim_indeks becomes 2.
            for (int _sy = 0; _sy < control.olayListesi.Length; _sy++)
            {
                Olay_Sinifi _olay = control.olayListesi[_sy];
                // Bulunan indeksteki olay adim no ile, gidecegi Adim numarasi eslesiyor mu? ona bakiyor

                if (_olay.olay_Adim_ID == _adim_indeks && _olay.olay_Tipi == olay_Tipi)
                {
                    adima_Gitme_Aktif = true;
                    gidilecek_Adim_indeks = _sy;
                    ret = true;
                    break;
                }
            }
            // This check relies on Olay_Calistir having reset gidilecek_Adim_indeks to -100 before
            // the call. A target that is not found shows a message and returns false, which stops
            // the run.
            if (gidilecek_Adim_indeks == -100)
            {
                MessageBox.Show(Genel_Sabit_Degiskenler.sra_int + Komut.Adima_Git_Adim_No.ToString() + Genel_Sabit_Degiskenler.Karar_a);
                ret = false;
            }

            return ret;
        }
        /// <summary>
        /// Same search as the if-condition, but the step number comes straight from
        /// Adima_Git_Adim_No. Olay_Calistir has already filtered out -1 before calling.
        /// </summary>
        public bool KomutCalistir_Adima_Git_Calistir(ISolraRo_OlayTanimlayabilir control, Event_Command Komut, Olay_Tipi olay_Tipi, ref bool adima_Gitme_Aktif, ref int gidilecek_Adim_indeks)
        {
            bool ret = false;
            for (int i = 0; i < control.olayListesi.Length; i++)
            {
                Olay_Sinifi _olay = control.olayListesi[i];
                if (_olay.olay_Adim_ID == Komut.Adima_Git_Adim_No && _olay.olay_Tipi == olay_Tipi)
                {
                    adima_Gitme_Aktif = true;
                    gidilecek_Adim_indeks = i;
                    ret = true;
                    break;
                }
            }
            if (gidilecek_Adim_indeks == -100)
            {
                MessageBox.Show(Genel_Sabit_Degiskenler.sra_int + Komut.Adima_Git_Adim_No.ToString() + Genel_Sabit_Degiskenler.Karar_a);
                ret = false;
            }

            return ret;
        }
        /// <summary>
        /// Not available under a Free license. It saves the group's active row, reloads the recipe
        /// tables and notifies the group, then optionally confirms. If the saved row is the group's
        /// currently selected row, it asks whether to resend it to the tags.
        /// </summary>
        public void KomutCalistir_Recete_Kaydet(ISolraRo_Control control, Event_Command Komut)
        {
            if (control.Connect.LicenseStatus == License_Status.Free)
            {
                MessageBox.Show(Genel_Sabit_Degiskenler.recete_magazaVer, Genel_Sabit_Degiskenler.hata, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Recete_Grubu recete_Grubu = control.Connect.Recete_Grubu_Getir(Komut.Recete_GrupID);
            if (recete_Grubu != null)
            {
                control.Connect.Recete_Veriler_Kaydet(recete_Grubu.recete_Grup_ID, recete_Grubu.Aktif_Recete_DataRow);
                control.Connect.Recete_DataTable_Yukle_Veri();
                recete_Grubu.ReceteKayitYapildi();

                if (Komut.Recete_Mesaj_Goruntule)
                {
                    // A custom message is used when it is set and, once trimmed, differs from
                    // Genel_Sabit_Degiskenler.dmy; otherwise the default text is shown.
                    string s = Genel_Sabit_Degiskenler.dmy;
                    if (Komut.Recete_Kaydet_Mesaj == null)
                        s = Genel_Sabit_Degiskenler.receteKaydedildi;
                    if (Komut.Recete_Kaydet_Mesaj != null)
                    {
                        if (Komut.Recete_Kaydet_Mesaj.Trim() != Genel_Sabit_Degiskenler.dmy)
                            s = Komut.Recete_Kaydet_Mesaj.Trim();
                        else
                            s = Genel_Sabit_Degiskenler.receteKaydedildi;
                    }
                    DialogResult dr = MessageBox.Show(s, Genel_Sabit_Degiskenler.bilgi, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // The active row's key column (named by Genel_Sabit_Degiskenler.dk) is compared
                // with the group's selected id, so the resend question appears only when the
                // edited recipe is the one last sent.
                int _selectedID = control.Connect.Recete_Veriler_Secili_VeriID_Getir(Komut.Recete_GrupID);
                if (_selectedID == Convert.ToInt32(recete_Grubu.Aktif_Recete_DataRow[Genel_Sabit_Degiskenler.dk]))
                {
                    DialogResult dialogResult = MessageBox.Show(Genel_Sabit_Degiskenler.guncelleniyorPLC, Genel_Sabit_Degiskenler.guncel, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    // Calling with _kayit false keeps the send from saving again, which stops a
                    // save-send-save loop.
                    if (dialogResult == DialogResult.Yes)
                        KomutCalistir_Recete_Gonder(control, Komut, false);
                }
            }
        }
        /// <summary>
        /// Not available under a Free license. It creates a new recipe row for the group, reloads
        /// the tables and notifies the group; an unknown group id does nothing.
        /// </summary>
        public void KomutCalistir_Recete_Yeni(ISolraRo_Control control, Event_Command Komut)
        {
            if (control.Connect.LicenseStatus == License_Status.Free)
            {
                MessageBox.Show(Genel_Sabit_Degiskenler.recete_magazaVer, Genel_Sabit_Degiskenler.hata, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Recete_Grubu recete_Grubu = control.Connect.Recete_Grubu_Getir(Komut.Recete_GrupID);
            if (recete_Grubu != null)
            {
                control.Connect.Recete_Veriler_YeniRecete(recete_Grubu.recete_Grup_ID);
                control.Connect.Recete_DataTable_Yukle_Veri();
                recete_Grubu.ReceteKayitYapildi();
            }
        }
        /// <summary>
        /// Not available under a Free license. When messages are enabled, the user must confirm
        /// first, and the default button is Cancel. Cancelling, or closing the box, leaves the
        /// recipe untouched.
        /// </summary>
        public void KomutCalistir_Recete_Sil(ISolraRo_Control control, Event_Command Komut)
        {
            if (control.Connect.LicenseStatus == License_Status.Free)
            {
                MessageBox.Show(Genel_Sabit_Degiskenler.recete_magazaVer, Genel_Sabit_Degiskenler.hata, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (Komut.Recete_Mesaj_Goruntule)
            {
                string s = Genel_Sabit_Degiskenler.dmy;
                if (Komut.Recete_Sime_Uyari_Mesaj == null)
                    s = Genel_Sabit_Degiskenler.receteSilinecek;
                if (Komut.Recete_Sime_Uyari_Mesaj != null)
                {
                    if (Komut.Recete_Sime_Uyari_Mesaj.Trim() != Genel_Sabit_Degiskenler.dmy)
                        s = Komut.Recete_Sime_Uyari_Mesaj.Trim();
                    else
                        s = Genel_Sabit_Degiskenler.receteSilinecek;
                }
                DialogResult dr = MessageBox.Show(s, Genel_Sabit_Degiskenler.Onay, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Cancel)
                    return;
            }
            Recete_Grubu recete_Grubu = control.Connect.Recete_Grubu_Getir(Komut.Recete_GrupID);
            if (recete_Grubu != null)
            {
                control.Connect.Recete_Veriler_Sil(recete_Grubu.recete_Grup_ID, recete_Grubu.Aktif_Recete_DataRow);
                control.Connect.Recete_DataTable_Yukle_Veri();
                recete_Grubu.ReceteKayitYapildi();
            }
        }
        /// <summary>
        /// Not available under a Free license. It optionally saves first, then writes the active
        /// row to the tags. Each column whose name contains Genel_Sabit_Degiskenler.receteTagIDTan
        /// carries a data-area id once that marker and bosluk are removed. For example, if "12"
        /// remains, data area 12 of the group gives the tag to write. A failure on one column is
        /// swallowed, and the remaining columns are still written.
        /// </summary>
        public void KomutCalistir_Recete_Gonder(ISolraRo_Control control, Event_Command Komut, bool _kayit = true)
        {

            if (control.Connect.LicenseStatus == License_Status.Free)
            {
                MessageBox.Show(Genel_Sabit_Degiskenler.recete_magazaVer, Genel_Sabit_Degiskenler.hata, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Inputlardan kaydet.. 
            if (_kayit)
                KomutCalistir_Recete_Kaydet(control, Komut);

            Recete_Grubu recete_Grubu = control.Connect.Recete_Grubu_Getir(Komut.Recete_GrupID);
            if (recete_Grubu != null)
                if (recete_Grubu.Connect != null)
                    if (recete_Grubu.Aktif_Recete_DataRow != null)
                    {

                        string s1 = Genel_Sabit_Degiskenler.dmy;
                        string s2 = Genel_Sabit_Degiskenler.dmy;
                        int tagID = -1;

                        PLCTag _plc_Tag = null;
                        for (int _sy = 0; _sy < recete_Grubu.Aktif_Recete_DataRow.Table.Columns.Count; _sy++)
                        {
                            tagID = -1;
                            s1 = recete_Grubu.Aktif_Recete_DataRow.Table.Columns[_sy].ColumnName;
                            if (s1.IndexOf(Genel_Sabit_Degiskenler.receteTagIDTan) != -1)
                            {
                                s2 = s1.Replace(Genel_Sabit_Degiskenler.receteTagIDTan, Genel_Sabit_Degiskenler.dmy).Replace(Genel_Sabit_Degiskenler.bosluk, Genel_Sabit_Degiskenler.dmy);
                                try
                                {
                                    if (recete_Grubu.Connect.Recete_VeriAlani_Getir(recete_Grubu.recete_Grup_ID, Convert.ToInt32(s2)) != null)
                                    {
                                        tagID = recete_Grubu.Connect.Recete_VeriAlani_Getir(recete_Grubu.recete_Grup_ID, Convert.ToInt32(s2)).recete_TagID;
                                        _plc_Tag = Tools.PLCTagList_tagID_To_PLCTag(recete_Grubu.Connect, tagID);
                                        if (_plc_Tag != null)
                                        {
                                            // Boolean tags get true for any nonzero integer text:
                                            // "0" writes false and "5" writes true. Text that is
                                            // not an integer throws, and that column is skipped.
                                            // All other tag types receive the cell's text as it
                                            // is.
                                            if (_plc_Tag.Adres_To_Veri_Tipi() != Veri_Tipi.VT_Bool)
                                            {
                                                _plc_Tag.TagDegeri_Degistir(recete_Grubu.Aktif_Recete_DataRow[s1].ToString());
                                            }
                                            else
                                            {
                                                bool deger = false;
                                                if (Convert.ToInt32(recete_Grubu.Aktif_Recete_DataRow[s1].ToString()) == 0)
                                                    deger = false;
                                                else
                                                    deger = true;
                                                _plc_Tag.TagDegeri_Degistir(deger);
                                            }
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }

                        }

                        // Records the sent row as the group's selected recipe; Recete_Kaydet later
                        // compares against this id.
                        recete_Grubu.Connect.Recete_Veriler_Secili_VeriID_Degistir(recete_Grubu.recete_Grup_ID, Convert.ToInt32(recete_Grubu.Aktif_Recete_DataRow[Genel_Sabit_Degiskenler.dk]));
                        if (Komut.Recete_Mesaj_Goruntule)
                        {
                            string s = Genel_Sabit_Degiskenler.dmy;
                            if (Komut.Recete_Gonder_Mesaj == null)
                                s = Genel_Sabit_Degiskenler.receteGonderildi;
                            if (Komut.Recete_Gonder_Mesaj != null)
                            {
                                if (Komut.Recete_Gonder_Mesaj.Trim() != Genel_Sabit_Degiskenler.dmy)
                                    s = Komut.Recete_Gonder_Mesaj.Trim();
                                else
                                    s = Genel_Sabit_Degiskenler.receteGonderildi;
                            }
                            DialogResult dr = MessageBox.Show(s, Genel_Sabit_Degiskenler.guncel, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
        }
        /// <summary>
        /// Scans for Genel_Sabit_Degiskenler.ters_slash. When the character two places after a
        /// match is a space, everything up to that space is copied to the output unchanged.
        /// Otherwise the single character at the match position is deleted and the scan repeats on
        /// the shortened text. For example, a match at index 4 with a space at index 6 copies the
        /// first six characters and continues after them.
        /// </summary>
        private string Sorgu_ters_slash_Duzenle(string _str)
        {
            string _tmp = Genel_Sabit_Degiskenler.dmy;
            string _str_tmp = Genel_Sabit_Degiskenler.dmy;
            _str_tmp = _str;
            int _ind = -1;
            bool _console_Bosluk_Var = false;
            while (_str_tmp.IndexOf(Genel_Sabit_Degiskenler.ters_slash) != -1)
            {
                _console_Bosluk_Var = false;
                _ind = _str_tmp.IndexOf(Genel_Sabit_Degiskenler.ters_slash);
                if (_ind + 2 < _str_tmp.Length)
                    if (_str_tmp[_ind + 2] == ' ')
                    {
                        _tmp += _str_tmp.Substring(0, _ind + 2);
                        _str_tmp = _str_tmp.Remove(0, _ind + 2);
                        _console_Bosluk_Var = true;
                    }
                if (_console_Bosluk_Var == false)
                {
                    _str_tmp = _str_tmp.Remove(_ind, 1);
                    _console_Bosluk_Var = true;
                }
            }
            _tmp += _str_tmp;

            return _tmp;
        }
        /// <summary>
        /// Opens sql_Baglanti using the HMI_SQL's own connection if it has one, otherwise a new
        /// connection from Connection_String. If opening throws, a fresh connection from
        /// Alternate_Connection_String is tried. Whichever string succeeds is copied into
        /// vt.ConnectionString. It returns false only when the alternate connection also fails to
        /// open.
        /// </summary>
        private bool Sql_Baglantisini_Ac(Event_Command Komut)
        {
            sql_Baglanti = Komut.sQL.sql_connection;
            if (sql_Baglanti == null)
                sql_Baglanti = new SqlConnection(Komut.sQL.Connection_String);
            try
            {
                if (sql_Baglanti.State != ConnectionState.Open)
                {
                    sql_Baglanti.Open();
                    Komut.sQL.vt.ConnectionString = Komut.sQL.Connection_String;
                }
            }
            catch (Exception)
            {
                sql_Baglanti = new SqlConnection(Komut.sQL.Alternate_Connection_String);
            }

            // When the first attempt already opened the connection, this block does nothing, so
            // the alternate string is used only after a failure.
            try
            {
                if (sql_Baglanti.State != ConnectionState.Open)
                {
                    sql_Baglanti.Open();
                    Komut.sQL.vt.ConnectionString = Komut.sQL.Alternate_Connection_String;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Replaces _arama differently inside and outside marked regions. A region starts at
        /// Genel_Sabit_Degiskenler.sqlSTR and runs to the first tirnak after it plus the next three
        /// characters; inside it the value goes in bare. Everywhere else, the value is wrapped in
        /// Tirnak_DP. The caller later strips the sqlSTR and tirnak markers from the final query.
        /// </summary>
        private string sqlAraya_Tırnak_Ekle(string text, string _arama, string _deger)
        {

            int _ind = -1;
            string _tmp = Genel_Sabit_Degiskenler.dmy;
            string _duzenlenenMetin = Genel_Sabit_Degiskenler.dmy;

            while (text.IndexOf(Genel_Sabit_Degiskenler.sqlSTR) != -1)
            {
                _ind = text.IndexOf(Genel_Sabit_Degiskenler.sqlSTR);
                _duzenlenenMetin += text.Substring(0, _ind);
                text = text.Remove(0, _ind);
                _ind = text.IndexOf(Genel_Sabit_Degiskenler.tirnak);
                _tmp = text.Substring(0, _ind + 3);

                _tmp = _tmp.Replace(_arama, _deger);

                text = text.Remove(0, _ind + 3);
                _duzenlenenMetin += _tmp;
            }
            _duzenlenenMetin += text;

            _duzenlenenMetin = _duzenlenenMetin.Replace(_arama, Genel_Sabit_Degiskenler.Tirnak_DP + _deger + Genel_Sabit_Degiskenler.Tirnak_DP);
            return _duzenlenenMetin;
        }
        /// <summary>
        /// Fills the numbered placeholders of a query fragment. Parameter i uses the placeholder fl
        /// + i + sondollar; for example, index 2 gives fl + "2" + sondollar. First, tirnak_2,
        /// newlines and backSlash are all turned into asci. A parameter that is null, or whose
        /// placeholder is absent, is skipped. Because String.Replace is used, every occurrence of a
        /// placeholder gets the same value. A null query gives Genel_Sabit_Degiskenler.dmy.
        /// </summary>
        private string SQL_Sorgusundaki_Parametreleri_Duzenle(string query, Event_Command Komut)
        {
            if (query == null)
                return Genel_Sabit_Degiskenler.dmy;

            string SQL_Sorgu = Genel_Sabit_Degiskenler.dmy;
            query = query.Replace(Genel_Sabit_Degiskenler.tirnak_2, Genel_Sabit_Degiskenler.asci);
            query = query.Replace(Environment.NewLine, Genel_Sabit_Degiskenler.asci);
            query = query.Replace(Genel_Sabit_Degiskenler.backSlash, Genel_Sabit_Degiskenler.asci);

            string _parametre = Genel_Sabit_Degiskenler.dmy;
            if (Komut.sQL_Sorgu_Parametre != null)
                for (int _sy = 0; _sy < Komut.sQL_Sorgu_Parametre.Length; _sy++)
                {
                    if (Komut.sQL_Sorgu_Parametre[_sy] != null)
                    {
                        _parametre = Genel_Sabit_Degiskenler.fl + _sy.ToString() + Genel_Sabit_Degiskenler.sondollar;

                        if (query.IndexOf(_parametre) != -1)
                        {

                            if (Komut.sQL_Sorgu_Parametre[_sy].Parametre_Tipi == SQL_Sorgu_Parametre_Tipi.Tag)
                            {
                                PLCTag _tag = Tools.PLCTagList_tagID_To_PLCTag(Komut.sQL.Connect, Komut.sQL_Sorgu_Parametre[_sy].TagID);
                                // A missing tag, or one whose value is still null, leaves its
                                // placeholder in the query unchanged.
                                if (_tag != null)
                                    if (_tag.PLC_deki_Tag_Degeri != null)
                                    {
                                        switch (_tag.Adres_To_Veri_Tipi())
                                        {
                                            case Veri_Tipi.VT_None:
                                                break;
                                            case Veri_Tipi.VT_Bool:
                                                // Booleans become the byt or zro constant rather
                                                // than the text form of the value.
                                                query = query.Replace(_parametre, Convert.ToBoolean(_tag.PLC_deki_Tag_Degeri) ? Genel_Sabit_Degiskenler.byt : Genel_Sabit_Degiskenler.zro);
                                                break;
                                            case Veri_Tipi.VT_Byte:
                                                query = query.Replace(_parametre, _tag.PLC_deki_Tag_Degeri.ToString());
                                                break;
                                            case Veri_Tipi.VT_Sint:
                                                query = query.Replace(_parametre, _tag.PLC_deki_Tag_Degeri.ToString());
                                                break;
                                            case Veri_Tipi.VT_int:
                                                query = query.Replace(_parametre, _tag.PLC_deki_Tag_Degeri.ToString());
                                                break;
                                            case Veri_Tipi.VT_Dint:
                                                query = query.Replace(_parametre, _tag.PLC_deki_Tag_Degeri.ToString());
                                                break;
                                            case Veri_Tipi.VT_USint:
                                                query = query.Replace(_parametre, _tag.PLC_deki_Tag_Degeri.ToString());
                                                break;
                                            case Veri_Tipi.VT_Uint:
                                                query = query.Replace(_parametre, _tag.PLC_deki_Tag_Degeri.ToString());
                                                break;
                                            case Veri_Tipi.VT_UDint:
                                                query = query.Replace(_parametre, _tag.PLC_deki_Tag_Degeri.ToString());
                                                break;
                                            case Veri_Tipi.VT_Word:
                                                query = query.Replace(_parametre, _tag.PLC_deki_Tag_Degeri.ToString());
                                                break;
                                            case Veri_Tipi.VT_DWord:
                                                query = query.Replace(_parametre, _tag.PLC_deki_Tag_Degeri.ToString());
                                                break;
                                            case Veri_Tipi.VT_Real:
                                                // Real values have Genel_Sabit_Degiskenler.virgul
                                                // replaced by nkt in the formatted number, so the
                                                // decimal separator no longer depends on the current
                                                // culture.
                                                query = query.Replace(_parametre, _tag.PLC_deki_Tag_Degeri.ToString().Replace(Genel_Sabit_Degiskenler.virgul, Genel_Sabit_Degiskenler.nkt));
                                                break;
                                            case Veri_Tipi.VT_LReal:
                                                query = query.Replace(_parametre, _tag.PLC_deki_Tag_Degeri.ToString().Replace(Genel_Sabit_Degiskenler.virgul, Genel_Sabit_Degiskenler.nkt));
                                                break;
                                            case Veri_Tipi.VT_Time:
                                                query = query.Replace(_parametre, _tag.PLC_deki_Tag_Degeri.ToString());
                                                break;
                                            case Veri_Tipi.VT_Date:
                                                // General queries receive the formatted date bare.
                                                // The structured query types receive it wrapped in
                                                // Tirnak_DP.
                                                if (Komut.sQL_Sorgu_Tipi == SQL_Sorgu_Tipi.General_Query)
                                                    query = query.Replace(_parametre, Convert.ToDateTime(_tag.PLC_deki_Tag_Degeri.ToString()).ToString(Genel_Sabit_Degiskenler.tarihFormat));
                                                else
                                                    query = query.Replace(_parametre, Genel_Sabit_Degiskenler.Tirnak_DP + Convert.ToDateTime(_tag.PLC_deki_Tag_Degeri.ToString()).ToString(Genel_Sabit_Degiskenler.tarihFormat) + Genel_Sabit_Degiskenler.Tirnak_DP);
                                                break;
                                            case Veri_Tipi.VT_DTL:
                                                if (Komut.sQL_Sorgu_Tipi == SQL_Sorgu_Tipi.General_Query)
                                                    query = query.Replace(_parametre, Convert.ToDateTime(_tag.PLC_deki_Tag_Degeri.ToString()).ToString(Genel_Sabit_Degiskenler.tarihSaatFormat));
                                                else
                                                    query = query.Replace(_parametre, Genel_Sabit_Degiskenler.Tirnak_DP + Convert.ToDateTime(_tag.PLC_deki_Tag_Degeri.ToString()).ToString(Genel_Sabit_Degiskenler.tarihSaatFormat) + Genel_Sabit_Degiskenler.Tirnak_DP);
                                                break;
                                            case Veri_Tipi.VT_Char:
                                                if (Komut.sQL_Sorgu_Tipi == SQL_Sorgu_Tipi.General_Query)
                                                    query = query.Replace(_parametre, _tag.PLC_deki_Tag_Degeri.ToString().Replace("'", "''"));
                                                else
                                                    query = sqlAraya_Tırnak_Ekle(query, _parametre, _tag.PLC_deki_Tag_Degeri.ToString().Replace("'", "''"));
                                                break;
                                            case Veri_Tipi.VT_String:
                                                if (Komut.sQL_Sorgu_Tipi == SQL_Sorgu_Tipi.General_Query)
                                                    query = query.Replace(_parametre, _tag.PLC_deki_Tag_Degeri.ToString().Replace("'", "''"));
                                                else
                                                    query = sqlAraya_Tırnak_Ekle(query, _parametre, _tag.PLC_deki_Tag_Degeri.ToString().Replace("'", "''"));
                                                break;
                                            // VT_None, VT_ByteBLK and unknown types leave the
                                            // placeholder unchanged.
                                            case Veri_Tipi.VT_ByteBLK:
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                            }
                            // The control-type checks are independent ifs, not else-ifs. Once one
                            // of them has replaced the placeholder, any later match finds nothing
                            // left to replace.
                            if (Komut.sQL_Sorgu_Parametre[_sy].Parametre_Tipi == SQL_Sorgu_Parametre_Tipi.Component)
                            {
                                if (Komut.sQL_Sorgu_Parametre[_sy].Component_Control is TextBox)
                                {
                                    if (Komut.sQL_Sorgu_Tipi == SQL_Sorgu_Tipi.General_Query)
                                        query = query.Replace(_parametre, (Komut.sQL_Sorgu_Parametre[_sy].Component_Control as TextBox).Text.Replace("'", "''"));
                                    else
                                        query = sqlAraya_Tırnak_Ekle(query, _parametre, (Komut.sQL_Sorgu_Parametre[_sy].Component_Control as TextBox).Text.Replace("'", "''"));
                                }
                                if (Komut.sQL_Sorgu_Parametre[_sy].Component_Control is ComboBox)
                                {
                                    // ComboBoxes contribute their SelectedIndex, not their text,
                                    // so the result is -1 when nothing is selected.
                                    query = query.Replace(_parametre, (Komut.sQL_Sorgu_Parametre[_sy].Component_Control as ComboBox).SelectedIndex.ToString());
                                }
                                if (Komut.sQL_Sorgu_Parametre[_sy].Component_Control is DateTimePicker)
                                {
                                    if (Komut.sQL_Sorgu_Tipi == SQL_Sorgu_Tipi.General_Query)
                                        query = query.Replace(_parametre, (Komut.sQL_Sorgu_Parametre[_sy].Component_Control as DateTimePicker).Value.ToString(Genel_Sabit_Degiskenler.tarihSaatFormat));
                                    else
                                        query = query.Replace(_parametre, Genel_Sabit_Degiskenler.Tirnak_DP + (Komut.sQL_Sorgu_Parametre[_sy].Component_Control as DateTimePicker).Value.ToString(Genel_Sabit_Degiskenler.tarihSaatFormat) + Genel_Sabit_Degiskenler.Tirnak_DP);

                                }
                                if (Komut.sQL_Sorgu_Parametre[_sy].Component_Control is DataGridView)
                                {
                                    // An empty grid, a grid with no selected row, and a selected
                                    // row with no cells each put their own constant in place of
                                    // the placeholder. Otherwise the first cell of the first
                                    // selected row is used.
                                    if ((Komut.sQL_Sorgu_Parametre[_sy].Component_Control as DataGridView).Rows.Count == 0)
                                    {
                                        query = query.Replace(_parametre, Genel_Sabit_Degiskenler.dgrtNull);
                                    }
                                    else if ((Komut.sQL_Sorgu_Parametre[_sy].Component_Control as DataGridView).SelectedRows.Count == 0)
                                    {
                                        query = query.Replace(_parametre, Genel_Sabit_Degiskenler.dgrsNull);
                                    }
                                    else if ((Komut.sQL_Sorgu_Parametre[_sy].Component_Control as DataGridView).SelectedRows[0].Cells.Count == 0)
                                    {
                                        query = query.Replace(_parametre, Genel_Sabit_Degiskenler.cellNull);
                                    }
                                    else
                                    {
                                        query = query.Replace(_parametre, (Komut.sQL_Sorgu_Parametre[_sy].Component_Control as DataGridView).SelectedRows[0].Cells[0].Value.ToString());
                                    }

                                }
                                if (Komut.sQL_Sorgu_Parametre[_sy].Component_Control is HMI_ComboBox)
                                {
                                    query = query.Replace(_parametre, (Komut.sQL_Sorgu_Parametre[_sy].Component_Control as HMI_ComboBox).SelectedIndex.ToString());
                                }
                                if (Komut.sQL_Sorgu_Parametre[_sy].Component_Control is HMI_NumericBox)
                                {
                                    // The numeric box text gets the same separator swap as Real
                                    // tags.
                                    query = query.Replace(_parametre, (Komut.sQL_Sorgu_Parametre[_sy].Component_Control as HMI_NumericBox).Text.Replace(Genel_Sabit_Degiskenler.virgul, Genel_Sabit_Degiskenler.nkt));
                                }
                                if (Komut.sQL_Sorgu_Parametre[_sy].Component_Control is HMI_TextBox)
                                {
                                    if (Komut.sQL_Sorgu_Tipi == SQL_Sorgu_Tipi.General_Query)
                                        query = query.Replace(_parametre, (Komut.sQL_Sorgu_Parametre[_sy].Component_Control as HMI_TextBox).Text.Replace("'", "''"));
                                    else
                                        query = sqlAraya_Tırnak_Ekle(query, _parametre, (Komut.sQL_Sorgu_Parametre[_sy].Component_Control as HMI_TextBox).Text.Replace("'", "''"));
                                }
                                if (Komut.sQL_Sorgu_Parametre[_sy].Component_Control is HMI_TextList_SelectBox)
                                {
                                    if (Komut.sQL_Sorgu_Tipi == SQL_Sorgu_Tipi.General_Query)
                                        query = query.Replace(_parametre, (Komut.sQL_Sorgu_Parametre[_sy].Component_Control as HMI_TextList_SelectBox).Text.Replace("'", "''"));
                                    else
                                        query = sqlAraya_Tırnak_Ekle(query, _parametre, (Komut.sQL_Sorgu_Parametre[_sy].Component_Control as HMI_TextList_SelectBox).Text.Replace("'", "''"));
                                }
                            }

                        }
                    }
                }
            SQL_Sorgu = query;
            return SQL_Sorgu;
        }

        /// <summary>
        /// Not available under a Free license. It builds and runs one SQL statement against the
        /// command's HMI_SQL component. Select results, and general queries that begin with a
        /// select, are bound to sQL_Select_DataGridView. Insert, delete and other general queries
        /// are only executed. A missing component, master page, table name or connection ends the
        /// command silently.
        /// </summary>
        public void KomutCalistir_SQL_Sorgu_Yolla(ISolraRo_Control control, Event_Command Komut)
        {

            if (control.Connect.LicenseStatus == License_Status.Free)
            {
                MessageBox.Show(Genel_Sabit_Degiskenler.sql_magazaVer, Genel_Sabit_Degiskenler.hata, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (Komut.sQL == null)
                return;

            if (Tools._MasterPage == null)
                return;

            // A component that no longer sits on any form is replaced by the HMI_SQL with the same
            // Name on Tools._MasterPage. The replacement is stored back into the command, so later
            // runs use it directly.
            if (Komut.sQL.FindForm() == null)
            {
                for (int _sy = 0; _sy < Tools._MasterPage.Controls.Count; _sy++)
                {
                    if (Tools._MasterPage.Controls[_sy].Name == Komut.sQL.Name)
                        if (Tools._MasterPage.Controls[_sy] is HMI_SQL)
                        {
                            Komut.sQL = (HMI_SQL)Tools._MasterPage.Controls[_sy];
                            break;
                        }
                }
            }

            if (Komut.sQL.Tablo_Adi == null)
                return;
            if (!Sql_Baglantisini_Ac(Komut))
                return;



            string Query = Genel_Sabit_Degiskenler.dmy;
            string sql_Sorgu = Genel_Sabit_Degiskenler.dmy;

            if (Komut.sQL_Sorgu_Tipi == SQL_Sorgu_Tipi.Select_Query)
            {

                if (Komut.sQL_Select_DataGridView == null)
                    return;

                if (Komut.SQL_Select_Sorgu == null)
                    return;

                // The select template gets the column list, table name and parameter-filled where
                // clause. The sqlSTR and tirnak markers are then removed, so they never reach the
                // database.
                Query = Genel_Sabit_Degiskenler.select_Query_String;
                sql_Sorgu = string.Format(Query, Komut.SQL_Select_Sorgu, Komut.sQL.Tablo_Adi, SQL_Sorgusundaki_Parametreleri_Duzenle(Komut.SQL_Where_Sorgu, Komut));
                sql_Sorgu = sql_Sorgu.Replace(Genel_Sabit_Degiskenler.sqlSTR, Genel_Sabit_Degiskenler.dmy).Replace(Genel_Sabit_Degiskenler.tirnak, Genel_Sabit_Degiskenler.dmy);
                DataTable _tablo_1 = Komut.sQL.vt.TabloAl(sql_Sorgu, sql_Baglanti);

                // Tabloyu dataGrid a gönder
                Komut.sQL_Select_DataGridView.DataSource = _tablo_1;

                // Columns are made unsortable and fixed-width with coloured headers, and the
                // column named gizliColmn_ID is hidden. A header takes the matching
                // tabloSutun_List description only while it still equals the column name, so a
                // header already renamed is kept.
                for (int _sy = 0; _sy < Komut.sQL_Select_DataGridView.Columns.Count; _sy++)
                {
                    Komut.sQL_Select_DataGridView.Columns[_sy].SortMode = DataGridViewColumnSortMode.NotSortable;
                    Komut.sQL_Select_DataGridView.Columns[_sy].Resizable = DataGridViewTriState.False;
                    Komut.sQL_Select_DataGridView.Columns[_sy].HeaderCell.Style.BackColor = Color.DeepSkyBlue;
                    Komut.sQL_Select_DataGridView.Columns[_sy].HeaderCell.Style.ForeColor = Color.Black;
                    Komut.sQL_Select_DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                    if(Komut.sQL_Select_DataGridView.Columns[_sy].Name == Genel_Sabit_Degiskenler.gizliColmn_ID)
                        Komut.sQL_Select_DataGridView.Columns[_sy].Visible = false;
                    if (Komut.sQL.tabloSutun_List != null)
                    {
                        for (int _z = 0; _z < Komut.sQL.tabloSutun_List.Length; _z++)
                        {
                            if (Komut.sQL.tabloSutun_List[_z].sutunAdi.Trim() == Komut.sQL_Select_DataGridView.Columns[_sy].Name)
                            {
                                if (Komut.sQL.tabloSutun_List[_z].sutunAciklama != null)
                                    if (Komut.sQL.tabloSutun_List[_z].sutunAciklama != Genel_Sabit_Degiskenler.dmy)
                                        if (Komut.sQL_Select_DataGridView.Columns[_sy].HeaderText == Komut.sQL.tabloSutun_List[_z].sutunAdi)
                                        {
                                            Komut.sQL_Select_DataGridView.Columns[_sy].HeaderText = Komut.sQL.tabloSutun_List[_z].sutunAciklama;
                                        }
                                // The inner search stops at the first name match, even when that
                                // entry has no usable description.
                                break;
                            }
                        }
                    }
                }

            }
            // SQL_insert_Sorgu is a comma-separated list of column:value pairs; for example,
            // "Ad:1,Yas:2" gives columns Ad and Yas. The columns and the parameter-filled values
            // are joined with Genel_Sabit_Degiskenler.virgul. A pair that does not split into
            // exactly two parts on ':' is dropped, so a value cannot contain ',' or ':'.
            if (Komut.sQL_Sorgu_Tipi == SQL_Sorgu_Tipi.Insert_Query)
            {
                if (Komut.SQL_insert_Sorgu == null)
                    return;
                string[] colonlar_ve_Veriler = Komut.SQL_insert_Sorgu.Split(new char[] { ',' });
                string[] cln_Deger = null;
                string insert_collons = Genel_Sabit_Degiskenler.dmy;
                string insert_values = Genel_Sabit_Degiskenler.dmy;
                if (colonlar_ve_Veriler.Length != 0)
                {
                    for (int _sy = 0; _sy < colonlar_ve_Veriler.Length; _sy++)
                    {
                        cln_Deger = colonlar_ve_Veriler[_sy].Split(new char[] { ':' });
                        if (cln_Deger.Length == 2)
                        {
                            if (_sy == 0)
                            {
                                insert_collons = cln_Deger[0];
                                insert_values = SQL_Sorgusundaki_Parametreleri_Duzenle(cln_Deger[1],Komut);
                            }
                            else
                            {
                                insert_collons = insert_collons + Genel_Sabit_Degiskenler.virgul + cln_Deger[0];
                                insert_values = insert_values + Genel_Sabit_Degiskenler.virgul + SQL_Sorgusundaki_Parametreleri_Duzenle(cln_Deger[1],Komut);
                            }

                        }
                    }
                }
                // No statement is sent unless at least one column and one value were collected.
                if (insert_values != Genel_Sabit_Degiskenler.dmy && insert_collons != Genel_Sabit_Degiskenler.dmy)
                {
                    Query = Genel_Sabit_Degiskenler.insert_Query_String;
                    sql_Sorgu = string.Format(Query, Komut.sQL.Tablo_Adi, insert_collons, insert_values);
                    sql_Sorgu = sql_Sorgu.Replace(Genel_Sabit_Degiskenler.sqlSTR, Genel_Sabit_Degiskenler.dmy).Replace(Genel_Sabit_Degiskenler.tirnak, Genel_Sabit_Degiskenler.dmy);
                    Komut.sQL.vt.SorguYolla(sql_Sorgu, sql_Baglanti);
                }
            }
            // Delete requires a where clause; a null clause returns before any statement is built.
            if (Komut.sQL_Sorgu_Tipi == SQL_Sorgu_Tipi.Delete_Query)
            {
                if (Komut.SQL_Where_Sorgu == null)
                    return;

                Query = Genel_Sabit_Degiskenler.delete_Query_String;
                sql_Sorgu = string.Format(Query, Komut.sQL.Tablo_Adi, SQL_Sorgusundaki_Parametreleri_Duzenle(Komut.SQL_Where_Sorgu,  Komut));
                sql_Sorgu = sql_Sorgu.Replace(Genel_Sabit_Degiskenler.sqlSTR, Genel_Sabit_Degiskenler.dmy).Replace(Genel_Sabit_Degiskenler.tirnak, Genel_Sabit_Degiskenler.dmy);

                Komut.sQL.vt.SorguYolla(sql_Sorgu, sql_Baglanti);
            }

            // General queries must be non-null, differ from Genel_Sabit_Degiskenler.dmy and be at
            // least six characters long. After the parameters are filled in, the first six
            // characters, trimmed and lowercased, are compared with selectSQL. A match fills the
            // grid; anything else is just executed.
            if (Komut.sQL_Sorgu_Tipi == SQL_Sorgu_Tipi.General_Query)
            {

                if (Komut.SQL_Genel_Sorgu == null)
                    return;

                if (Komut.SQL_Genel_Sorgu == Genel_Sabit_Degiskenler.dmy)
                    return;

                if (Komut.SQL_Genel_Sorgu.Length < 6)
                    return;

                bool gridList = false;

                sql_Sorgu = SQL_Sorgusundaki_Parametreleri_Duzenle(Komut.SQL_Genel_Sorgu, Komut);
                if (sql_Sorgu.Trim().Substring(0, 6).ToLower() == Genel_Sabit_Degiskenler.selectSQL)
                    gridList = true;

                if (!gridList)
                    Komut.sQL.vt.SorguYolla(sql_Sorgu, sql_Baglanti);
                else
                {
                    if (Komut.sQL_Select_DataGridView == null)
                        return;
                    DataTable _tablo_1 = Komut.sQL.vt.TabloAl(sql_Sorgu, sql_Baglanti);
                    // Tabloyu dataGrid a gönder
                    Komut.sQL_Select_DataGridView.DataSource = _tablo_1;

                    // Same column styling as the select branch, except that no column is hidden
                    // here.
                    for (int _sy = 0; _sy < Komut.sQL_Select_DataGridView.Columns.Count; _sy++)
                    {
                        Komut.sQL_Select_DataGridView.Columns[_sy].SortMode = DataGridViewColumnSortMode.NotSortable;
                        Komut.sQL_Select_DataGridView.Columns[_sy].Resizable = DataGridViewTriState.False;
                        Komut.sQL_Select_DataGridView.Columns[_sy].HeaderCell.Style.BackColor = Color.DeepSkyBlue;
                        Komut.sQL_Select_DataGridView.Columns[_sy].HeaderCell.Style.ForeColor = Color.Black;
                        Komut.sQL_Select_DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                        if (Komut.sQL.tabloSutun_List != null)
                        {
                            for (int _z = 0; _z < Komut.sQL.tabloSutun_List.Length; _z++)
                            {
                                if (Komut.sQL.tabloSutun_List[_z].sutunAdi.Trim() == Komut.sQL_Select_DataGridView.Columns[_sy].Name)
                                {
                                    if (Komut.sQL.tabloSutun_List[_z].sutunAciklama != null)
                                        if (Komut.sQL.tabloSutun_List[_z].sutunAciklama != Genel_Sabit_Degiskenler.dmy)
                                            if (Komut.sQL_Select_DataGridView.Columns[_sy].HeaderText == Komut.sQL.tabloSutun_List[_z].sutunAdi)
                                            {
                                                Komut.sQL_Select_DataGridView.Columns[_sy].HeaderText = Komut.sQL.tabloSutun_List[_z].sutunAciklama;
                                            }
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
