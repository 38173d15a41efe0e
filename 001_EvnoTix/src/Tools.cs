using System;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using System.Timers;
using System.Diagnostics;
using System.Text;
using System.Net.Sockets;
using System.Reflection;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;
using EvnoTix.HMI_Kontrol;
using System.Drawing;
using System.Linq.Expressions;
using EvnoTix.Genel_Formlar.Goruntuleme_Araclari;

namespace EvnoTix
{
    public partial class Tools
    {
        /// <summary>
        /// Selects what Linux_Windows_DosyaYolu does with paths; it starts as Linux, so every
        /// backslash-joined path built in this class is rewritten with forward slashes unless this
        /// is set to Windows.
        /// </summary>
        public static isletim_Sistemi isletimSistemi = isletim_Sistemi.Linux;

        //------------------------CALISMA ZAMANINDA ACILAN FORM LİSTESİ
        public static List<Form> Calisma_Zamani_Acilan_Form_Listesi = new List<Form>();

        //--------------------YÜKLENEN CONNECT BİLGİLERİ BİLDİRİM-------------        
        public static event Connecte_Bagli_Nesnelere_Bildirim_Gonder_Handler Yeni_Bildirim_Yuklendi;
        /// <summary>
        /// Last notification forwarded to subscribers, starting from an empty one; the setter below
        /// compares each new value's Bildirim_Sirasi with this one's.
        /// </summary>
        static Connecte_Bagli_Nesnelere_Bildirim_Gonder yeniBildirim = new Connecte_Bagli_Nesnelere_Bildirim_Gonder(null, Bildirim_Tipi.None, 0, null);
        /// <summary>
        /// Assigning a value raises Yeni_Bildirim_Yuklendi with a null sender and the value's
        /// fields copied into the event args; the getter only returns the last value that was
        /// forwarded.
        /// </summary>
        public static Connecte_Bagli_Nesnelere_Bildirim_Gonder _Yeni_Bildirimi_Nesnelere_Bildir
        {
            get
            {
                return yeniBildirim;
            }
            set
            {
                // A value goes out only when its Bildirim_Sirasi differs from the stored one, so
                // assigning two notifications that both carry sequence 5 raises the event once;
                // each new notification needs a new sequence number.
                if (value.Bildirim_Sirasi != yeniBildirim.Bildirim_Sirasi)
                {
                    // With no subscriber attached the value is not stored either, so the getter
                    // keeps returning the older notification and the same sequence can still be
                    // raised once someone subscribes.
                    if (Yeni_Bildirim_Yuklendi != null)
                    {
                        yeniBildirim = value;
                        Yeni_Bildirim_Yuklendi(null, new Connecte_Bagli_Nesnelere_Bildirim_Gonder_EventArgs
                        {
                            Yuklenen_Connect = value.Yuklenen_Connect,
                            bildirim_Tipi = value.Bildirim_Tipi,
                            Bildirim_Sirasi = value.Bildirim_Sirasi,
                            Veri = value.Veri
                        });
                    }
                }
            }
        }
        //-------------------------------------------------------------

        //-------SABİT        
        public static EvnoTix.HMI_Kontrol.HMI_Connect[] ConnectFormu_ConnectListesi = null;
        public static ContextMenuStrip contextMenuStrip_SolTus_iptali = new ContextMenuStrip();

        private static IEnumerable<object> nesneListesi;

        /// <summary>
        /// The limits are get-only properties returning constants (3 here, 200 for Tag_Limit), so
        /// no caller can change them at run time.
        /// </summary>
        internal static int DB_Limit
        {
            get
            {
                return 3;
            }
        }
        internal static int Tag_Limit
        {
            get
            {
                return 200;
            }
        }
        /// <summary>
        /// Fixed table of 50 slots; unused slots stay null and the lookup below skips them.
        /// </summary>
        public static EvnoTix.HMI_Kontrol.HMI_Connect[] MasterPage_Connect_Listesi = new HMI_Kontrol.HMI_Connect[50];

        public static bool dosyadan_Connect_Yukleme_Calisti = false;
        public static int dosyadan_Connect_Yukleme_Calisma_Adedi = 0;
        public static bool Yuklendi = false;
        /// <summary>
        /// Together with start_Fonksiyon_Calisma_Adedi this keeps Start_Fonksiyon's loading dialog
        /// to a single showing per process; nothing in this class resets either value.
        /// </summary>
        public static bool start_Fonksiyon_Calisti = false;
        public static int start_Fonksiyon_Calisma_Adedi = 0;
        
        //----------------------------------OLAY BİLDİRİM---------
        public static event Yeni_Connect_Yuklendi_Handler Yeni_Connect_Yuklendi;
        /// <summary>
        /// Last load notification forwarded; the setter below compares Yuklenme_Sirasi with this
        /// one.
        /// </summary>
        static Yuklenen_Connecti_Nesnelere_Bildir yuklenenConnectBildirimi = new Yuklenen_Connecti_Nesnelere_Bildir(null, 0);
        /// <summary>
        /// Same rule as _Yeni_Bildirimi_Nesnelere_Bildir: the value is stored and
        /// Yeni_Connect_Yuklendi raised with a null sender only when Yuklenme_Sirasi changes and a
        /// subscriber exists. The sequence number is passed on as Toplam_Connect_Adedi, so a value
        /// with sequence 3 reports a total of 3.
        /// </summary>
        public static Yuklenen_Connecti_Nesnelere_Bildir _Yuklenen_Connecti_Nesnelere_Bildir
        {
            get
            {
                return yuklenenConnectBildirimi;
            }
            set
            {
                if (value.Yuklenme_Sirasi != yuklenenConnectBildirimi.Yuklenme_Sirasi)
                {
                    if (Yeni_Connect_Yuklendi != null)
                    {
                        yuklenenConnectBildirimi = value;
                        Yeni_Connect_Yuklendi(null, new Yeni_Connect_Yuklendi_EventArgs
                        {
                            Toplam_Connect_Adedi = value.Yuklenme_Sirasi,
                            Yuklenen_Connect = value.Yuklenen_Connect
                        });
                    }
                }
            }
        }
        /// <summary>
        /// Linear scan for the first slot whose Nesne_ID equals the argument after both are
        /// trimmed, so " A1 " finds "A1"; null means no slot matched, and a null argument throws on
        /// Trim.
        /// </summary>
        public static EvnoTix.HMI_Kontrol.HMI_Connect MasterPage_Listeden_Connect_Getir(string Nesne_ID)
        {
            EvnoTix.HMI_Kontrol.HMI_Connect f = null;
            for (int i = 0; i < MasterPage_Connect_Listesi.Length; i++)
            {
                // Pending window messages are processed on each of the 50 iterations, so UI events
                // can run while the scan is under way.
                Application.DoEvents();
                if (MasterPage_Connect_Listesi[i] != null)
                {
                    if (MasterPage_Connect_Listesi[i].Nesne_ID.Trim() == Nesne_ID.Trim())
                    {
                        f = MasterPage_Connect_Listesi[i];
                        break;
                    }
                }
            }
            return f;
        }

        public static void Dosyadan_Connect_Yukleme(string CalisilanPrg_DosyaYolu)
        {
        }
        /// <summary>
        /// Shows the loading form modally for control c on the first call only: the flag makes
        /// later calls return at once, and the counter check also stops a second showing if the
        /// flag is ever set back to false. CalisilanPrg_DosyaYolu is not read.
        /// </summary>
        public static void Start_Fonksiyon(Control c, string CalisilanPrg_DosyaYolu)
        {
            if (start_Fonksiyon_Calisti) return;
            start_Fonksiyon_Calisti = true;
            start_Fonksiyon_Calisma_Adedi++;

            if (start_Fonksiyon_Calisma_Adedi > 1) return;
            EvnoTix.Genel_Formlar.Secim_Araclari.Yukleme_Form yukleme_Form_Control = new EvnoTix.Genel_Formlar.Secim_Araclari.Yukleme_Form();
            yukleme_Form_Control.control = c;
            // ShowDialog blocks the caller until the loading form is closed.
            yukleme_Form_Control.ShowDialog();
        }
        /// <summary>
        /// Counts attributes whose Name equals ozellikAdi exactly (case-sensitive, any prefix
        /// included) and reports whether there is at least one; an empty collection gives false.
        /// </summary>
        public static bool xmlAttributeKontrol(XmlAttributeCollection xac, string ozellikAdi)
        {
            int ad = xac.Cast<XmlAttribute>().Where(c => c.Name == ozellikAdi).Count();
            if (ad == 0)
                return false;
            else
                return true;
        }
        public static string Design_Modda_Dosya_Yolu = "";
        public static string Design_Modda_Dosya_Adi = "";
        public string Design_Modda_Dosya_FullPath
        {
            get
            {
                if (Design_Modda_Dosya_Adi != "")
                    return Design_Modda_Dosya_Yolu + @"\" + Design_Modda_Dosya_Adi;
                else
                    return Design_Modda_Dosya_Yolu = "";
            }
        }
        /// <summary>
        /// Master page form when one has been set; Design_Modda_MasterPage_den_Connect_Nesne_Getir
        /// searches it and MasterPage_Acik_mi tests it.
        /// </summary>
        public static Form _MasterPage = null;
        string s = "";
        //---------------------------------------------------------------
        public static object Formdan_Nesne_Getir(string formAdi, string nesneAdi)
        {
            object ob = null;

            // A new instance is created from the type name through reflection, so the search runs
            // over that fresh form's controls, not over a form already on screen; a name that does
            // not resolve yields null and the foreach below then throws NullReferenceException.
            Form f = String_ile_Form_Cagirma(formAdi);

            // Depth-first: each direct child is tested by Name, then its subtree is searched
            // through Controldan_Nesne_Getir before the next sibling, so the first match in that
            // order wins and null means no control anywhere carries the name.
            foreach (Control c in f.Controls)
            {
                if (c != null)
                    if (c.Name == nesneAdi)
                    {
                        return c;
                    }
                if (c.Controls != null)
                    if (c.Controls.Count != 0)
                        ob = Controldan_Nesne_Getir(c, nesneAdi);
                if (ob != null) return ob;
            }
            return ob;
        }
        /// <summary>
        /// Same depth-first search over a form instance the caller already holds, so controls on a
        /// form that is showing can be found.
        /// </summary>
        public static object Formdan_Nesne_Getir(Form _form, string nesneAdi)
        {
            object ob = null;

            foreach (Control c in _form.Controls)
            {
                if (c != null)
                    if (c.Name == nesneAdi)
                    {
                        return c;
                    }
                if (c.Controls != null)
                    if (c.Controls.Count != 0)
                        ob = Controldan_Nesne_Getir(c, nesneAdi);
                if (ob != null) return ob;
            }
            return ob;
        }
        /// <summary>
        /// Searches the descendants of _c for the first control named nesneAdi, recursing child by
        /// child; _c's own name is not tested on this path. Any exception is shown in a message box
        /// and null returned, so null can mean either no match or a failure.
        /// </summary>
        public static object Controldan_Nesne_Getir(Control _c, string nesneAdi)
        {
            try
            {
                object ob = null;

                if (_c.Controls != null)
                    foreach (Control c in _c.Controls)
                    {
                        if (c != null)
                            if (c.Name == nesneAdi)
                            {
                                return c;
                            }
                        if (c.Controls != null)
                            if (c.Controls.Count != 0)
                                ob = Controldan_Nesne_Getir(c, nesneAdi);
                        if (ob != null) return ob;
                    }
                else
                {
                    if (_c != null)
                        if (_c.Name == nesneAdi)
                        {
                            return _c;
                        }
                }
                return ob;
            }
            catch (Exception exc)
            {
                MessageBox.Show("Hata :" + exc.Message);
                return null;
            }
        }
        /// <summary>
        /// Looks only at the direct children of _MasterPage and returns the first HMI_Connect whose
        /// Nesne_ID equals nesne_ID exactly; other control types are passed over and connects
        /// nested in containers are not reached.
        /// </summary>
        public static object Design_Modda_MasterPage_den_Connect_Nesne_Getir(string nesne_ID)
        {
            Form f = _MasterPage;
            if (f != null)
                if (f == null) f = String_ile_Form_Cagirma(NameSpace_Adi() + ".MasterBoxNet");
            // With no master page available there is nothing to search.
            if (f == null) return null;

            foreach (Control c in f.Controls)
            {
                if (!(c is HMI_Connect)) { }
                else
                    if (c != null)
                    if (((HMI_Kontrol.HMI_Connect)c).Nesne_ID == nesne_ID)
                    {
                        return c;
                    }
            }
            return null;
        }
        /// <summary>
        /// Finds an open form by its Name through Application.OpenForms, whose indexer yields null
        /// when no open form has that name, then returns the first direct child HMI_Connect with an
        /// exactly matching Nesne_ID, or null.
        /// </summary>
        public static object Acik_Formdan_Connect_Nesnesi_Getir(string formAdi, string nesne_ID)
        {
            Form f = null;
            try
            {
                f = Application.OpenForms[formAdi];
            }
            catch (Exception exc)
            {
                return null;
            }

            if (f == null) return null;

            foreach (Control c in f.Controls)
            {
                if (!(c is HMI_Connect)) { }
                else
                    if (c != null)
                    if (((HMI_Kontrol.HMI_Connect)c).Nesne_ID == nesne_ID)
                    {
                        return c;
                    }
            }
            return null;
        }

        public static int Bos_TagID
        {
            get
            {
                return -100;
            }
        }
        /// <summary>
        /// Clears every row's selection, then selects the first row whose secilecekSatirinSutunAdi
        /// cell text equals the number's text, focuses the grid and makes that row's
        /// secimeYardimciHucre cell current. Matching is by string, so 7 matches "7" but not "07";
        /// a cell whose Value is null throws on ToString, and with no match nothing stays selected.
        /// </summary>
        public static void DataGrid_SecimYap(DataGridView d, int secilecekSatirDegeri, string secimeYardimciHucre = "ID", string secilecekSatirinSutunAdi = "ID")
        {
            foreach (DataGridViewRow d2 in d.Rows)
                d2.Selected = false;

            foreach (DataGridViewRow d2 in d.Rows)
            {
                if (d2.Cells[secilecekSatirinSutunAdi].Value.ToString() == secilecekSatirDegeri.ToString())
                {
                    d2.Selected = true;
                    d.Select();
                    d.CurrentCell = d2.Cells[secimeYardimciHucre];
                    break;
                }
            }
        }

        //---KENDI SEÇİM YÖNTEMİ
        public static void DataGrid_Basit_Eleman_Secimi(int seciliEleman_index, DataGridView d)
        {
            // Row selections and each row's first cell are cleared before the range check, so an
            // index below 0 or at or past Rows.Count leaves nothing selected; with 5 rows, index 5
            // only clears.
            foreach (DataGridViewRow row in d.Rows)
            {
                row.Selected = false;
                if (row.Cells.Count != 0)
                    row.Cells[0].Selected = false;
            }

            if (seciliEleman_index < 0) return;
            if (seciliEleman_index >= d.Rows.Count) return;

            {
                d.Rows[seciliEleman_index].Selected = true;

                // In CellSelect mode the first visible cell of the row is selected and made
                // current; only visible cells are tried because the grid refuses an invisible cell
                // as CurrentCell.
                if (d.SelectionMode == DataGridViewSelectionMode.CellSelect)
                    if (d.Rows[seciliEleman_index].Cells.Count != 0)
                    {
                        for (int i = 0; i < d.Rows[seciliEleman_index].Cells.Count; i++)
                        {
                            if (d.Rows[seciliEleman_index].Cells[i].Visible)
                            {
                                d.Rows[seciliEleman_index].Cells[i].Selected = true;
                                d.Select();
                                d.CurrentCell = d.Rows[seciliEleman_index].Cells[i];
                                break;
                            }
                        }
                    }
                // FullRowSelect gets the same first-visible-cell step so the current-cell marker
                // moves onto the selected row; other selection modes keep only the row selection
                // set above.
                if (d.SelectionMode == DataGridViewSelectionMode.FullRowSelect)
                {
                    for (int i = 0; i < d.Rows[seciliEleman_index].Cells.Count; i++)
                    {
                        if (d.Rows[seciliEleman_index].Cells[i].Visible)
                        {
                            d.Rows[seciliEleman_index].Cells[i].Selected = true;
                            d.Select();
                            d.CurrentCell = d.Rows[seciliEleman_index].Cells[i];
                            break;
                        }
                    }
                }
                d.Select();
            }
        }
        /// <summary>
        /// Picks the row to select after a delete: index 0 selects the first row, an index at or
        /// past the new row count selects the last row, and any other index selects the row now at
        /// that position. With 4 rows left, index 4 selects row 3 and index 2 selects the row that
        /// moved up into slot 2; an empty grid only has its selection cleared.
        /// </summary>
        public static void DataGrid_Silme_Sonra_Eleman_Secimi(int seciliEleman_index, DataGridView d)
        {
            foreach (DataGridViewRow row in d.Rows)
                row.Selected = false;
            if (seciliEleman_index == 0 && d.Rows.Count > 0)
            {
                d.Rows[0].Selected = true;
                d.Select();
            }
            else if (seciliEleman_index >= d.Rows.Count && d.Rows.Count > 0)
            {
                d.Rows[d.Rows.Count - 1].Selected = true;
                d.Select();
            }
            else if (d.Rows.Count > 0)
            {
                d.Rows[seciliEleman_index].Selected = true;
                d.Select();
            }
        }
        /// <summary>
        /// Guard before deleting from a grid: an empty grid or no selection shows a message and
        /// returns false; otherwise an OK/Cancel confirmation appears with Cancel as the default
        /// button, and only OK returns true, closing the box counting as Cancel. Selected cells
        /// count as a selection here, unlike DataGrid_DegistirmeKontrolu.
        /// </summary>
        public static bool DataGrid_SilmeKontrolu(DataGridView d)
        {
            if (d.Rows.Count == 0)
            {
                MessageBox.Show("Liste içinde kayıt yok");
                return false;
            }
            else if (d.SelectedRows.Count == 0 && d.SelectedCells.Count == 0)
            {
                MessageBox.Show("Lütfen listeden kayıt seçiniz");
                return false;
            }
            else
            {
                DialogResult dr = MessageBox.Show("Seçili veri(ler)i silmek istiyormusunuz ?", "Kapatma Yeri", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Cancel)
                    return false;
                return true;
            }
        }
        /// <summary>
        /// Edit guard without confirmation; it needs whole selected rows, so a grid where only
        /// cells are selected is reported as having no selection.
        /// </summary>
        public static bool DataGrid_DegistirmeKontrolu(DataGridView d)
        {
            if (d.Rows.Count == 0)
            {
                MessageBox.Show("Liste içinde kayıt yok");
                return false;
            }
            else if (d.SelectedRows.Count == 0)
            {
                MessageBox.Show("Lütfen listeden kayıt seçiniz");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Keeps the largest value in column sutunAdi that parses as a double with the current
        /// culture. The running maximum starts at 0, so an empty grid or a column of only negative
        /// numbers returns 0; unparsable text is skipped, and a null cell throws inside the try and
        /// is skipped too. Cells "3", "x" and "7.5" give 7.5 under a culture using '.' as the
        /// decimal point.
        /// </summary>
        public static double DataGrid_Sutundaki_Maksimum_Deger(DataGridView d, string sutunAdi)
        {
            bool res = false;
            double veri = 0;
            double maxDeger = 0;
            for (int i = 0; i < d.Rows.Count; i++)
            {
                try
                {
                    res = Double.TryParse(d.Rows[i].Cells[sutunAdi].Value.ToString(), out veri);
                    if (res)
                    {
                        if (veri > maxDeger)
                            maxDeger = veri;
                    }
                }
                catch (Exception ex)
                {

                }
            }
            return maxDeger;
        }

        /// <summary>
        /// ListView counterpart of DataGrid_SilmeKontrolu with the same messages and the same
        /// OK/Cancel confirmation defaulting to Cancel; true only when items exist, one or more are
        /// selected and OK is pressed.
        /// </summary>
        public static bool ListView_SilmeKontrolu(ListView lw)
        {
            if (lw.Items.Count == 0)
            {
                MessageBox.Show("Liste içinde kayıt yok");
                return false;
            }
            else if (lw.SelectedItems.Count == 0)
            {
                MessageBox.Show("Lütfen listeden kayıt seçiniz");
                return false;
            }
            else
            {
                DialogResult dr = MessageBox.Show("Seçili veri(ler)i silmek istiyormusunuz ?", "Kapatma Yeri", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Cancel)
                    return false;
                return true;
            }
        }

        /// <summary>
        /// Like ListView_SilmeKontrolu without the confirmation: true as soon as the list has items
        /// and a selection.
        /// </summary>
        public static bool ListView_DegistirmeKontrolu(ListView lw)
        {
            if (lw.Items.Count == 0)
            {
                MessageBox.Show("Liste içinde kayıt yok");
                return false;
            }
            else if (lw.SelectedItems.Count == 0)
            {
                MessageBox.Show("Lütfen listeden kayıt seçiniz");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Starts a program and reports whether Process.Start threw; without an argument the
        /// started process's name is also shown in a message box, with an argument nothing is
        /// shown. Any exception, such as a missing file, gives false.
        /// </summary>
        public static bool ProgramCalistir(string programAdi, string arguman = "")
        {
            try
            {
                if (arguman == "")
                {
                    Process pr = Process.Start(programAdi);
                    MessageBox.Show(pr.ProcessName);
                }
                else
                    Process.Start(programAdi, arguman);
                return true;
            }
            catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Kills the first running process whose ProcessName (file name without extension) equals
        /// programAdi exactly and waits for it to exit; further processes with the same name keep
        /// running. False when none matches.
        /// </summary>
        public static bool ProgramKapat(string programAdi)
        {
            Process[] pr = Process.GetProcesses();
            foreach (Process p in pr)
            {
                if (p.ProcessName == programAdi)
                {
                    p.Kill();
                    p.WaitForExit();
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Finds the process again by both name and Id, so only that exact process is killed, then
        /// waits for it to exit; false when it is no longer running.
        /// </summary>
        public static bool ProgramKapat(Process program)
        {
            Process[] pr = Process.GetProcesses();
            foreach (Process p in pr)
            {
                if (p.ProcessName == program.ProcessName && p.Id == program.Id)
                {
                    p.Kill();
                    p.WaitForExit();
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Snapshot of all processes, as ProcessName strings by default or as Process objects when
        /// sadeceNameYolla is false.
        /// </summary>
        public static ArrayList CalisanProgramlarinListesi(bool sadeceNameYolla = true)
        {
            ArrayList ar = new ArrayList();
            Process[] pr = Process.GetProcesses();
            foreach (Process p in pr)
            {
                if (sadeceNameYolla)
                    ar.Add(p.ProcessName);
                else
                    ar.Add(p);
            }
            return ar;
        }
        /// <summary>
        /// Reports whether a second copy of this program is running: processes whose name contains
        /// this executable's name without extension are counted, and more than one means true,
        /// since this process is itself among them. Matching is by substring, so a longer name that
        /// starts with this one also counts; only the exact name with ".vshost" appended is
        /// skipped.
        /// </summary>
        public static bool programCalisiyorMu()
        {
            int sayac_0 = -1;
            int sayac_1 = 0;
            string prgName = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
            ArrayList prgListesi = CalisanProgramlarinListesi();
            foreach (object o in prgListesi)
            {
                if (o.ToString() == prgName + ".vshost") continue;
                sayac_0 = o.ToString().IndexOf(prgName);
                if (sayac_0 != -1)
                {
                    // bu programdan çalışıyor sadece
                    sayac_1++;
                }
            }
            if (sayac_1 > 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same conversion as ByteToBit below.
        /// </summary>
        public static bool[] deneme(byte veri)
        {
            byte[] data = new byte[1] { veri };
            bool[] r = new bool[8];
            BitArray bitArr = new BitArray(data);

            for (int i = 0; i < 8; i++)
            {
                r[i] = bitArr[i];
            }
            return r;
        }

        /// <summary>
        /// BitArray puts the least significant bit at index 0, so 5 gives true, false, true
        /// followed by five false values.
        /// </summary>
        public static bool[] ByteToBit(byte veri)
        {
            byte[] data = new byte[1] { veri };
            bool[] r = new bool[8];
            BitArray bitArr = new BitArray(data);

            for (int i = 0; i < 8; i++)
            {
                r[i] = bitArr[i];
            }
            return r;
        }

        /// <summary>
        /// Inverse of ByteToBit: element 0 becomes the least significant bit, so {true, true,
        /// false, false, false, false, false, false} gives 3. Any length other than 8 throws
        /// ArgumentException before conversion.
        /// </summary>
        public static byte BitToByte(bool[] bitler)
        {
            if (bitler.Length != 8)
            {
                throw new ArgumentException("Bitler dizisinde 8 adet bit olamalı!");
            }
            var bitArr = new BitArray(bitler);
            byte[] r = new byte[1];
            bitArr.CopyTo(r, 0);
            return r[0];
        }

        /// <summary>
        /// BitConverter returns bytes in the machine's order; reversing them puts the most
        /// significant byte first on a little-endian machine, so 258 becomes {0, 0, 1, 2}.
        /// </summary>
        public static byte[] IntToByte(int value)
        {
            byte[] dizi = BitConverter.GetBytes(value);
            Array.Reverse(dizi);
            return dizi;
        }
        /// <summary>
        /// Same reversal for two bytes: 258 becomes {1, 2} on a little-endian machine.
        /// </summary>
        public static byte[] ShortToByte(short value)
        {//2 byte
            byte[] dizi = BitConverter.GetBytes(value);
            Array.Reverse(dizi);
            return dizi;
        }
        /// <summary>
        /// ASCII encoding gives one byte per character; characters outside ASCII, Turkish letters
        /// among them, come out as '?' (byte 63).
        /// </summary>
        public static byte[] StringToBytes(string Metin)
        {
            return Encoding.ASCII.GetBytes(Metin);
        }
        /// <summary>
        /// Reads the float's IEEE 754 bit pattern as a UInt32 through a pointer and hands it to
        /// UInt32Bytes, which emits the least significant byte first; 1.0f (bits 0x3F800000) gives
        /// {0x00, 0x00, 0x80, 0x3F}. This is the opposite byte order from IntToByte and ShortToByte
        /// on a little-endian machine.
        /// </summary>
        public static unsafe byte[] FloatToBytes(float value)
        {
            UInt32 Egri = *((UInt32*)&value);
            return UInt32Bytes(Egri);
        }
        /// <summary>
        /// Splits by shifting and masking, so the order is the same on every machine: index 0 holds
        /// bits 0 to 7 and index 3 holds bits 24 to 31.
        /// </summary>
        private static byte[] UInt32Bytes(uint Value)
        {
            return new byte[] {
    (byte)(Value & 0xFF),
    (byte)((Value >> 8) & 0xFF),
    (byte)((Value >> 16) & 0xFF),
    (byte)((Value >> 24) & 0xFF)};
        }
        /// <summary>
        /// Reads four bytes from index 0 in the machine's order, so it undoes FloatToBytes on a
        /// little-endian machine; fewer than four bytes throws ArgumentException.
        /// </summary>
        private static float BytesToFloat(byte[] value)
        {
            return BitConverter.ToSingle(value, 0);
        }
        //-------------------------
        //--------DOSYA İŞLEMLERİ
        public static SortedList iniDosyasiOku(string dosyaYolu)
        {
            // Parses "key=value" lines with integer keys into a SortedList ordered by key; a
            // missing file returns null rather than an empty list. Errors are shown in a message
            // box and whatever was collected before them is returned.
            SortedList sonucListe = null;
            if (!File.Exists(dosyaYolu))
            {
                return sonucListe;
            }
            int dilId = 0;
            string gecici = "";
            StreamReader sr = null;
            try
            {
                sonucListe = new SortedList();
                FileStream fs = new FileStream(dosyaYolu, FileMode.Open, FileAccess.Read);

                sr = new StreamReader(fs, Encoding.Default);

                string tmpString;
                while (true)
                {
                    tmpString = sr.ReadLine();
                    if (tmpString == null)
                    {
                        break;
                    }
                    if (tmpString.Length > 0)
                    {
                        // Lines starting with '[' or ending with ']' are treated as section
                        // headers and skipped; sections are not kept, so keys from every section
                        // land in the same list.
                        if (tmpString[0] == '[')
                        {

                            continue;
                        }
                        else
                        {
                            if (tmpString.Length > 1 && tmpString[tmpString.Length - 1] == ']')
                            {
                                continue;
                            }
                        }
                    }
                    // The text before the first '=' must parse as an int, and non-numeric keys are
                    // skipped; "3=abc" adds key 3 with value "abc". A line with no '=', an empty
                    // line included, makes Substring throw, which ends reading through the catch
                    // below.
                    gecici = tmpString.Substring(0, tmpString.IndexOf("="));
                    bool res = int.TryParse(gecici, out dilId);
                    if (res)
                    {
                        // An empty value, as in "3=", is not added; a repeated key makes
                        // SortedList.Add throw, which also ends reading.
                        if (tmpString.IndexOf("=") + 1 < tmpString.Length)
                        {
                            sonucListe.Add(dilId, tmpString.Substring(tmpString.IndexOf("=") + 1));
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Programın Ayar Dosyasi Okunmadi." + exc.Message);
            }
            finally
            {
                if (sr != null)
                    sr.Close();
            }
            return sonucListe;
        }

        /// <summary>
        /// Returns the InnerText of the root element's child at position ayarSiraNo, where every
        /// child node, comments included, takes a position. A missing file shows a message and
        /// returns null; an index past the end gives a null node and the InnerText read throws.
        /// Reading goes through TxtDosyasiOku, so its .0 copy fallback applies.
        /// </summary>
        public static object prgCnfgAyarAl(int ayarSiraNo, string dosyaYolu)
        {
            XmlDocument xml = new XmlDocument();
            if (File.Exists(dosyaYolu))
            {
                string dosyaIcerisi = TxtDosyasiOku(dosyaYolu);
                xml.LoadXml(dosyaIcerisi);
            }
            else
            {
                MessageBox.Show(dosyaYolu + " Dosyası Bulunamadı");
                return null;
            }
            XmlNode root = xml.DocumentElement;
            return root.ChildNodes[ayarSiraNo].InnerText;
        }
        /// <summary>
        /// Finds the root's child named ayarGrubu and inside it the child named ayarAdi, both
        /// compared case-insensitively, and returns its InnerText. A missing file returns null
        /// while a missing group or setting returns ""; two siblings sharing a name in any casing
        /// make SingleOrDefault throw InvalidOperationException, which is not caught here.
        /// </summary>
        public static object prgCnfgAyarAl(string ayarGrubu, string ayarAdi, string dosyaYolu)
        {
            XmlDocument xml = new XmlDocument();
            XmlNode SonAyarKismi;
            XmlNode root;
            XmlNode alan;
            if (File.Exists(dosyaYolu))
            {
                string dosyaIcerisi = TxtDosyasiOku(dosyaYolu);
                xml.LoadXml(dosyaIcerisi);
            }
            else
            {
                MessageBox.Show(dosyaYolu + " Dosyası Bulunamadı");
                return null;
            }
            root = xml.DocumentElement;
            alan = (from c in root.ChildNodes.Cast<XmlNode>()
                    where c.Name.ToLower() == ayarGrubu.ToLower()
                    select c).SingleOrDefault();
            if (alan == null)
                return "";
            SonAyarKismi = (from mak in alan.Cast<XmlNode>()
                            where mak.Name.ToLower() == ayarAdi.ToLower()
                            select mak).SingleOrDefault();
            if (SonAyarKismi == null)
                return "";
            return SonAyarKismi.InnerText;
        }
        /// <summary>
        /// Sets the InnerText of the root's child at position ayarSiraNo and writes the whole
        /// document back through TxtDosyaYaz in XML mode, which also rotates the .0 to .3 copies.
        /// False for a missing file or any exception, such as an index past the end; TxtDosyaYaz's
        /// own result is not passed on, so true means the write call returned without throwing.
        /// </summary>
        public static bool prgCnfgAyarDegistir(string dosyaYolu, int ayarSiraNo, string deger)
        {
            XmlDocument xml = new XmlDocument();
            if (File.Exists(dosyaYolu))
            {
                string dosyaIcerisi = TxtDosyasiOku(dosyaYolu);
                xml.LoadXml(dosyaIcerisi);
            }
            else
            {
                MessageBox.Show(dosyaYolu + " Dosyası Bulunamadı");
                return false;
            }
            XmlNode root = xml.DocumentElement;
            try
            {
                root.ChildNodes[ayarSiraNo].InnerText = deger;
                TxtDosyaYaz("Connect.prgCnfgAyarDegistir", dosyaYolu, (xml.InnerXml), true);
                return true;
            }
            catch (Exception exc)
            {
                return false;
            }
        }
        /// <summary>
        /// Named counterpart of the method above, with the same case-insensitive lookups as
        /// prgCnfgAyarAl; here a missing group or setting returns false, and duplicate names end in
        /// the catch and return false instead of throwing.
        /// </summary>
        public static bool prgCnfgAyarDegistir(string dosyaYolu, string ayarGrubu, string ayarAdi, string deger)
        {
            XmlDocument xml = new XmlDocument();
            if (File.Exists(dosyaYolu))
            {
                string dosyaIcerisi = TxtDosyasiOku(dosyaYolu);
                xml.LoadXml(dosyaIcerisi);
            }
            else
            {
                MessageBox.Show(dosyaYolu + " Dosyası Bulunamadı");
                return false;
            }
            try
            {
                XmlNode root = xml.DocumentElement;
                var grupAdi = (from c in root.ChildNodes.Cast<XmlNode>()
                               where c.Name.ToLower() == ayarGrubu.ToLower()
                               select c).SingleOrDefault();
                if (grupAdi == null)
                    return false;
                var alanAdi = (from mak in grupAdi.Cast<XmlNode>()
                               where mak.Name.ToLower() == ayarAdi.ToLower()
                               select mak).SingleOrDefault();
                if (alanAdi == null)
                    return false;
                alanAdi.InnerText = deger;
                TxtDosyaYaz("Connect.prgCnfgAyarDegistir", dosyaYolu, (xml.InnerXml), true);
                return true;
            }
            catch (Exception exc)
            {
                return false;
            }
        }

        //-----------ZAMAN BEKLEME
        public static void Bekleme(int miliSaniye)
        {
            // Busy-waits miliSaniye milliseconds by the wall clock while processing window
            // messages, so the UI keeps painting and event handlers can run during the wait; zero
            // or a negative value returns at once. The thread keeps working through the loop the
            // whole time rather than sleeping.
            DateTime simdi = DateTime.Now;
            // Zero elapsed time to start the comparison.
            TimeSpan gecen = TimeSpan.Parse("00:00:00");
            while (gecen.TotalMilliseconds < miliSaniye)
            {
                Application.DoEvents();
                gecen = DateTime.Now - simdi;
            }
        }
        //-----------FORM
        public static object KontrolGetir(string kontrolAdi, Control c)
        {
            // Searches the descendants of c, recursing into a child's own children before testing
            // the child's name, so a matching descendant is returned ahead of a matching parent; c
            // itself is never tested. The name comes first in the argument list, the reverse of
            // Controldan_Nesne_Getir.
            foreach (Control k in c.Controls)
            {
                if (k.Controls.Count != 0)
                {
                    object kontrol = KontrolGetir(kontrolAdi, k);
                    if (kontrol != null)
                        return kontrol;
                }
                if (k.Name == kontrolAdi)
                {
                    return k;
                }
            }
            return null;
        }
        /// <summary>
        /// Flattens all descendants of c, each child's subtree listed before the child itself: a
        /// panel P holding button B gives [B, P]. A null c, or a control without children, gives
        /// null instead of an empty array, which is why only children that have children are
        /// recursed into before AddRange.
        /// </summary>
        public static object[] KontroldakiTumKontroller(Control c)
        {
            ArrayList tumKontroller = new ArrayList();
            if (c == null) return null;
            if (c.Controls == null) return null;
            foreach (Control k in c.Controls)
            {
                if (k.Controls.Count != 0)
                {
                    tumKontroller.AddRange(KontroldakiTumKontroller(k));
                }
                tumKontroller.Add(k);
            }
            if (tumKontroller.Count == 0) return null;
            return tumKontroller.ToArray();
        }

        //------------
        public static string Linux_Windows_DosyaYolu(string dosyaYolu)
        {
            // Windows leaves the path as it is and Linux turns every backslash into '/', so
            // "data\cfg.xml" becomes "data/cfg.xml"; any other isletimSistemi value gives "". The
            // paths this class builds are joined with backslashes and pass through here.
            if (isletimSistemi == isletim_Sistemi.Windows)
                return dosyaYolu;
            if (isletimSistemi == isletim_Sistemi.Linux)
                return dosyaYolu.Replace(@"\", "/");
            return "";
        }
        /// <summary>
        /// Reads the whole file as one string with lines joined by the Aq0L marker instead of
        /// newlines; TxtDosyaYaz turns the marker back into newlines. A missing file gives "". In
        /// XML mode, the default, text lacking "xml version" is replaced from the .0 copy and read
        /// again, and a good read while no .0 copy exists creates one. Two reads at most are made;
        /// when the restored file also fails, the result is "". Window messages are processed
        /// throughout.
        /// </summary>
        public static string TxtDosyasiOku(string dosyaYolu, bool veriXML = true)
        {
            // A missing file returns at once, before any copy is consulted.
            if (!File.Exists(dosyaYolu)) return "";
            // This is the file's own path, normalized; its copies are that path with .0, .1 and so
            // on appended, so "cfg.xml" keeps its newest copy as "cfg.xml.0".
            string yedekDizin = Linux_Windows_DosyaYolu(Path.GetDirectoryName(dosyaYolu) + @"\" + Path.GetFileName(dosyaYolu));

            string r = "";
            StreamReader sr = null;
            FileStream fs = null;

            // Counts read passes: a second pass happens only after the file was restored from its
            // .0 copy, and a third attempt returns "".
            int deneme = 0;
            while (true)
            {
                deneme++;
                if (deneme > 2) return "";
                r = "";
                try
                {
                    // Opening is retried up to 200 times, 25 ms apart (about 5 s), to wait out
                    // another process holding the file; if every try fails fs stays null, the
                    // StreamReader constructor throws and the catch below handles it.
                    for (int i = 0; i < 200; i++)
                    {
                        Application.DoEvents();
                        try
                        {
                            fs = new FileStream(dosyaYolu, FileMode.Open, FileAccess.Read);
                            break;
                        }
                        catch (Exception exc)
                        {
                            Bekleme(25);
                        }
                    }

                    sr = new StreamReader(fs, Encoding.Default);

                    string tmpString = "";
                    bool ilkSatirMi = true;
                    while (true)
                    {
                        Application.DoEvents();

                        // CanRead is polled up to 50 times with 50 ms waits before each ReadLine;
                        // a freshly opened read stream reports true, so normally the first check
                        // reads.
                        for (int i = 0; i < 50; i++)
                        {
                            Application.DoEvents();
                            if (fs.CanRead)
                            {
                                tmpString = sr.ReadLine();
                                break;
                            }
                            else
                                Bekleme(50);
                        }

                        // ReadLine returns null at end of file, which ends the loop.
                        if (tmpString == null)
                        {
                            break;
                        }
                        // The marker goes only between lines: lines "a", "b" and "c" give
                        // "aAq0LbAq0Lc", and a final newline in the file adds nothing.
                        if (ilkSatirMi)
                        {
                            ilkSatirMi = false;
                            r += tmpString;
                        }
                        else
                            r += "Aq0L" + tmpString;
                    }
                }
                catch (Exception exc)
                {
                    // On a read error the streams are closed, a message is shown, and r keeps
                    // whatever was read before the error; the copy check below still runs on that
                    // partial text.
                    try
                    {
                        try { sr.Close(); }
                        catch (Exception exc1) { }
                        try { fs.Close(); }
                        catch (Exception exc1) { }
                        try { sr.Dispose(); } catch (Exception exc2) { }
                        try { fs.Dispose(); } catch (Exception exc2) { }
                    }
                    catch (Exception exc1) { }
                    MessageBox.Show(exc.Message + " Yedek Dosyadan Okunmadı.");
                }
                finally
                {
                    // Each Close and Dispose has its own try so a null or already closed stream
                    // cannot stop the rest; this also runs after the catch above, so the file is
                    // released before any File.Copy onto it.
                    try
                    {
                        try { sr.Close(); }
                        catch (Exception exc1) { }
                        try { fs.Close(); }
                        catch (Exception exc1) { }
                        try { sr.Dispose(); } catch (Exception exc2) { }
                        try { fs.Dispose(); } catch (Exception exc2) { }
                    }
                    catch (Exception exc1) { }
                }
                // Plain text reads stop after the first pass and skip the copy handling.
                if (!veriXML) break;
                // With a .0 copy present, text containing "xml version" is accepted; otherwise the
                // copy overwrites the file and the loop reads again. A file emptied to zero bytes
                // while its .0 copy is intact is thus restored and returned on the second pass.
                if (File.Exists(yedekDizin + ".0"))
                {
                    if (r.Trim().ToLower().IndexOf("xml version") != -1) break;
                    File.Copy(yedekDizin + ".0", dosyaYolu, true);
                }
                else
                {
                    // With no .0 copy, the first read that contains a declaration creates one from
                    // the current file, creating the yedekDosyalar directory if it is missing;
                    // text without a declaration is returned as read, since there is nothing to
                    // restore from.
                    if (r.Trim().ToLower().IndexOf("xml version") != -1)
                    {
                        if (!Directory.Exists(Linux_Windows_DosyaYolu(Path.GetDirectoryName(dosyaYolu) + @"\yedekDosyalar")))
                            Directory.CreateDirectory(
                                Linux_Windows_DosyaYolu(Path.GetDirectoryName(dosyaYolu) + @"\yedekDosyalar")
                                );
                        File.Copy(dosyaYolu, yedekDizin + ".0", true);
                    }
                    break;
                }
            }
            return r;

        }
        /// <summary>
        /// Reads through TxtDosyasiOku in its default XML mode, so the text arrives with lines
        /// joined by the marker and the .0 copy handling applies, then decrypts it with the shared
        /// kripto instance using KullaniciAdi and Sifre; an empty or missing file gives "" without
        /// calling the decryptor.
        /// </summary>
        public static string Sifreli_DosyaOku(string dosyaYolu, string KullaniciAdi, string Sifre)
        {
            string dosyaIcerik = "";
            string okunanString = TxtDosyasiOku(dosyaYolu);
            if (okunanString != "")
                dosyaIcerik = kripto.Coz(okunanString, KullaniciAdi, Sifre);
            return dosyaIcerik;
        }

        /// <summary>
        /// Replaces the content of an existing file: the data goes to a temporary file named
        /// dosyaYolu plus a number, then the original is deleted and the temporary file renamed
        /// into its place. In XML mode the marker becomes newlines, text without "xml version" is
        /// refused, the result is read back as a check and the .0 to .3 copies are rotated. False
        /// when the target does not exist, the rename fails or anything else throws, the last with
        /// a message box.
        /// </summary>
        public static bool TxtDosyaYaz(string kimCagirdi, string dosyaYolu, string yazilacakVeri, bool veriXML = false)
        {
            if (veriXML)
            {
                // Turns the Aq0L marker added by TxtDosyasiOku back into line breaks, so text read
                // by it can be written here unchanged.
                yazilacakVeri = yazilacakVeri.Replace("Aq0L", Environment.NewLine);
                //xml yaz
                if (yazilacakVeri.Trim() == "") return false;
                if (yazilacakVeri.Trim().ToLower().IndexOf("xml version") == -1) return false;
            }
            // Bumped on every call and added to the random number below, so two calls that draw
            // the same random value still aim at different temporary names.
            dosyaYazmaSayaci++;
            // The target must already exist: it is checked six times with 50 ms waits in between
            // (about 250 ms) and false is returned if it never appears, so this method never
            // creates a new file.
            for (int i = 0; true; i++)
            {
                if (File.Exists(dosyaYolu)) break;
                if (i == 5) return false; // araç varsa kayıt et yoksa hata ver ve git
                Bekleme(50);
            }
            bool hata = false;

            //--ARKA PLAN DOSYASI ADI
            int r = Tools.Rastgele_Tam_Sayi();
            // The temporary name is the target path with the number appended, so "cfg.xml" and
            // 123456 give "cfg.xml123456"; while a file of that name exists a new random number is
            // drawn after a 50 ms wait, which also lets the time-based seed move on.
            r = r + dosyaYazmaSayaci;
            while (true)
            {
                Application.DoEvents();
                if (!File.Exists(dosyaYolu + r.ToString())) break;
                Bekleme(50);
                r = Tools.Rastgele_Tam_Sayi();
            }
            //---------------------------------------------
            StreamWriter _textWriter = null;
            FileStream fs = null;
            try
            {
                // Opening the temporary file is retried up to 200 times, 50 ms apart; OpenOrCreate
                // does not truncate an existing file, which is why the loop above first makes sure
                // no file of that name exists.
                for (int i = 0; i < 200; i++)
                {
                    Application.DoEvents();
                    try
                    {
                        fs = new FileStream(dosyaYolu + r.ToString(), FileMode.OpenOrCreate, FileAccess.Write);
                        break;
                    }
                    catch (Exception exc)
                    {
                        Bekleme(50);
                    }
                }
                _textWriter = new StreamWriter(fs, Encoding.Default);
                char[] karakterler = new char[yazilacakVeri.Length];
                karakterler = yazilacakVeri.ToCharArray();
                // Writing waits for CanWrite, checked up to 50 times 100 ms apart; the write, the
                // close and the swap all happen inside the first successful check.
                for (int i = 0; i < 50; i++)
                {
                    Application.DoEvents();
                    if (fs.CanWrite)
                    {
                        _textWriter.Write(karakterler, 0, yazilacakVeri.Length);

                        // Writer and stream are closed before the swap because an open handle on
                        // the temporary file would make File.Move fail.
                        try
                        {
                            try { _textWriter.Close(); }
                            catch (Exception exc1) { }
                            try { fs.Close(); }
                            catch (Exception exc1) { }
                            try { _textWriter.Dispose(); } catch (Exception exc2) { }
                            try { fs.Dispose(); } catch (Exception exc2) { }
                            // Deletes the original and moves the temporary file into its name, up
                            // to 11 tries 50 ms apart; failure on the last try is rethrown, caught
                            // just below and recorded in hata, so the method later returns false.
                            for (int dene = 0; dene <= 10; dene++)
                            {
                                Application.DoEvents();
                                try
                                {
                                    File.Delete(dosyaYolu);
                                    File.Move(dosyaYolu + r.ToString(), dosyaYolu);
                                    break;
                                }
                                catch (Exception exc)
                                {
                                    if (dene == 10)
                                        throw new Exception(exc.Message);
                                }
                                Bekleme(50);
                            }
                        }
                        catch (Exception exc1)
                        {
                            hata = true;
                        }
                        break;
                    }
                    Bekleme(100);
                }
                // xml kayıt yedek dosyalama
                if (veriXML)
                {
                    // The written file is read back; if it comes out empty or without a
                    // declaration, the whole write is repeated through a nested call, which
                    // rotates the copies too.
                    string xmlKontrol = TxtDosyasiOku(dosyaYolu);
                    if (xmlKontrol.Trim() == "" || xmlKontrol.Trim().ToLower().IndexOf("xml version") == -1)
                    {
                        TxtDosyaYaz("TxtDosyaYaz_Yedek_dosyadan_oluşturuyorum_", dosyaYolu, yazilacakVeri, veriXML);
                    }
                    // Rotation runs oldest first so no move finds its target taken: .3 is deleted,
                    // .2 becomes .3, .1 becomes .2, .0 becomes .1, and the new content is copied
                    // to .0. After each save .0 holds what was just written and higher numbers
                    // hold older saves.
                    string yedekDizin = Linux_Windows_DosyaYolu(Path.GetDirectoryName(dosyaYolu) + @"\" + Path.GetFileName(dosyaYolu));
                    if (File.Exists(yedekDizin + ".3"))
                    {
                        File.Delete(yedekDizin + ".3");
                    }
                    if (File.Exists(yedekDizin + ".2"))
                    {
                        File.Move(yedekDizin + ".2", yedekDizin + ".3");
                    }
                    if (File.Exists(yedekDizin + ".1"))
                    {
                        File.Move(yedekDizin + ".1", yedekDizin + ".2");
                    }
                    if (File.Exists(yedekDizin + ".0"))
                    {
                        File.Move(yedekDizin + ".0", yedekDizin + ".1");
                    }
                    if (Directory.Exists(Linux_Windows_DosyaYolu(Path.GetDirectoryName(dosyaYolu) + @"\yedekDosyalar")))
                        File.Copy(dosyaYolu, yedekDizin + ".0", true);
                    else
                    {
                        Directory.CreateDirectory(Linux_Windows_DosyaYolu(Path.GetDirectoryName(dosyaYolu) + @"\yedekDosyalar"));
                        File.Copy(dosyaYolu, yedekDizin + ".0", true);
                    }
                    GC.Collect();
                }
            }
            catch (Exception exc)
            {
                try
                {
                    try { _textWriter.Close(); }
                    catch (Exception exc1) { }
                    try { fs.Close(); }
                    catch (Exception exc1) { }
                    try { _textWriter.Dispose(); } catch (Exception exc2) { }
                    try { fs.Dispose(); } catch (Exception exc2) { }
                }
                catch (Exception exc1) { }
                MessageBox.Show("Yazılan dosya : " + dosyaYolu + "Aq0L" + exc.Message + "(Dosya okunsa bile bu sorun oluşabilir)");
                // Errors outside the swap land here: the streams are closed, a message names the
                // file, and false is returned.
                return false;
            }
            finally
            {
            }
            // hata is set only when the swap failed; the read-back and rotation above have already
            // run by then.
            if (hata) return false;
            return true;
        }
        /// <summary>
        /// Encrypts with the shared kripto instance and writes the cipher text in plain text mode,
        /// so no declaration check, read-back or copy rotation happens, and like every TxtDosyaYaz
        /// call it needs the file to exist already. An exception during encryption returns false.
        /// </summary>
        public static bool Sifreli_DosyaYaz(string dosyaYolu, string yazilacakVeri, string KullaniciAdi, string Sifre)
        {
            try
            {
                string sifreliVeri = kripto.Sifrele(yazilacakVeri, KullaniciAdi, Sifre);
                bool basarili = TxtDosyaYaz("Tools.Sifreli_DosyaYaz", dosyaYolu, sifreliVeri);
                return basarili;
            }
            catch (Exception exc)
            {
                return false;
            }
        }
        //--------------------

        private static KriptoSinifi kripto = new KriptoSinifi();

        public static string plcIpAdresi = "192.168.1.2";
        public static string hmiIpAdresi = "192.168.1.2";
        public static short rack = 0;
        public static short slot = 0;
        public static int maks_Dil_Sayisi = 8;

        public static object MakroSinifi_Degisken = null;



        public static string SifreliDosya_KullaniciAdi = "HMI";
        public static string SifreliDosya_Sifre = "*";
        public static string SifreliDosya_DosyaYolu = "";


        //HMI -> PLC veri gönderim ucretsiz gönderimi için kullanılır
        public static bool Tum_Degerleri_HMI_a_Yolla = false;
        public static int komutKanalPORT = 5000;

        /// <summary>
        /// Relative name, so it resolves against the process's current directory when opened.
        /// </summary>
        public static string ayarDosyasi = @"ayarlar.ini";

        /// <summary>
        /// Incremented by every TxtDosyaYaz call and added into its temporary file number.
        /// </summary>
        private static int dosyaYazmaSayaci = 0;
        /// <summary>
        /// Set after the first "more than one .cs file" warning in DesignMode_CalisilanPrg_Dosya,
        /// so that warning appears once per process.
        /// </summary>
        private static bool designMode_dosya_Kontrol = false;


        /// <summary>
        /// ListView form of the after-delete rule: index 0 selects the first item, an index at or
        /// past Items.Count selects the last, any other index selects that item. Existing
        /// selections are not cleared first, so with MultiSelect on they stay selected alongside.
        /// </summary>
        public static void ListView_Silme_Sonra_Eleman_Secimi(int seciliEleman, ListView lw)
        {
            if (seciliEleman == 0 && lw.Items.Count > 0)
            {
                lw.Items[0].Selected = true;
                lw.Select();
            }
            else if (seciliEleman >= lw.Items.Count && lw.Items.Count > 0)
            {
                lw.Items[lw.Items.Count - 1].Selected = true;
                lw.Select();
            }
            else if (lw.Items.Count > 0)
            {
                lw.Items[seciliEleman].Selected = true;
                lw.Select();
            }
        }
        /// <summary>
        /// Reselects the edited item by index; only an empty list is checked, so an index outside 0
        /// to Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        public static void ListView_Degistirmeden_Sonra_Eleman_Secimi(int seciliEleman, ListView lw)
        {
            if (lw.Items.Count > 0)
            {
                lw.Items[seciliEleman].Selected = true;
                lw.Select();
            }
        }
        /// <summary>
        /// Selects and focuses item eleman only when it lies within 0 to Count-1; any other index
        /// leaves the list untouched.
        /// </summary>
        public static void ListView_SecimYap(int eleman, System.Windows.Forms.ListView lw)
        {
            if (lw.Items.Count > 0)
            {
                if (eleman < lw.Items.Count)
                    if (eleman >= 0)
                    {
                        lw.Items[eleman].Selected = true;
                        lw.Select();
                    }
            }
        }



        /// <summary>
        /// Position of the first tag in Connect.PLCTagList whose tagID equals Tag.tagID, or -1; a
        /// null Connect or Tag throws.
        /// </summary>
        public static int PLCTagList_tagID_To_index(HMI_Kontrol.HMI_Connect Connect, HMI_Kontrol.PLCTag Tag)
        {
            int tg = -1;
            for (int i = 0; i < Connect.PLCTagList.Count; i++)
            {
                if (Connect.PLCTagList[i].tagID == Tag.tagID)
                {
                    tg = i;
                    break;
                }
            }
            return tg;
        }
        /// <summary>
        /// Same search by a bare ID: for tags with IDs 10, 20 and 30, TagID 20 gives 1 and 25 gives
        /// -1.
        /// </summary>
        public static int PLCTagList_tagID_To_index(HMI_Kontrol.HMI_Connect Connect, int TagID)
        {
            int tg = -1;
            for (int i = 0; i < Connect.PLCTagList.Count; i++)
            {
                if (Connect.PLCTagList[i].tagID == TagID)
                {
                    tg = i;
                    break;
                }
            }
            return tg;
        }
        /// <summary>
        /// Returns the first tag with the given ID, or null when Connect or its list is null or
        /// nothing matches; an exception during the scan is shown in a message box and also ends in
        /// null.
        /// </summary>
        public static HMI_Kontrol.PLCTag PLCTagList_tagID_To_PLCTag(HMI_Kontrol.HMI_Connect Connect, int TagID)
        {
            HMI_Kontrol.PLCTag tg = null;
            try
            {
                if (Connect != null)
                    if (Connect.PLCTagList != null)
                        for (int i = 0; i < Connect.PLCTagList.Count; i++)
                        {
                            if (Connect.PLCTagList[i].tagID == TagID)
                            {
                                tg = Connect.PLCTagList[i];
                                break;
                            }
                        }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message + "-->");
            }
            return tg;
        }
        /// <summary>
        /// First data group whose vgID matches, or null; a null Connect or list throws here, unlike
        /// the tag lookup above.
        /// </summary>
        public static HMI_Kontrol.VeriGrubu VeriGrubuList_vgID_To_VeriGrubu(HMI_Kontrol.HMI_Connect Connect, int vgID)
        {
            HMI_Kontrol.VeriGrubu vg = null;

            for (int i = 0; i < Connect.VeriGrubu_List.Count; i++)
            {
                if (Connect.VeriGrubu_List[i].vgID == vgID)
                {
                    vg = Connect.VeriGrubu_List[i];
                    break;
                }
            }
            return vg;
        }

        /// <summary>
        /// Tag listesini girilen dataGridView nesnesine aktarır
        /// </summary>
        /// <param name="dGW"></param>
        /// <param name="tagList"></param>
        public static void TagListi_DataGridde_Goruntule(DataGridView dGW, List<PLCTag> tagList)
        {
            // Rebuilds the grid with one row per tag holding tagID, Aciklama and tagAddress in
            // that order, so the grid needs at least three columns laid out that way; a null grid
            // does nothing.
            if (dGW == null) return;
            dGW.Rows.Clear();
            object[] o;
            for (int i = 0; i < tagList.Count; i++)
            {
                o = new object[] { tagList[i].tagID, tagList[i].Aciklama, tagList[i].tagAddress };
                dGW.Rows.Add(o);
            }
            dGW.Update();
        }

        /// <summary>
        /// Builds the display text of an address from its area type and data type, with
        /// veriTipiYazi appended in parentheses; area or data types without a case give "".
        /// </summary>
        public static string Veri_To_TagGoruntusu(HMI_Kontrol.VeriAlani_Tipi Tag_VeriAlani_Tip, HMI_Kontrol.Veri_Tipi veriTipi, string veriTipiYazi, int Veri_No, int Baslangic, int Bit_Adres)
        {
            string r = "";
            // Data block addresses use byte offset Baslangic with a width letter: X plus a bit
            // number for Bool, B for one byte, W for two, D for four. Block 5, offset 10, bit 3
            // and text "Bool" give "DB5.DBX10.3 (Bool)", and a Dint at offset 4 gives "DB5.DBD4
            // (Dint)".
            if (Tag_VeriAlani_Tip == EvnoTix.HMI_Kontrol.VeriAlani_Tipi.DataBlock)
            {
                switch (veriTipi)
                {
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Bool:
                        r = "DB{0}.DBX{1}.{2} ({3})";
                        r = string.Format(r, Veri_No.ToString(), Baslangic.ToString(), Bit_Adres.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Byte:
                        r = "DB{0}.DBB{1} ({2})";
                        r = string.Format(r, Veri_No.ToString(), Baslangic.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Char:
                        r = "DB{0}.DBB{1} ({2})";
                        r = string.Format(r, Veri_No.ToString(), Baslangic.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Date:
                        r = "DB{0}.DBD{1} ({2})";
                        r = string.Format(r, Veri_No.ToString(), Baslangic.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Dint:
                        r = "DB{0}.DBD{1} ({2})";
                        r = string.Format(r, Veri_No.ToString(), Baslangic.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_DTL:
                        r = "DB{0}.DBW{1} ({2})";
                        r = string.Format(r, Veri_No.ToString(), Baslangic.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_DWord:
                        r = "DB{0}.DBD{1} ({2})";
                        r = string.Format(r, Veri_No.ToString(), Baslangic.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_int:
                        r = "DB{0}.DBW{1} ({2})";
                        r = string.Format(r, Veri_No.ToString(), Baslangic.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_LReal:
                        r = "DB{0}.DBD{1} ({2})";
                        r = string.Format(r, Veri_No.ToString(), Baslangic.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Real:
                        r = "DB{0}.DBD{1} ({2})";
                        r = string.Format(r, Veri_No.ToString(), Baslangic.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Sint:
                        r = "DB{0}.DBB{1} ({2})";
                        r = string.Format(r, Veri_No.ToString(), Baslangic.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_String:
                        r = "DB{0}.DBB{1} ({2})";
                        r = string.Format(r, Veri_No.ToString(), Baslangic.ToString(), Bit_Adres.ToString(), veriTipiYazi);
                        //BitNo alanı buffer uzunluğu anlamına geliyor
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_ByteBLK:
                        r = "DB{0}.DBB{1} ({2})";
                        r = string.Format(r, Veri_No.ToString(), Baslangic.ToString(), Bit_Adres.ToString(), veriTipiYazi);
                        //BitNo alanı buffer uzunluğu anlamına geliyor
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Time:
                        r = "DB{0}.DBW{1} ({2})";
                        r = string.Format(r, Veri_No.ToString(), Baslangic.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_UDint:
                        r = "DB{0}.DBD{1} ({2})";
                        r = string.Format(r, Veri_No.ToString(), Baslangic.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Uint:
                        r = "DB{0}.DBW{1} ({2})";
                        r = string.Format(r, Veri_No.ToString(), Baslangic.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_USint:
                        r = "DB{0}.DBB{1} ({2})";
                        r = string.Format(r, Veri_No.ToString(), Baslangic.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Word:
                        r = "DB{0}.DBW{1} ({2})";
                        r = string.Format(r, Veri_No.ToString(), Baslangic.ToString(), veriTipiYazi);
                        break;
                }
            }
            // Marker addresses use Veri_No as the byte number and ignore Baslangic: a Bool with
            // Veri_No 4 and bit 2 gives "M4.2 (Bool)", a Word at 20 gives "MW20 (Word)". String,
            // ByteBLK and DTL have no case here and give "".
            if (Tag_VeriAlani_Tip == EvnoTix.HMI_Kontrol.VeriAlani_Tipi.Markers_Flags)
            {
                switch (veriTipi)
                {
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Bool:
                        r = "M{0}.{1} ({2})";
                        r = string.Format(r, Veri_No.ToString(), Bit_Adres.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Byte:
                        r = "MB{0} ({1})";
                        r = string.Format(r, Veri_No.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Char:
                        r = "MB{0} ({1})";
                        r = string.Format(r, Veri_No.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Date:
                        r = "MW{0} ({1})";
                        r = string.Format(r, Veri_No.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Dint:
                        r = "MD{0} ({1})";
                        r = string.Format(r, Veri_No.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_DWord:
                        r = "MD{0} ({1})";
                        r = string.Format(r, Veri_No.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_int:
                        r = "MW{0} ({1})";
                        r = string.Format(r, Veri_No.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_LReal:
                        r = "MD{0} ({1})";
                        r = string.Format(r, Veri_No.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Real:
                        r = "MD{0} ({1})";
                        r = string.Format(r, Veri_No.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Sint:
                        r = "MB{0} ({1})";
                        r = string.Format(r, Veri_No.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Time:
                        r = "MD{0} ({1})";
                        r = string.Format(r, Veri_No.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_UDint:
                        r = "MD{0} ({1})";
                        r = string.Format(r, Veri_No.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Uint:
                        r = "MW{0} ({1})";
                        r = string.Format(r, Veri_No.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_USint:
                        r = "MB{0} ({1})";
                        r = string.Format(r, Veri_No.ToString(), veriTipiYazi);
                        break;
                    case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Word:
                        r = "MW{0} ({1})";
                        r = string.Format(r, Veri_No.ToString(), veriTipiYazi);
                        break;
                }
            }
            return r;
        }
        /// <summary>
        /// Parses address text of the form area.offset.bit_type into a CozumlenmisAdres: the text
        /// after the first '_' names the data type and the part before it is split on '.'.
        /// "DB5.DBX10.3_Bool" gives DataBlock 5, Baslangic 10, BitNo 3 and VT_Bool; "M4.2_Bool"
        /// gives Markers_Flags 4, Baslangic -1 and BitNo 2. Text without '_' returns null, as does
        /// a marker, offset or bit part with no digit; a number part that is not an integer makes
        /// Convert.ToInt32 throw FormatException.
        /// </summary>
        public static CozumlenmisAdres AdresCozumle(string Adres)
        {
            CozumlenmisAdres cA = new CozumlenmisAdres();
            cA.TumAdres = Adres;
            int yer = -1;
            string alan = "";
            string[] alanlar = new string[1];
            yer = Adres.IndexOf("_");
            if (yer == -1) return null;

            cA.Sadece_VeriTipi_Yazi = Adres.Substring(yer + 1);
            // The type text keeps its first letter upper case and the rest lower case, with the
            // letter O written as the digit 0 throughout, so "BOOL" is stored as "B00l";
            // Yazi_To_VeriTipi turns zeros back into 'o' before matching, so the type still
            // resolves to VT_Bool.
            cA.Sadece_VeriTipi_Yazi = cA.Sadece_VeriTipi_Yazi[0].ToString().ToUpper().Replace("O", "0") + cA.Sadece_VeriTipi_Yazi.Substring(1).ToLower().Replace("o", "0");
            cA.VeriTipi = Yazi_To_VeriTipi(cA.Sadece_VeriTipi_Yazi);

            alan = Adres.Substring(0, yer);
            if (alan.IndexOf(".") != -1)
            {
                alanlar = alan.Split('.');
            }
            else
            {
                alanlar[0] = alan;
            }

            // Any 'd' in the first part, in either case, selects DataBlock and its number is read
            // from the third character on, so "DB5" gives 5; otherwise any 'm' selects
            // Markers_Flags and the number starts at the first digit, so "M4" and "MB4" both give
            // 4.
            if (alanlar[0].ToLower().IndexOf("d") != -1)
            {
                cA.veriAlani_Tipi = EvnoTix.HMI_Kontrol.VeriAlani_Tipi.DataBlock;
                cA.VeriAlani_No = Convert.ToInt32(alanlar[0].Substring(2));
            }
            else if (alanlar[0].ToLower().IndexOf("m") != -1)
            {
                cA.veriAlani_Tipi = EvnoTix.HMI_Kontrol.VeriAlani_Tipi.Markers_Flags;
                yer = -1;
                for (int i = 0; i < alanlar[0].Length; i++)
                {
                    if (Char.IsNumber(alanlar[0][i]))
                    {
                        yer = i;
                        break;
                    }
                }
                if (yer == -1) return null;
                cA.VeriAlani_No = Convert.ToInt32(alanlar[0].Substring(yer));
            }

            // The second part is read from its first digit: for a data block it is the byte offset
            // ("DBX10" gives 10); for markers it is the bit number and Baslangic is set to -1.
            if (alanlar.Length >= 2)
            {
                yer = -1;
                for (int i = 0; i < alanlar[1].Length; i++)
                {
                    if (Char.IsNumber(alanlar[1][i]))
                    {
                        yer = i;
                        break;
                    }
                }
                if (yer == -1) return null;
                if (cA.veriAlani_Tipi == EvnoTix.HMI_Kontrol.VeriAlani_Tipi.DataBlock)
                    cA.Baslangic = Convert.ToInt32(alanlar[1].Substring(yer));
                else if (cA.veriAlani_Tipi == EvnoTix.HMI_Kontrol.VeriAlani_Tipi.Markers_Flags)
                {
                    cA.Baslangic = -1; cA.BitNo = Convert.ToInt32(alanlar[1].Substring(yer));
                }
            }
            // A third part is always read as BitNo; for String and ByteBLK that number is moved
            // below into both length fields and BitNo reset to 0, so "DB2.DBB0.20_String" has
            // length 20 and offset 0.
            if (alanlar.Length == 3)
            {
                yer = -1;
                for (int i = 0; i < alanlar[2].Length; i++)
                {
                    if (Char.IsNumber(alanlar[2][i]))
                    {
                        yer = i;
                        break;
                    }
                }
                if (yer == -1) return null;
                cA.BitNo = Convert.ToInt32(alanlar[2].Substring(yer));
            }
            if (cA.VeriTipi == EvnoTix.HMI_Kontrol.Veri_Tipi.VT_String)
            {
                cA.StringUzunluk = cA.BitNo;
                cA.ByteUzunluk = cA.BitNo;
                cA.BitNo = 0;
            }
            if (cA.VeriTipi == EvnoTix.HMI_Kontrol.Veri_Tipi.VT_ByteBLK)
            {
                cA.StringUzunluk = cA.BitNo;
                cA.ByteUzunluk = cA.BitNo;
                cA.BitNo = 0;
            }
            return cA;
        }
        /// <summary>
        /// Matches type text against the Veri_Tipi member names with VT_ removed, ignoring case and
        /// surrounding spaces, after turning zeros back into 'o': "dint" gives VT_Dint and "B00l"
        /// gives VT_Bool. Text matching no member falls back to VT_Bool, so an unknown type looks
        /// the same as a real Bool to the caller.
        /// </summary>
        public static HMI_Kontrol.Veri_Tipi Yazi_To_VeriTipi(string Yazi)
        {
            HMI_Kontrol.Veri_Tipi vt = EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Bool;

            ArrayList veriTipListesi_Yazi = new ArrayList();
            ArrayList veriTipListesi = new ArrayList();
            veriTipListesi.AddRange(Enum.GetValues(typeof(EvnoTix.HMI_Kontrol.Veri_Tipi)));
            for (int i = 0; i < veriTipListesi.Count; i++)
            {
                veriTipListesi_Yazi.Add(veriTipListesi[i].ToString().Replace("VT_", ""));
            }
            for (int i = 0; i < veriTipListesi_Yazi.Count; i++)
            {
                if (Yazi.Replace("0", "o").ToLower().Trim() == veriTipListesi_Yazi[i].ToString().ToLower().Trim())
                {
                    vt = (EvnoTix.HMI_Kontrol.Veri_Tipi)(veriTipListesi[i]);
                    break;
                }
            }
            return vt;
        }
        /// <summary>
        /// Parallel caches filled once by PLC_TipListesi_Yazi: vtList_Key[i] is the name, without
        /// VT_, of the Veri_Tipi value held in vtList_Value[i].
        /// </summary>
        public static ArrayList vtList_Key = new ArrayList();
        public static ArrayList vtList_Value = new ArrayList();
        /// <summary>
        /// Fills the caches on first use, while vtList_Key is still empty, and returns the shared
        /// list itself, so a caller that modifies it changes what every later caller receives.
        /// </summary>
        public static ArrayList PLC_TipListesi_Yazi()
        {
            if (vtList_Key.Count == 0)
            {
                vtList_Key.Clear();
                vtList_Value.Clear();
                vtList_Value.AddRange(Enum.GetValues(typeof(EvnoTix.HMI_Kontrol.Veri_Tipi)));
                for (int i = 0; i < vtList_Value.Count; i++)
                {
                    vtList_Key.Add(vtList_Value[i].ToString().Replace("VT_", ""));
                }
            }
            return vtList_Key;
        }

        public static bool DB_Metin_Gecerlilik_Kontrol(string yazi)
        {
            string emailPattern = "^((DB){d})";
            Regex emailRegex = new Regex(emailPattern);
            bool valid = emailRegex.IsMatch(yazi);
            return valid;
        }
        /// <summary>
        /// Anchored email check: the local part is either dot-separated runs without spaces,
        /// brackets, commas, colons, semicolons or quotes, or one double-quoted string; the domain
        /// is either four 1 to 3 digit groups inside square brackets or dot-separated labels ending
        /// in two or more letters. A domain without a dot fails.
        /// </summary>
        public static bool TestEmailRegex(string emailAdres)
        {
            string emailPattern = @"^(([^<>()[\]\\.,;:\s@\""]+"
              + @"(\.[^<>()[\]\\.,;:\s@\""]+)*)|(\"".+\""))@"
              + @"((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}"
              + @"\.[0-9]{1,3}\])|(([a-zA-Z\-0-9]+\.)+"
              + @"[a-zA-Z]{2,}))$";
            Regex emailRegex = new Regex(emailPattern);
            bool valid = emailRegex.IsMatch(emailAdres);
            return valid;
        }
        public static bool TestWebRegex(string webAdres)
        {
            string emailPattern = @"^(([^<>()[\]\\.,;:\s@\""]+"
              + @"(\.[^<>()[\]\\.,;:\s@\""]+)*)|(\"".+\""))@"
              + @"((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}"
              + @"\.[0-9]{1,3}\])|(([a-zA-Z\-0-9]+\.)+"
              + @"[a-zA-Z]{2,}))$";
            Regex emailRegex = new Regex(emailPattern);
            bool valid = emailRegex.IsMatch(webAdres);
            return valid;
        }
        /// <summary>
        /// Unanchored: true when the text contains, anywhere, a '.' followed by a letter, digit or
        /// underscore, so "0.00" and "x.y" pass while "000" and "0." fail.
        /// </summary>
        public static bool Test_SayiFormat_Regex(string format)
        {
            string sayiPattern = @"((\w)*(\.\w))";
            Regex sayiRegex = new Regex(sayiPattern);
            bool valid = sayiRegex.IsMatch(format);
            return valid;
        }

        /// <summary>
        /// Copies what is currently drawn in the control's area into a new bitmap of the control's
        /// size by blitting from the control's device context into the bitmap's, with the raster
        /// operation passed as a fixed number. Each HDC is released inside the using blocks, before
        /// the Graphics that handed it out is disposed. BitBlt comes from gdi32.dll, so this runs
        /// on Windows only.
        /// </summary>
        public static Bitmap CaptureControl(Control control)
        {
            Bitmap bitmap;
            IntPtr dc1, dc2;
            //Gets the Graphics of the control
            using (Graphics g1 = control.CreateGraphics())
            {
                //THe size of the image to be stored
                bitmap = new Bitmap(control.Width, control.Height, g1);
                //The graphics in the Bitmap
                using (Graphics g2 = Graphics.FromImage(bitmap))
                {
                    //Get the DC
                    dc1 = g1.GetHdc(); dc2 = g2.GetHdc();
                    //Copy the Original Graphics to the image
                    BitBlt(dc2, 0, 0, control.Width, control.Height, dc1, 0, 0, 13369376);
                    //Release the DC
                    g1.ReleaseHdc(dc1);
                    g2.ReleaseHdc(dc2);
                }
            }
            return bitmap;
        }
        /// <summary>
        /// Fills the grid with one row per tag (ID, address, description, value) only while it has
        /// no rows, optionally clearing it first; the value column starts as "X " for Bool tags and
        /// "00:00:00" for others. Later calls only refresh column 3 of row i from tag i, so the
        /// rows must keep the same order and count as PLCTagList.
        /// </summary>
        public static void TagListDegerlerini_DataGridde_Goruntule(List<PLCTag> PLCTagList, DataGridView dGW, bool dataGridi_Temizle = false)
        {
            if (dGW == null) return;
            if (dataGridi_Temizle)
            {
                dGW.Rows.Clear();
                dGW.Update();
            }
            if (dGW.Rows.Count == 0)
            {
                string adres = "";
                for (int i = 0; i < PLCTagList.Count; i++)
                {
                    // AdresCozumle returns null for an address it cannot read, and reading
                    // VeriTipi from it then throws.
                    CozumlenmisAdres cA = AdresCozumle(PLCTagList[i].tagAddress, PLCTagList[i].Connect);
                    if (cA.VeriTipi == HMI_Kontrol.Veri_Tipi.VT_Bool)
                        adres = "X ";
                    else
                        adres = "00:00:00";

                    dGW.Rows.Add(new object[] { PLCTagList[i].tagID, PLCTagList[i].tagAddress, PLCTagList[i].Aciklama, adres });
                }
            }
            for (int i = 0; i < PLCTagList.Count; i++)
            {
                // A tag whose PLC value is still null leaves its cell as it was, placeholder
                // included.
                if (PLCTagList[i].PLC_deki_Tag_Degeri != null)
                {
                    dGW.Rows[i].Cells[3].Value = PLCTagList[i].PLC_deki_Tag_Degeri;
                }
            }
            dGW.Update();
        }
        /// <summary>
        /// Checks that tagDegeri converts to the .NET type matching the address's data type; any
        /// conversion exception gives false. "300" fails for a Byte address while "255" passes;
        /// VT_int and VT_Word both use Int16, so 40000 fails for a Word. Null arguments give false;
        /// an unreadable address gives null from AdresCozumle, reading VeriTipi inside the try then
        /// throws, and the result is false. DTL and types without a case always pass.
        /// </summary>
        public static bool TagDegeri_Gecerlilik_Kontrolu(string tagAdresi, object tagDegeri)
        {
            if (tagAdresi == null || tagDegeri == null) return false;
            bool dogru = true;
            CozumlenmisAdres cA = AdresCozumle(tagAdresi, null);
            try
            {
                switch (cA.VeriTipi)
                {
                    case HMI_Kontrol.Veri_Tipi.VT_Bool:
                        Convert.ToBoolean(tagDegeri);
                        break;
                    case HMI_Kontrol.Veri_Tipi.VT_Byte:
                        Convert.ToByte(tagDegeri);
                        break;
                    case HMI_Kontrol.Veri_Tipi.VT_Char:
                        Convert.ToChar(tagDegeri);
                        break;
                    case HMI_Kontrol.Veri_Tipi.VT_Date:
                        Convert.ToDateTime(tagDegeri);
                        break;
                    case HMI_Kontrol.Veri_Tipi.VT_int:
                        Convert.ToInt16(tagDegeri);
                        break;
                    case HMI_Kontrol.Veri_Tipi.VT_Word:
                        Convert.ToInt16(tagDegeri);
                        break;
                    case HMI_Kontrol.Veri_Tipi.VT_Dint:
                        Convert.ToInt32(tagDegeri);
                        break;
                    case HMI_Kontrol.Veri_Tipi.VT_DWord:
                        Convert.ToInt32(tagDegeri);
                        break;
                    case HMI_Kontrol.Veri_Tipi.VT_DTL:
                        dogru = true;
                        break;
                    case HMI_Kontrol.Veri_Tipi.VT_LReal:
                        Convert.ToDouble(tagDegeri);
                        break;
                    case HMI_Kontrol.Veri_Tipi.VT_Real:
                        Convert.ToSingle(tagDegeri);
                        break;
                    case HMI_Kontrol.Veri_Tipi.VT_Sint:
                        Convert.ToSByte(tagDegeri);
                        break;
                    case HMI_Kontrol.Veri_Tipi.VT_Time:
                        Convert.ToInt32(tagDegeri);
                        break;
                    case HMI_Kontrol.Veri_Tipi.VT_UDint:
                        Convert.ToUInt32(tagDegeri);
                        break;
                    case HMI_Kontrol.Veri_Tipi.VT_Uint:
                        Convert.ToUInt16(tagDegeri);
                        break;
                    case HMI_Kontrol.Veri_Tipi.VT_USint:
                        Convert.ToByte(tagDegeri);
                        break;
                    case HMI_Kontrol.Veri_Tipi.VT_String:
                        Convert.ToString(tagDegeri);
                        break;
                }
            }
            catch (Exception exc)
            {
                dogru = false;
            }
            return dogru;
        }
        /// <summary>
        /// Native GDI block copy used by CaptureControl.
        /// </summary>
        [DllImport("gdi32.dll")]
        static extern bool BitBlt(IntPtr hdcDest,
        int xDest, int yDest, int wDest, int hDest,
        IntPtr hdcSource, int xSrc, int ySrc, int RasterOp);

        /// <summary>
        /// Formats as #RRGGBB in upper-case hex with alpha dropped; Color.FromArgb(255, 128, 0)
        /// gives "#FF8000".
        /// </summary>
        public static string Color_To_HexConverter(Color c)
        {
            return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
        }
        /// <summary>
        /// Three bytes in R, G, B order; alpha is dropped.
        /// </summary>
        public static byte[] Color_To_RGBConverter(Color c)
        {
            byte[] b = new byte[3];

            b[0] = c.R;
            b[1] = c.G;
            b[2] = c.B;

            return b;
        }
        /// <summary>
        /// Returns the member name from a lambda such as () =&gt; someField, giving "someField"; a
        /// body that is not a plain member access, like () =&gt; x + 1, throws
        /// InvalidCastException.
        /// </summary>
        public static string DegiskenAdi_To_String<T>(Expression<Func<T>> memberExpression)
        {
            var expressionBody = (MemberExpression)memberExpression.Body;
            return expressionBody.Member.Name;
        }

        //------------------
        public static void CerceveYerlestir(Control nesne, int BorderSize, Color color, DashStyle dashStyle)
        {
            // Draws a border straight onto the control's current surface with four lines; nothing
            // is kept, so the control's next repaint erases it. The right and bottom lines sit
            // BorderSize plus one pixel in from the edge: width 100 with BorderSize 2 puts the
            // right line at x = 97.
            int _borderSize = BorderSize;
            Pen p = new Pen(color, _borderSize);
            p.DashStyle = dashStyle;
            var width = nesne.Width;
            var height = nesne.Height;
            var graphics = nesne.CreateGraphics();
            graphics.DrawLine(p, 0, 0, 0, height); // solu
            graphics.DrawLine(p, width - 1 - _borderSize, 0, width - 1 - _borderSize, height); // sağı
            graphics.DrawLine(p, 0, 0, width, 0); // ustu
            graphics.DrawLine(p, 0, height - 1 - _borderSize, width, height - 1 - _borderSize); // alt
        }

        /// <summary>
        /// Looks up a property by its exact, case-sensitive name through TypeDescriptor, which also
        /// sees properties that designers or type descriptors add; an unknown name throws
        /// ArgumentException naming it.
        /// </summary>
        static PropertyDescriptor Nesne_Ozellik_Bilgisi_Al(string alanAdi, Control Nesne)
        {
            PropertyDescriptor pd = TypeDescriptor.GetProperties(Nesne)[alanAdi];
            if (pd == null)
                throw new ArgumentException("Property Not Found", alanAdi);
            return pd;
        }
        public static object Nesne_Ozellik_Degeri_Al(Control Nesne, string ozellikAdi)
        {
            return Nesne_Ozellik_Bilgisi_Al(ozellikAdi, Nesne).GetValue(Nesne);
        }
        /// <summary>
        /// SetValue does not convert text into the property's type, so passing "10" for an int
        /// property fails.
        /// </summary>
        public static void Nesne_Ozellik_Degeri_Degistir(Control Nesne, string ozellikAdi, object yeniDeger)
        {
            Nesne_Ozellik_Bilgisi_Al(ozellikAdi, Nesne).SetValue(Nesne, yeniDeger);
        }
        /// <summary>
        /// Seeds a new Random from the product of the current millisecond, minute and second, so at
        /// 12:34:56.789 the seed is 789 × 34 × 56 = 1,502,256, and calls within the same
        /// millisecond return the same number. The default -1 gives any non-negative int below
        /// int.MaxValue; another value gives 0 up to maksSayi - 1.
        /// </summary>
        public static int Rastgele_Tam_Sayi(int maksSayi = -1)
        {
            Random r = new Random(DateTime.Now.Millisecond * DateTime.Now.Minute * DateTime.Now.Second);
            if (maksSayi == -1)
                return r.Next();
            else
                return r.Next(maksSayi);
        }

        /// <summary>
        /// Creates a new instance of the named type with its parameterless constructor and returns
        /// it as a Form; Type.GetType needs the namespace-qualified name and, without an assembly
        /// name, only looks in the calling assembly and mscorlib. An unknown name gives null; a
        /// type that is not a Form is still constructed, but null is returned.
        /// </summary>
        public static Form String_ile_Form_Cagirma(string formAdi)
        {
            Type t = Type.GetType(formAdi);
            if (t == null)
                return null;
            Form form = Activator.CreateInstance(t) as Form;
            return form;
        }

        /// <summary>
        /// Simple names of every type in the calling assembly that derives from Form, abstract ones
        /// included.
        /// </summary>
        public static ArrayList Design_Mode_Form_Listesi()
        {
            ArrayList formListesi = new ArrayList();
            Type t = typeof(System.Windows.Forms.Form);

            foreach (Type type in Assembly.GetCallingAssembly().GetTypes())
            {
                if (t.IsAssignableFrom(type))
                {
                    formListesi.Add(type.Name);
                }
            }
            return formListesi;
        }
        public static string Formdan_NameSpace_Adi(Form form)
        {
            return form.GetType().Namespace;
        }
        /// <summary>
        /// Returns the executing assembly's name, not a namespace; type names built from it resolve
        /// only when the root namespace carries the same name.
        /// </summary>
        public static string NameSpace_Adi()
        {
            Assembly app = Assembly.GetExecutingAssembly();
            return app.GetName().Name;
        }
        /// <summary>
        /// Invokes a public parameterless method by name on c; an unknown name leaves method null
        /// and Invoke throws NullReferenceException, and an overloaded name throws
        /// AmbiguousMatchException.
        /// </summary>
        public static void String_ile_Method_Cagirma(object c, string methodAdi)
        {
            Type t = c.GetType();
            MethodInfo method = t.GetMethod(methodAdi);
            method.Invoke(c, null);
        }

        /// <summary>
        /// Loads a named object from the "&lt;AssemblyName&gt;.Resources" resource set of the
        /// executing assembly; an unknown name returns null and an object that is not a Bitmap
        /// makes the cast throw.
        /// </summary>
        public static Bitmap Resourceden_Resim_Getir(string imageName)
        {
            Assembly app = Assembly.GetExecutingAssembly();
            var resourceName = app.GetName().Name + ".Resources";
            var rm = new System.Resources.ResourceManager(resourceName, app);
            return (Bitmap)rm.GetObject(imageName);
        }

        /// <summary>
        /// Shrinks an image to fit a frame by scaling along its longer side only; images are never
        /// enlarged. Wider-than-tall images use width over frame width: 800×400 into 200×300 gives
        /// 200×100. Others, squares included, use height over frame height: 300×600 into 200×200
        /// gives 100×200. When the longer side already fits, the original instance is returned, so
        /// the result is not always a separate copy.
        /// </summary>
        public static Image Resmi_Cerceveye_Ayarla(int cerceve_Genislik, int cerceve_Yukseklik, Image image)
        {
            Image donusturulmusResim = null;
            double oran = 0;
            bool genislikteKaydetme = false;
            bool yukseklikteKaydetme = false;
            bool katUzunlukYatayMi = false;
            if (image.Width > cerceve_Genislik) genislikteKaydetme = true;
            if (image.Height > cerceve_Yukseklik) yukseklikteKaydetme = true;
            if (image.Width > image.Height) katUzunlukYatayMi = true;
            if (genislikteKaydetme || yukseklikteKaydetme)
            {
                if (katUzunlukYatayMi)
                {
                    if (image.Width > cerceve_Genislik)
                    {
                        oran = ((double)image.Width) / ((double)cerceve_Genislik);
                        int height = (cerceve_Genislik);
                        int width = (int)(((double)image.Height) / oran);
                        donusturulmusResim = new Bitmap(image, height, width);
                    }
                    else donusturulmusResim = image;
                }
                else
                {
                    if (image.Height > cerceve_Yukseklik)
                    {
                        oran = ((double)image.Height) / ((double)cerceve_Yukseklik);
                        int width = (int)(((double)image.Width) / oran);
                        int height = cerceve_Yukseklik;
                        donusturulmusResim = new Bitmap(image, width, height);
                    }
                    else donusturulmusResim = image;
                }
            }
            else return image;
            return donusturulmusResim;
        }
        /// <summary>
        /// Name of the language whose Language_ID equals dilID in what Dil_Listesi_Getir returns;
        /// "" for a null connect, a null or empty Dil_Listesi or no match, while two languages
        /// sharing the ID make SingleOrDefault throw.
        /// </summary>
        public static string dilID_To_DilAdi(HMI_Kontrol.HMI_Connect connect, int dilID)
        {
            if (connect == null) return "";
            if (connect.Dil_Listesi == null) return "";
            if (connect.Dil_Listesi.Length == 0) return "";

            var ln = (from _c in connect.Dil_Listesi_Getir().Cast<HMI_Kontrol.Language_Class>()
                      where _c.Language_ID == dilID
                      select _c).SingleOrDefault();
            if (ln == null) return "";
            return ln.Language_Name;
        }
        /// <summary>
        /// Walks up the Parent chain from the control, itself included, and returns the first Form
        /// met, or null when the object is not a Control or is not placed on any form.
        /// </summary>
        public static Form Nesnenin_Bulundugu_Form(object control)
        {
            Form f = null;
            if (control is System.Windows.Forms.Control)
            {
                System.Windows.Forms.Control c = (System.Windows.Forms.Control)control;
                while (c != null)
                {
                    if (c is System.Windows.Forms.Form)
                    {
                        break;
                    }
                    c = c.Parent;
                }

                if (c == null)
                {
                    f = null;
                }
                else
                {
                    f = (System.Windows.Forms.Form)c;
                }
            }
            return f;
        }
        /// <summary>
        /// Builds "nameSpaceAdi.formAdi" and creates that type with its parameterless constructor;
        /// an unresolved name makes Activator.CreateInstance throw ArgumentNullException, and a
        /// non-Form type gives null.
        /// </summary>
        public static Form NameSpace_ile_Form_Cagirma(string nameSpaceAdi, string formAdi)
        {
            Type t = Type.GetType(nameSpaceAdi + @"." + formAdi);
            Form form = Activator.CreateInstance(t) as Form;

            if (form != null)
            {
                return form;
            }
            else return null;
        }

        public static ArrayList Adres_ile_Sinif_Listesi_Getir(string dosyaYolu, bool tamAdresiDonder = false)
        {
            // Lists the .cs files, non-recursively, in the folder reached by three
            // Directory.GetParent steps from dosyaYolu; a trailing separator counts as one step,
            // since GetParent of a path ending in a separator returns that same folder.
            string[] directory = Directory.GetFileSystemEntries(Directory.GetParent(Directory.GetParent(Directory.GetParent(dosyaYolu).ToString()).ToString()).ToString(), "*.cs");

            ArrayList formlar = new ArrayList();
            formlar.Clear();
            for (int i = 0; i < directory.Length; i++)
            {
                // Designer files are left out, so each form contributes one entry; names come back
                // without extension, or as full paths when tamAdresiDonder is true.
                if (directory[i].IndexOf(".Designer") == -1)
                    if (directory[i].IndexOf(".resx") == -1)
                    {
                        if (!tamAdresiDonder)
                            formlar.Add(Path.GetFileNameWithoutExtension(directory[i]));
                        else
                            formlar.Add(directory[i]);
                    }
            }
            return formlar;
        }
        //----------------------------------DLL den forma erişim-------------
        public static ArrayList Adres_ile_Form_Listesi_Getir(string dosyaYolu)
        {
            // Same folder as Adres_ile_Sinif_Listesi_Getir, but designer files are kept with
            // ".Designer" removed, so "Form1.cs" and "Form1.Designer.cs" both add "Form1" and the
            // list can hold duplicates.
            string[] directory = Directory.GetFileSystemEntries(Directory.GetParent(Directory.GetParent(Directory.GetParent(dosyaYolu).ToString()).ToString()).ToString(), "*.cs");

            ArrayList formlar = new ArrayList();
            formlar.Clear();
            for (int i = 0; i < directory.Length; i++)
            {
                formlar.Add(Path.GetFileNameWithoutExtension(directory[i]).Replace(".Designer", "").Replace(".resx", ""));
            }
            return formlar;
        }

        /// <summary>
        /// Loads the file's bytes only to learn the assembly name, then loads the assembly by that
        /// name into the current domain, which uses normal probing, so the assembly must also be
        /// findable by name from the application. The form is created with its parameterless
        /// constructor; an empty path or an unknown form name gives null.
        /// </summary>
        public static Form ExeDLL_Dosyasindan_Form_Cagirma(string dosyaYolu, string formAdi)
        {
            if (dosyaYolu.Trim() == "") return null;
            Assembly assembly = System.AppDomain.CurrentDomain.Load(Assembly.Load(File.ReadAllBytes(dosyaYolu)).GetName());
            if (assembly == null) return null;

            // Types are matched by simple name across all namespaces; two types with that name
            // make SingleOrDefault throw InvalidOperationException.
            Type form = assembly.GetTypes().Where(c => c.Name == formAdi).ToList().SingleOrDefault();


            if (form != null)
            {
                Form f = Activator.CreateInstance(form) as Form;
                return f;
            }
            return null;
        }
        public static object ExeDLL_Dosyasindan_Nesne_Cagirma(string dosyaYolu, string nesneAdi)
        {
            // Same loading and name lookup as ExeDLL_Dosyasindan_Form_Cagirma for any type,
            // created with its parameterless constructor; here there is no empty-path check.
            Assembly assembly = System.AppDomain.CurrentDomain.Load(Assembly.Load(File.ReadAllBytes(dosyaYolu)).GetName());
            if (assembly == null) return null;

            Type nesne = assembly.GetTypes().Where(c => c.Name == nesneAdi).ToList().SingleOrDefault();


            if (nesne != null)
            {
                object ob = Activator.CreateInstance(nesne);
                return ob;
            }
            return null;
        }
        /// <summary>
        /// Lists simple names of types whose direct base type is named Form, compared
        /// case-insensitively, so a form derived from another form class is not listed. The file is
        /// read byte by byte into an array and then loaded like the methods above; any error, a
        /// type that fails to load included, shows a message and returns null.
        /// </summary>
        public static ArrayList ExeDLL_Dosyasindaki_Tum_Formlar(string dosyaYolu)
        {
            try
            {
                ArrayList liste = new ArrayList();
                FileStream fs = new FileStream(dosyaYolu, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);
                int sayac = 0;
                long uzunluk = (int)br.BaseStream.Length;
                byte[] data = new byte[uzunluk];
                int dosyaNo = 0;
                while (uzunluk != sayac)
                {
                    dosyaNo = br.ReadByte();
                    data[sayac] = (byte)dosyaNo;
                    sayac++;
                }
                fs.Close();
                br.Close();
                Assembly assembly = System.AppDomain.CurrentDomain.Load(Assembly.Load(data).GetName());
                if (assembly == null) return null;
                var allTypes = assembly.GetTypes().ToList();
                if (allTypes == null) return null;

                foreach (Type f in allTypes)
                {
                    if (f.BaseType != null)
                        if (f.BaseType.Name.Trim().ToLower() == "Form".ToLower())
                        {
                            liste.Add(f.Name);
                        }
                }

                return liste;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message + "\r\n" + dosyaYolu + "\r\nEXE dosyasındaki formlar tara sırasında Hata oluştu.");
                return null;
            }
        }
        /// <summary>
        /// Lists field names of the named type, public and non-public, instance only; private
        /// fields declared in base classes are not included. Designer-generated control fields are
        /// private, so they appear. An unknown type name gives null.
        /// </summary>
        public static ArrayList ExeDLL_Dosyasindaki_Formdaki_Degisken_ve_Kontroller(string dosyaYolu, string formAdi)
        {
            ArrayList liste = new ArrayList();

            Assembly assembly = System.AppDomain.CurrentDomain.Load(Assembly.Load(File.ReadAllBytes(dosyaYolu)).GetName());
            if (assembly == null) return null;
            Type form = assembly.GetTypes().Where(c => c.Name == formAdi).ToList().SingleOrDefault();
            if (form == null) return null;

            // you must specify at least one of BindingFlags.Instance or BindingFlags.Static to get a result
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

            var lf = form.GetFields(flags).ToList();
            foreach (FieldInfo l in lf)
            {
                liste.Add(l.Name);
            }
            return liste;
        }
        /// <summary>
        /// Simple names of types whose direct base type's name equals nesneTipAdi, trimmed and
        /// case-insensitive: "UserControl" lists classes deriving straight from UserControl but not
        /// those deriving from one of its subclasses.
        /// </summary>
        public static ArrayList ExeDLL_Dosyasindan_Nesne_Alma(string dosyaYolu, string nesneTipAdi)
        {
            ArrayList liste = new ArrayList();
            Assembly assembly = System.AppDomain.CurrentDomain.Load(Assembly.Load(File.ReadAllBytes(dosyaYolu)).GetName());
            if (assembly == null) return null;

            var allTypes = assembly.GetTypes().ToList();
            if (allTypes == null) return null;

            foreach (Type f in allTypes)
            {
                if (f.BaseType != null)
                    if (f.BaseType.Name.Trim().ToLower() == nesneTipAdi.Trim().ToLower())
                    {
                        liste.Add(f.Name);
                    }
            }
            return liste;
        }
        /// <summary>
        /// Lists types implementing interfaces named IHmiFormType and IForm_Add_Control_HMI;
        /// interfaces are matched by simple name in any namespace, and GetInterfaces includes those
        /// inherited from base types. A type with only one of the two is left out.
        /// </summary>
        public static ArrayList ExeDLL_Dosyasindaki_Form_Listesi(string dosyaYolu)
        {
            ArrayList liste = new ArrayList();
            Assembly assembly = System.AppDomain.CurrentDomain.Load(Assembly.Load(File.ReadAllBytes(dosyaYolu)).GetName());
            if (assembly == null) return null;
            var allTypes = assembly.GetTypes().ToList();
            bool tableForm = false;
            bool hmiControl = false;
            if (allTypes != null)
            {
                foreach (Type f in allTypes)
                {
                    tableForm = false;
                    hmiControl = false;
                    if (f.GetInterfaces() != null)
                        if (f.GetInterfaces().Length != 0)
                        {
                            for (int i = 0; i < f.GetInterfaces().Length; i++)
                            {
                                if (f.GetInterfaces()[i].Name == "IHmiFormType")
                                {
                                    tableForm = true;
                                }
                                if (f.GetInterfaces()[i].Name == "IForm_Add_Control_HMI")
                                {
                                    hmiControl = true;
                                }
                            }
                        }
                    if (tableForm && hmiControl)
                    {
                        liste.Add(f.Name);
                    }
                }
            }
            return liste;
        }


        //-----------------ÇALIŞMA ALANI KONTROLÜ ÇALIŞMA ALANI ÜZERİNDEKİ TÜM KONTROLLER

        public static ArrayList Acik_Formlarda_Nesne_Kontrolu(string nesneTipAdi)
        {
            // Collects direct children, across every open form, whose runtime type name equals
            // nesneTipAdi exactly; nested controls and derived types with other names are not
            // found.
            ArrayList oz = new ArrayList();
            Form _tempForm = null;
            foreach (Form f in Application.OpenForms)
            {
                if (f == null) continue;
                if (f.GetType().Name.Trim() == "")
                    continue;
                _tempForm = f;

                foreach (Control c in _tempForm.Controls)
                {
                    if (c != null)
                        if (c.GetType().Name == nesneTipAdi)
                        {
                            oz.Add((Control)c);
                        }
                }

            }
            return oz;
        }
        public static ArrayList Acik_Form_Listesi()
        {
            // Returns each open form's Name property, not its type name; a form whose Name was
            // never set contributes "".
            ArrayList oz = new ArrayList();
            Form _tempForm = null;

            foreach (Form f in Application.OpenForms)
            {
                if (f == null) continue;
                if (f.GetType().Name.Trim() == "")
                    continue;
                _tempForm = f;
                oz.Add(_tempForm.Name);
            }
            return oz;
        }
        public static ArrayList Acik_Formlarda_Nesne_Kontrolu(string formAdi, string nesneTipAdi)
        {
            // Same as the single-argument overload, limited to open forms whose trimmed Name
            // equals formAdi; formAdi itself is not trimmed, so " Main" matches no form.
            ArrayList oz = new ArrayList();
            Form _tempForm = null;

            foreach (Form f in Application.OpenForms)
            {
                if (f == null) continue;
                if (f.GetType().Name.Trim() == "")
                    continue;
                _tempForm = f;
                if (_tempForm.Name.Trim() != formAdi) continue;

                foreach (Control c in _tempForm.Controls)
                {
                    if (c != null)
                        if (c.GetType().Name == nesneTipAdi)
                        {
                            oz.Add((Control)c);
                        }
                }
            }
            return oz;
        }
        public static ArrayList Formda_Nesne_Kontrolu(Form f, string nesneTipAdi)
        {
            // Direct children of f whose type name equals nesneTipAdi once both are trimmed; a
            // null form gives an empty list rather than null.
            ArrayList oz = new ArrayList();

            if (f == null) return oz;
            foreach (Control c in f.Controls)
            {
                if (c != null)
                    if (c.GetType().Name.Trim() == nesneTipAdi.Trim())
                    {
                        oz.Add((Control)c);
                    }
            }

            return oz;
        }
        public static ArrayList Formdaki_Tum_Nesneler(Form f)
        {
            // All direct children of f in Controls order; nested controls are not included.
            ArrayList oz = new ArrayList();

            if (f == null) return oz;
            foreach (Control c in f.Controls)
            {
                if (c != null)
                {
                    oz.Add((Control)c);
                }
            }
            return oz;
        }

        public static object Formdan_Connect_Nesnesi_Getir(Form f, string nesne_ID)
        {
            // Returns the first direct child whose type is named HMI_Connect and whose Nesne_ID
            // equals nesne_ID exactly, without the trimming MasterPage_Listeden_Connect_Getir
            // applies. A null form or a null or blank ID gives null, and so does any exception,
            // such as a type of the same name from elsewhere failing the cast.
            try
            {
                if (f == null) return null;
                if (nesne_ID == null) return null;
                if (nesne_ID.Trim() == "") return null;
                foreach (Control c in f.Controls)
                {
                    if (c == null) continue;
                    if (c.GetType() == null) continue;
                    if (c.GetType().Name != typeof(EvnoTix.HMI_Kontrol.HMI_Connect).Name) continue;
                    if (c != null)
                        if (((HMI_Kontrol.HMI_Connect)c).Nesne_ID == nesne_ID)
                        {
                            return c;
                        }
                }
                return null;
            }
            catch (Exception exc)
            {
                return null;
            }
        }
        public static object Sinifdan_Degisken_Degeri(object Nesne, string degiskenAdi)
        {
            // Reads a public field by name from the object's runtime type; an unknown or
            // non-public name leaves GetField null and the call throws NullReferenceException.
            return Nesne.GetType().GetField(degiskenAdi).GetValue(Nesne);
        }

        //----------------------
        public static string Executable_DosyaYolu()
        {
            // Folder of the running executable, without a trailing separator.
            string PathName = "";
            PathName = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            return PathName;
        }
        public static object veriTipi_BosDegeri(EvnoTix.HMI_Kontrol.Veri_Tipi veriTipi)
        {
            // Empty value per tag type as a boxed object: every integer type, whatever its width,
            // boxes an int 0, LReal a double and Real a float, so a caller expecting a short or
            // byte needs Convert rather than an unboxing cast. Date is parsed from text with the
            // current culture; ByteBLK gets the text "00:00:00", the same placeholder
            // TagListDegerlerini_DataGridde_Goruntule shows. VT_None and unlisted types give null.
            object bosDeger = null;
            switch (veriTipi)
            {
                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Bool: bosDeger = false; break;
                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Byte: bosDeger = 0; break;
                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Char: bosDeger = ' '; break;
                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Date: bosDeger = Convert.ToDateTime("01.01.2000 00:00:00"); break;
                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_int: bosDeger = 0; break;
                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Word: bosDeger = 0; break;
                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Dint: bosDeger = 0; break;
                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_DWord: bosDeger = 0; break;
                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_DTL: bosDeger = Convert.ToDateTime("01.01.2000 00:00:00:000:0:0"); break;
                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_LReal: bosDeger = 0d; break;
                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Real: bosDeger = 0f; break;
                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Sint: bosDeger = 0; break;
                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Time: bosDeger = 0; break;
                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_UDint: bosDeger = 0; break;
                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Uint: bosDeger = 0; break;
                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_USint: bosDeger = 0; break;
                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_String: bosDeger = ""; break;
                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_ByteBLK: bosDeger = "00:00:00"; break;
            }
            return bosDeger;
        }

        public static bool Sayisal_Deger_Kontrolu(object veri)
        {
            // True when Convert.ToInt32 accepts the value: "12" and the double 12.5 (rounded)
            // pass, while "12.5" as text and "3000000000" fail. A null argument passes, since
            // Convert.ToInt32 returns 0 for null.
            try
            {
                Convert.ToInt32(veri);
                return true;
            }
            catch (Exception exc)
            {

            }
            return false;
        }


        //---Caps Lock kotrolü
        public static bool NumLockState()
        {
            return Control.IsKeyLocked(Keys.NumLock);
        }
        public static bool CapsLockState()
        {
            return Control.IsKeyLocked(Keys.Capital);
        }
        //-------------FORM MESAJ
        public static DialogResult Message_Form(string Mesaj, string Baslik, Genel_Formlar.Goruntuleme_Araclari.Mesaj_Tipi MesajTipi, SolraRo_Language SolraRoLanguage = SolraRo_Language.Turkish)
        {
            // Shows MessageForm modally and returns its dialog result; the language defaults to
            // Turkish.
            EvnoTix.Genel_Formlar.Goruntuleme_Araclari.MessageForm messageForm = new MessageForm(Mesaj, Baslik, MesajTipi, SolraRoLanguage);
            return messageForm.ShowDialog();
        }
        //-------------
        public static bool DataRow_Sutun_Kontrolu(DataRow dr, string sutunAdi)
        {
            // True when the row's table has a column named sutunAdi: the indexer throws
            // ArgumentException for an unknown column, which ends in false. A column holding
            // DBNull.Value still gives true, because DBNull is not null.
            if (dr == null) return false;
            if (sutunAdi == null) return false;
            if (sutunAdi.Trim() == "") return false;
            try
            {
                if (dr[sutunAdi] == null) return false;
                return true;
            }
            catch (Exception exc)
            {

            }
            return false;
        }
        public static int DataGridView_Ekle(DataGridView d, params object[] Sutun_Degerleri)
        {
            // Adds one row from the values and returns its index; a null array or any null value
            // returns -1 before anything is added, so DataGridView_Ekle(d, 1, null) adds nothing.
            if (Sutun_Degerleri == null) return -1;
            object[] fr = new object[Sutun_Degerleri.Length];
            for (int i = 0; i < Sutun_Degerleri.Length; i++)
            {
                if (Sutun_Degerleri[i] == null) return -1;
                fr[i] = Sutun_Degerleri[i];
            }
            return d.Rows.Add(fr);
        }
        public static string DesignMode_CalisilanPrg_DosyaYolu()
        {
            // Design-time folder: the first .exe found in the current directory gives a folder
            // name, and the result is "<current directory>\<exe name>\", so Tool.exe gives
            // "...\Tool\". With no .exe the result is "". Entries are not sorted, so with several
            // .exe files the file system's order decides.
            string uygulamaYolu = Environment.CurrentDirectory.ToString() + @"\";
            string[] directory = Directory.GetFileSystemEntries(uygulamaYolu, "*.exe");
            if (directory == null) return "";
            if (directory.Length == 0) return "";
            string exe = Path.GetFileNameWithoutExtension(directory[0]);
            uygulamaYolu = uygulamaYolu + exe + @"\";
            return uygulamaYolu;
        }
        public static string DesignMode_CalisilanPrg_Dosya()
        {
            // Picks the .cs file in the design-time folder: no .cs files gives a Dummy.cs path in
            // that folder, more than two shows a one-time warning, and the first entry is used
            // unless it is a designer file, in which case the second is.
            string uygulamaYolu = DesignMode_CalisilanPrg_DosyaYolu();
            if (uygulamaYolu == "") return "";
            string[] directory = Directory.GetFileSystemEntries(uygulamaYolu, "*.cs");
            if (directory == null) return "";
            if (directory.Length == 0)
            {
                uygulamaYolu = uygulamaYolu + @"Dummy.cs";
                return uygulamaYolu;
            }
            if (directory.Length > 2)
                if (!designMode_dosya_Kontrol)
                {
                    designMode_dosya_Kontrol = true;
                    Message_Form("Birden fazla cs dosyası var" + directory.Length.ToString(), "Hata", EvnoTix.Genel_Formlar.Goruntuleme_Araclari.Mesaj_Tipi.Uyari, SolraRo_Language.English);
                }
            string r = "";
            if (directory[0].IndexOf(".Designer") == -1)
                r = Path.GetFileName(directory[0]);
            else
                r = Path.GetFileName(directory[1]);

            uygulamaYolu = uygulamaYolu + @"\" + r;
            return uygulamaYolu;
        }
        public static bool MasterPage_Acik_mi()
        {
            // Decides whether the master page counts as open: a set _MasterPage with a blank Name
            // gives false and any other set one gives true. With none set, it looks for a
            // MasterPage file in the design-time folder and returns false if one exists, true if
            // not.
            if (_MasterPage != null)
                if (_MasterPage.Name.Trim() == "") return false;
            if (_MasterPage == null)
            {
                ArrayList dosyalar = Tools.Adres_ile_Form_Listesi_Getir(Tools.DesignMode_CalisilanPrg_DosyaYolu() + "\\");
                foreach (object o in dosyalar)
                {
                    if (o.ToString() == "MasterPage")
                        return false;
                }
            }
            return true;
        }
        public static DataTable VeriTabanindaki_Tablo_Listesi(VeriTabani vt, SqlConnection c)
        {
            // Runs the table-list query through vt.TabloAl only while the connection is open; a
            // null or closed connection gives null.
            if (c != null)
                if (c.State == ConnectionState.Open)
                    return vt.TabloAl("SHOW TABLES;", c);
            return null;
        }
        public static DataTable VeriTabanindaki_Tablodan_Sutun_Listesi(string tablo_Adi, VeriTabani vt, SqlConnection c)
        {
            if (c == null) return null;
            if (!(c.State == ConnectionState.Open)) return null;
            // The table name is wrapped in backticks with each backtick inside it doubled, so
            // "a`b" becomes `a``b`, and null is treated as ""; c.Database is inserted as it is.
            string sec = "SHOW FULL COLUMNS FROM " + c.Database + ".`" + (tablo_Adi ?? "").Replace("`", "``") + "`";
            return vt.TabloAl(sec, c);
        }
        public static string PLC_Veri_Tipi_To_TabloVeriTipi(HMI_Kontrol.Veri_Tipi veriTip)
        {
            // Maps a tag type to a column type name; VT_None, VT_ByteBLK and any value not listed
            // give null. VT_PLC_Tip_Karsilastirma accepts these same names back, with Char and
            // String matched by containing "binary" or "varbinary".
            string vt = null;
            switch (veriTip)
            {
                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_None:
                    return null;

                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Bool:
                    return "bit";

                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Byte:
                    return "tinyint unsigned";

                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Sint:
                    return "tinyint";

                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_int:
                    return "smallint";

                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Dint:
                    return "int";

                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_USint:
                    return "tinyint";

                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Uint:
                    return "smallint";

                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_UDint:
                    return "int";

                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Word:
                    return "smallint";

                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_DWord:
                    return "int";

                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Real:
                    return "float";

                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_LReal:
                    return "double";

                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Time:
                    return "smallint";

                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Date:
                    return "double";

                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_DTL:
                    return "bigint";

                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_Char:
                    return "binary";

                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_String:
                    return "varbinary";

                case EvnoTix.HMI_Kontrol.Veri_Tipi.VT_ByteBLK:
                    return null;

            }
            return null;
        }
        public static bool VT_PLC_Tip_Karsilastirma(string veriTip_VT, HMI_Kontrol.Veri_Tipi veriTip_PLC)
        {
            // Compares a column type with a tag type after trimming and lower-casing, so "SMALLINT
            // " matches VT_Word and VT_int. Exact names are needed except for Char, which takes
            // any type containing "binary" but not "varbinary", and String, which takes any
            // containing "varbinary", so "varbinary(50)" matches String only. Types mapped to null
            // above never match.
            if (veriTip_PLC == HMI_Kontrol.Veri_Tipi.VT_Bool && veriTip_VT.Trim().ToLower() == "bit") return true;
            else if (veriTip_PLC == HMI_Kontrol.Veri_Tipi.VT_Byte && veriTip_VT.Trim().ToLower() == "tinyint unsigned") return true;
            else if (veriTip_PLC == HMI_Kontrol.Veri_Tipi.VT_Sint && veriTip_VT.Trim().ToLower() == "tinyint") return true;
            else if (veriTip_PLC == HMI_Kontrol.Veri_Tipi.VT_int && veriTip_VT.Trim().ToLower() == "smallint") return true;
            else if (veriTip_PLC == HMI_Kontrol.Veri_Tipi.VT_Dint && veriTip_VT.Trim().ToLower() == "int") return true;
            else if (veriTip_PLC == HMI_Kontrol.Veri_Tipi.VT_USint && veriTip_VT.Trim().ToLower() == "tinyint") return true;
            else if (veriTip_PLC == HMI_Kontrol.Veri_Tipi.VT_Uint && veriTip_VT.Trim().ToLower() == "smallint") return true;
            else if (veriTip_PLC == HMI_Kontrol.Veri_Tipi.VT_UDint && veriTip_VT.Trim().ToLower() == "int") return true;
            else if (veriTip_PLC == HMI_Kontrol.Veri_Tipi.VT_Word && veriTip_VT.Trim().ToLower() == "smallint") return true;
            else if (veriTip_PLC == HMI_Kontrol.Veri_Tipi.VT_DWord && veriTip_VT.Trim().ToLower() == "int") return true;
            else if (veriTip_PLC == HMI_Kontrol.Veri_Tipi.VT_Real && veriTip_VT.Trim().ToLower() == "float") return true;
            else if (veriTip_PLC == HMI_Kontrol.Veri_Tipi.VT_LReal && veriTip_VT.Trim().ToLower() == "double") return true;
            else if (veriTip_PLC == HMI_Kontrol.Veri_Tipi.VT_Time && veriTip_VT.Trim().ToLower() == "smallint") return true;
            else if (veriTip_PLC == HMI_Kontrol.Veri_Tipi.VT_Date && veriTip_VT.Trim().ToLower() == "double") return true;
            else if (veriTip_PLC == HMI_Kontrol.Veri_Tipi.VT_DTL && veriTip_VT.Trim().ToLower() == "bigint") return true;
            else if (veriTip_PLC == HMI_Kontrol.Veri_Tipi.VT_Char && veriTip_VT.Trim().ToLower().IndexOf("binary")!= -1 && veriTip_VT.Trim().ToLower().IndexOf("varbinary") == -1) return true;
            else if (veriTip_PLC == HMI_Kontrol.Veri_Tipi.VT_String && veriTip_VT.Trim().ToLower().IndexOf("varbinary") != -1) return true;
            else
                return false;
        }


        //----------------
        public static string Default_Kisitlayici_Sorgusu(string sutun, string tabloAdi)
        {
            // Builds, without running it, an ALTER TABLE statement that redefines column sutun of
            // tabloAdi, keeping its name, as TINYINT(1) NOT NULL with default '1'; backticks in
            // either name are doubled and null becomes "". Column "c" on table "t" gives ALTER
            // TABLE `t` CHANGE COLUMN `c` `c` TINYINT(1) NOT NULL DEFAULT '1' ;
            string sorgu =
@"
ALTER TABLE `{1}` 
CHANGE COLUMN `{0}` `{0}` TINYINT(1) NOT NULL DEFAULT '1' ;
";
            sorgu= string.Format(sorgu, (sutun ?? "").Replace("`", "``"), (tabloAdi ?? "").Replace("`", "``"));
            return sorgu;
        }
    }
}
