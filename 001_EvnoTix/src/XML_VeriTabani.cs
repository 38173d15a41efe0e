/*
 * Stores tables in an XML text file and offers row-level read, insert, update and delete
 * operations that return DataTables or success flags. Each table is a child of the root element.
 * Its first child holds the field definitions, and the first attribute of the first field node
 * acts as the running row-ID counter. Every later child is one row, with column values kept as
 * attributes. Every public method reloads the shared XmlDocument from the file at
 * xml_VeriTabani_DosyaYolu and edits it in memory; when something changes, it writes the document
 * back through txtDosyaYaz, so nothing is cached between calls. xml_TabloGuncelle combines the
 * delete, insert and edit methods to sync a whole DataTable with one stored table.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace EvnoTix
{
    public class XML_VeriTabani
    {
        #region tanimlamalar
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _xml_VeriTabani_DosyaYolu;
        /// <summary>
        /// Shared working document; each public method clears or replaces it from disk before use,
        /// so content left by an earlier call is never relied on.
        /// </summary>
        private XmlDocument xmlVtDosyasi = new XmlDocument();

        /// <summary>
        /// Path of the XML file every method reads; most public methods return false or an empty
        /// DataTable when the file does not exist, and none of them creates it.
        /// </summary>
        public string xml_VeriTabani_DosyaYolu { get => _xml_VeriTabani_DosyaYolu; set => _xml_VeriTabani_DosyaYolu = value; }

        #endregion
        #region Secilen satir ve özelliklerin eklenecegi metode parametre olarak gönderilmesi gerekiyor
        //xml dosyasındaki alan bilgilerini string olarak almak için kullanılıyor
        private string xmlAlanistenenDegerlerInString(
            XmlNode xmlDugumSutunAlanlari,
            string sutunAdi, string istenenAttribute)
        {
            // Returned unchanged when no field's first attribute matches sutunAdi, or when the
            // matching field lacks istenenAttribute; both comparisons ignore case and surrounding
            // spaces.
            string donecekDeger = DeğerlerSabitleri.BOSTANIM;

            for (int i = 0; i <= xmlDugumSutunAlanlari.ChildNodes.Count - 1; i++)
            {
                // The first attribute of each field node is treated as its name, so every child of
                // the field area needs at least one attribute for this lookup.
                if (xmlDugumSutunAlanlari.ChildNodes[i].Attributes[0].Value.Trim().ToLower().ToString()
                    == sutunAdi.Trim().ToLower().ToString())
                {
                    for (int j = 0; j <= xmlDugumSutunAlanlari.ChildNodes[i].Attributes.Count - 1; j++)
                    {
                        if (istenenAttribute.Trim().ToLower().ToString()
                            == xmlDugumSutunAlanlari.ChildNodes[i].Attributes[j].Name.Trim().ToLower().ToString())
                        {
                            donecekDeger = xmlDugumSutunAlanlari.ChildNodes[i].Attributes[j].Value.ToString();
                            // Stops at the first matching field and attribute, so later duplicates
                            // are ignored.
                            return donecekDeger;
                        }
                    }
                }
            }
            return donecekDeger;
        }
        //verilerin eklenecegi satırın ID sayacını bir artırıp yeni değeri döndürüyor
        public int Satir_ID_Artir(string xml_TabloAdi)
        {
            // Reloads from disk so the increment starts from the stored counter value rather than
            // from whatever an earlier call left in memory.
            xmlVtDosyasi.RemoveAll();
            string xmlString = Tools.TxtDosyasiOku(xml_VeriTabani_DosyaYolu, true);
            xmlVtDosyasi.LoadXml(xmlString);
            XmlNode xmlTablolar = xmlVtDosyasi.DocumentElement;
            XmlNode xml_Tablo = null;

            //ilgili tablonun bulunması
            foreach (XmlNode item in xmlTablolar.ChildNodes)
            {
                // Table names match ignoring case and surrounding spaces, and the first match
                // wins.
                if (item.Name.ToLower().Trim() == xml_TabloAdi.ToLower().Trim())
                {
                    xml_Tablo = item;
                    break;
                }
            }
            //ilgili tablo yoksa -1 döndür
            if (xml_Tablo == null)
                return -1;
            //ilgili tablonun ilk düğümünün sutunlaralanasi olduğunu kontrol et
            if (xml_Tablo.ChildNodes[0].Name.Trim().ToLower() != DeğerlerSabitleri.SUTUNLARALANASI)
                return -1;
            //sütunlar alanındaki ilk alan adı düğümünü bul
            var xmlAlanAdiSonDeger = xml_Tablo.ChildNodes[0].ChildNodes.Cast<XmlNode>().Where
                                     (x => (x.Name.Trim().ToLower() == DeğerlerSabitleri.ALANADI)).FirstOrDefault();
            //düğümün içinde ozellik var mı
            if (xmlAlanAdiSonDeger.Attributes.Count == 0)
                return -1;
            //Eğer attribut varsa ve attribut sayı türünde ise attribut deki değere 1 ekliyor
            int sayac = 0;
            // The counter is the first attribute of the first field node; a non-integer value
            // returns -1 and nothing is written.
            bool sonuc = int.TryParse(xmlAlanAdiSonDeger.Attributes[0].Value, out sayac);
            if (!sonuc)
                return -1;
            // Example: a stored "7" becomes 8, is written back as "8", and 8 is returned.
            sayac += 1;
            xmlAlanAdiSonDeger.Attributes[0].Value = sayac.ToString();
            // oluşturulan değer deki xml verinin  txt dosyasına yazılması 
            bool dogrulama = txtDosyaYaz(xmlVtDosyasi);
            if (dogrulama)
                return sayac;
            else
                return -1;
        }
        /// <summary>
        /// Reads the same counter as Satir_ID_Artir without changing it or writing the file; it
        /// returns the value boxed as an int, or null when any check fails.
        /// </summary>
        public object EklenenSonSatir_ID(string xml_TabloAdi)
        {
            xmlVtDosyasi.RemoveAll();
            string xmlString = Tools.TxtDosyasiOku(xml_VeriTabani_DosyaYolu, true);
            xmlVtDosyasi.LoadXml(xmlString);
            XmlNode xmlTablolarNode = xmlVtDosyasi.DocumentElement;
            XmlNode xml_Tablo = null;

            //ilgili tablonun bulunması
            foreach (XmlNode item in xmlTablolarNode.ChildNodes)
            {
                if (item.Name.ToLower().Trim() == xml_TabloAdi.ToLower().Trim())
                {
                    xml_Tablo = item;
                    break;
                }
            }
            //ilgili tablo yoksa null döndür
            if (xml_Tablo == null)
                return null;
            //ilgili tablonun ilk düğümünün sutunlaralanasi olduğunu kontrol et
            if (xml_Tablo.ChildNodes[0].Name.Trim().ToLower() != DeğerlerSabitleri.SUTUNLARALANASI)
                return null;
            //sütunlar alanındaki ilk alan adı düğümünü bul
            var xmlAlanAdiSonDeger = xml_Tablo.ChildNodes[0].ChildNodes.Cast<XmlNode>().Where
                                     (x => (x.Name.Trim().ToLower() == DeğerlerSabitleri.ALANADI)).FirstOrDefault();
            //düğümün içinde ozellik var mı
            if (xmlAlanAdiSonDeger.Attributes.Count == 0)
                return null;
            //Eğer attribut varsa ve attribut sayı türünde ise attribut deki değeri alıyor
            int sayac = 0;
            // No increment happens here, so a stored "7" returns 7.
            bool sonuc = int.TryParse(xmlAlanAdiSonDeger.Attributes[0].Value, out sayac);
            if (!sonuc)
                return null;
            else
                return sayac;
        }
        //false dönerse Attribut yoktur, true dönerse attribut vardır
        private bool xmlSutunAdiKontrol(XmlAttributeCollection attributeCollection, string sutunAdi)
        {
            // The name comparison here is exact and case-sensitive, unlike the trimmed,
            // lower-cased comparisons used elsewhere in the class.
            int attributeKontrol = attributeCollection.Cast<XmlAttribute>().Where
                                   (attrib => (attrib.Name == sutunAdi)).Count();
            if (attributeKontrol == 0)
                return false;
            else
                return true;
        }
        //xml verisinin txt dosyasına yazılma işlemleri
        private bool txtDosyaYaz(XmlDocument xmlDosyasi)
        {
            // The target file must already exist; this method only overwrites it.
            if (!File.Exists(xml_VeriTabani_DosyaYolu))
                return false;
            string xmlAlani = xmlDosyasi.OuterXml;
            // Prepends the declaration constant only when the serialized text does not already
            // contain the marker constant.
            if (xmlAlani.IndexOf(DeğerlerSabitleri.XML_ISARETI) == -1)
                xmlAlani = (DeğerlerSabitleri.XML_version1_0_utf_8 + xmlAlani);
            bool sonuc = Tools.TxtDosyaYaz(DeğerlerSabitleri.XML_DosyaYazmaKomutu, xml_VeriTabani_DosyaYolu, xmlAlani, true);
            if(sonuc==false)
            {
                // After a failed first write, it retries up to six more times, pumping the UI
                // message queue and waiting before each try so the window keeps responding; false
                // comes back only when all seven attempts fail.
                for (int i = 0; i <= 5; i++)
                {
                    Application.DoEvents();
                    Tools.Bekleme(100);
                    sonuc = Tools.TxtDosyaYaz(DeğerlerSabitleri.XML_DosyaYazmaKomutu, xml_VeriTabani_DosyaYolu, xmlAlani, true);
                    if (sonuc)
                        break;
                    if (sonuc == false && i == 5)
                        return false;
                }
            }
            if (sonuc)
                return true;
            else
                return false;
                
        }
        // tablonun yazılma işlemleri
        public bool xml_TabloGuncelle(string xml_TabloAdi, string satirID_Name, DataTable dataTable)
        {
            // Syncs the stored table to dataTable by row ID in three passes: it deletes stored
            // rows missing from dataTable, inserts rows missing from the stored table, then
            // overwrites rows present in both. Example: stored IDs 1,2,3 and incoming 1,3,4 delete
            // 2, insert 4, and update 1 and 3.
            if (dataTable == null || xml_TabloAdi == null)
            {
                return false;
            }
            //burada hata aayklaycak sebebim veri tablosunun sütun olmamasi
            if (dataTable.Columns.Count == 0)
            {
                return false;
            }
            int sayac;
            DataTable eskiSatir;
            

            // The first column must hold integer IDs in strictly increasing order; a repeat, a
            // decrease or a non-integer returns false before anything is written. Example: 1,3,4
            // passes, while 1,3,3 fails on the second 3.
            if (dataTable.Rows.Count > 0)
            {
                int enBuyukSatirID = -1;
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    try
                    {
                        if (Convert.ToInt32(dataTable.Rows[i][0].ToString()) > enBuyukSatirID)
                            enBuyukSatirID = Convert.ToInt32(dataTable.Rows[i][0].ToString());
                        else
                            return false;
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
            }

            // Snapshot of the stored rows taken before any change; the later passes compare
            // against it, while each called method reloads and rewrites the file on its own.
            eskiSatir = xml_SatirGetir(xml_TabloAdi);

            //xml tablosunda  kayıt Yoksa
            if (eskiSatir == null)
                return false;
            //tablolar eşleşmiyorsa false döndür
            if (dataTable.Columns.Count != eskiSatir.Columns.Count)
                return false;

            sayac = 0;
            //xml tablosunda olup gelen tabloda bulunmayan satır id lerine göre silme işlemi yapıyor
            for (int i = 0; i < eskiSatir.Rows.Count; i++)
            {
                // Counts incoming rows whose first-column ID equals this stored row's ID; zero
                // means the row is deleted by its satirID_Name attribute, so an incoming table
                // with no rows deletes every stored row.
                sayac = dataTable.Rows.Cast<DataRow>().Where(rows => (Convert.ToInt32(rows[0].ToString()) == Convert.ToInt32(eskiSatir.Rows[i][0].ToString()))).Count();
                if (sayac == 0)
                {
                    xml_SatirSil(satirID_Name, Convert.ToInt32(eskiSatir.Rows[i][0].ToString()), xml_TabloAdi);
                }
            }

            ArrayList sutunAdlari = new ArrayList();
            ArrayList Veriler = new ArrayList();
            //Sütun adlarını array liste ekliyor
            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                // Names follow dataTable's column order, so each name pairs by position with the
                // values gathered into Veriler below.
                sutunAdlari.Add(dataTable.Columns[i].ColumnName); 
            }
            //gelen tablodaki satır id si eskidekilerde yoksa yeni veriyi ekliyoruz
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                sayac = eskiSatir.Rows.Cast<DataRow>().Where(rows => (Convert.ToInt32(rows[0].ToString()) == Convert.ToInt32(dataTable.Rows[i][0].ToString()))).Count();
                if (sayac == 0)
                {
                    Veriler.Clear();
                    for (int j = 0; j < dataTable.Columns.Count; j++)
                    {
                        Veriler.Add(dataTable.Rows[i][j].ToString());
                    }
                    // Passes false so the inserted row keeps the ID from its first column instead
                    // of taking the counter; the stored counter is still advanced.
                    bool dogrulama = xml_SatirEkle(sutunAdlari, Veriler, xml_TabloAdi, false);
                    if (dogrulama == false)
                    {
                        return false;
                    }
                }
            }

            //satır eskide de varsa Xml dosyasındaki satırı güncelliyoruz.
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                sayac = eskiSatir.Rows.Cast<DataRow>().Where(rows => (Convert.ToInt32(rows[0].ToString()) == Convert.ToInt32(dataTable.Rows[i][0].ToString()))).Count();
                if (sayac > 0)
                {
                    Veriler.Clear();
                    for (int j = 0; j < dataTable.Columns.Count; j++)
                    {
                        Veriler.Add(dataTable.Rows[i][j].ToString());
                    }
                    // Matches the stored row whose satirID_Name attribute equals the ID and
                    // overwrites only attributes that row already has; a failed write returns
                    // false with earlier passes already saved.
                    bool dogrulama = xml_SatirDuzenle(sutunAdlari, Veriler, satirID_Name, Convert.ToInt32(dataTable.Rows[i][0].ToString()), xml_TabloAdi);
                    if (dogrulama == false)
                    {
                        return false;
                    }
                }
            }
            return true;

        }
        //xmlye gelen gerekli parametreleri yazdırıyor boolden dönüyor ki başarıyla eklenip eklenmedigi anlansın
        public bool xml_SatirEkle(ArrayList Sutun_Adlari, ArrayList Veriler, string xml_TabloAdi, bool ID_Sutunu_Otomatik = true)
        {
            // Appends one row; Sutun_Adlari and Veriler are parallel lists that pair each name
            // with a value by position, so their counts must be equal.
            if (!File.Exists(xml_VeriTabani_DosyaYolu))
                return false;

            if (Sutun_Adlari.Count != Veriler.Count)
                return false;

            xmlVtDosyasi.RemoveAll();
            string xmlString = Tools.TxtDosyasiOku(xml_VeriTabani_DosyaYolu, true);
            xmlVtDosyasi.LoadXml(xmlString);
            XmlNode xmlTablolarNode = xmlVtDosyasi.DocumentElement;
            XmlNode xml_Tablo = null;

            //ilgili tablonun bulunması
            foreach (XmlNode item in xmlTablolarNode.ChildNodes)
            {
                if (item.Name.ToLower().Trim() == xml_TabloAdi.ToLower().Trim())
                {
                    xml_Tablo = item;
                    break;
                }
            }
            //ilgili tablo yoksa false döndür
            if (xml_Tablo == null)
                return false;
            //ilgili tablonun ilk düğümünün sutunlaralanasi olduğunu kontrol et
            if (xml_Tablo.ChildNodes[0].Name.Trim().ToLower() != DeğerlerSabitleri.SUTUNLARALANASI)
                return false;

            // Every caller column must name an existing field, ignoring case and spaces, or
            // nothing is added; each field node must carry the column-name attribute, or reading
            // its Value here throws.
            foreach (var item in Sutun_Adlari)
            {
                int sutunAdiSonKontrol = xml_Tablo.ChildNodes[0].ChildNodes.Cast<XmlNode>().Where
                                         (a => (item.ToString().Trim().ToLower() == a.Attributes[DeğerlerSabitleri.SUTUNADI].Value.ToString().Trim().ToLower())).Count();
                if (sutunAdiSonKontrol <= 0)
                    return false;
            }
            XmlNode xmlAlanAdiSonDeger = xml_Tablo.ChildNodes[0].ChildNodes.Cast<XmlNode>().Where
                                          (a => (a.Name.Trim().ToLower() == DeğerlerSabitleri.ALANADI)).FirstOrDefault();
            if (xmlAlanAdiSonDeger.Attributes.Count == 0)
                return false;
            //attribut varsa id degeri al  arttırma işlemi
            int sayac = 0;
            bool sayiMi = int.TryParse(xmlAlanAdiSonDeger.Attributes[0].Value, out sayac);
            if (!sayiMi)
                return false;

            // The counter is advanced on every insert, even when the row's ID comes from Veriler.
            sayac += 1;
            xmlAlanAdiSonDeger.Attributes[0].Value = sayac.ToString();
            XmlNode dataEklenecek = xmlVtDosyasi.CreateElement(DeğerlerSabitleri.SATIRLARALANASI);
            string satirID = DeğerlerSabitleri.BOSTANIM;
            // Finds the ID field, the first field whose row-ID attribute equals the row-ID
            // constant; its column name becomes the name of the row's ID attribute, and with no
            // such field false is returned.
            for (int i = 0; i < xml_Tablo.ChildNodes[0].ChildNodes.Count; i++)
            {
                if (xmlSutunAdiKontrol(xml_Tablo.ChildNodes[0].ChildNodes[i].Attributes,
                                   DeğerlerSabitleri.SATIRID))
                {
                    if (xml_Tablo.ChildNodes[0].ChildNodes[i].Attributes[DeğerlerSabitleri.SATIRID].Value.ToString().Trim().ToLower()
                        == DeğerlerSabitleri.SATIRIDSABIT)
                    {
                        if (xmlSutunAdiKontrol(xml_Tablo.ChildNodes[0].ChildNodes[i].Attributes, DeğerlerSabitleri.SUTUNADI))
                        {
                            satirID = xml_Tablo.ChildNodes[0].ChildNodes[i].Attributes[DeğerlerSabitleri.SUTUNADI].Value;
                            break;
                        }
                    }
                }
            }
            if (satirID == DeğerlerSabitleri.BOSTANIM)
                return false;

            XmlAttribute satirIDAttribute = xmlVtDosyasi.CreateAttribute(satirID);

            // Example: a counter stored as 7 becomes 8; automatic mode writes ID 8, while manual
            // mode writes 12 for a Veriler[0] of "12" and falls back to 8 for a non-integer.
            if (ID_Sutunu_Otomatik)
                satirIDAttribute.Value = sayac.ToString();
            else
            {
                try
                {
                    satirIDAttribute.Value = Convert.ToInt32(Veriler[0].ToString()).ToString();
                }
                catch (Exception)
                {
                    satirIDAttribute.Value = sayac.ToString();
                }
            }
            dataEklenecek.Attributes.Append(satirIDAttribute);
            int veriSira = -1;

            // Attributes are written in field order. Fields the caller left out get the field's
            // start-value attribute, or the empty default when the field has none. A field's name
            // is its column-name attribute, as xml_SatirGetir reads it (the first field's first
            // attribute holds the ID counter).
            for (int i = 0; i < xml_Tablo.ChildNodes[0].ChildNodes.Count; i++)
            {
                if (xml_Tablo.ChildNodes[0].ChildNodes[i].Name != DeğerlerSabitleri.ALANADI)
                    continue;

                string xmlAlanAdi = xml_Tablo.ChildNodes[0].ChildNodes[i].Attributes[DeğerlerSabitleri.SUTUNADI].Value;
                // The ID field is skipped because its attribute was already appended above.
                if (xmlAlanAdi.Trim().ToLower() == satirID.Trim().ToLower())
                    continue;
                veriSira = -1;
                // Finds this field's position in the caller's lists; the attribute is then created
                // with the caller's spelling of the name.
                for (int j = 0; j < Sutun_Adlari.Count; j++)
                {
                    if (xmlAlanAdi.Trim().ToLower() == Sutun_Adlari[j].ToString().Trim().ToLower())
                    {
                        veriSira = j;
                        break;
                    }
                }
                if (veriSira != -1)
                {
                    XmlAttribute veriEklenecek = xmlVtDosyasi.CreateAttribute(Sutun_Adlari[veriSira].ToString());
                    veriEklenecek.Value = Veriler[veriSira].ToString();
                    dataEklenecek.Attributes.Append(veriEklenecek);
                }
                else
                {
                    XmlAttribute veriEklenecek = xmlVtDosyasi.CreateAttribute(xmlAlanAdi);
                    veriEklenecek.Value = xmlAlanistenenDegerlerInString(xml_Tablo.ChildNodes[0], xmlAlanAdi,
                                                                         DeğerlerSabitleri.BAŞLANGIÇDEĞERİ);
                    dataEklenecek.Attributes.Append(veriEklenecek);
                }
            }
            // The row is appended after the existing rows, and the new row and the advanced
            // counter are saved in one write.
            xml_Tablo.AppendChild(dataEklenecek);
            bool dogrulama = txtDosyaYaz(xmlVtDosyasi);
            if (dogrulama)
                return true;
            else
                return false;
        }
        //istenen xml içerisinde istenen tablo yazdırıyor
        public DataTable xml_SatirGetir(string xml_TabloAdi)
        {
            // Builds a DataTable with one column per field node and one row per later child; every
            // failed check returns an empty DataTable with no columns, never null.
            if (!File.Exists(xml_VeriTabani_DosyaYolu))
                return new DataTable();
            DataTable dataTable = new DataTable();
            string xmlString = DeğerlerSabitleri.BOSTANIM;
            XmlNode xmlTablolarNode = null;
            XmlNode xml_Tablo = null;
            try
            {
                xmlVtDosyasi.RemoveAll();
                xmlString = Tools.TxtDosyasiOku(xml_VeriTabani_DosyaYolu, true);
                xmlVtDosyasi.LoadXml(xmlString);
                xmlTablolarNode = xmlVtDosyasi.DocumentElement;
                xml_Tablo = null;
            }
            catch (Exception)
            {
                // After a first load failure it waits and retries once; a second failure is not
                // caught and reaches the caller.
                Tools.Bekleme(1000);
                xmlVtDosyasi.RemoveAll();
                xmlString = Tools.TxtDosyasiOku(xml_VeriTabani_DosyaYolu, true);
                xmlVtDosyasi.LoadXml(xmlString);
                xmlTablolarNode = xmlVtDosyasi.DocumentElement;
                xml_Tablo = null;
            }
            //ilgili tablonun bulunması
            foreach (XmlNode item in xmlTablolarNode.ChildNodes)
            {
                if (item.Name.ToLower().Trim() == xml_TabloAdi.ToLower().Trim())
                {
                    xml_Tablo = item;
                    break;
                }
            }
            //ilgili tablo yoksa boş tablo döndür
            if (xml_Tablo == null)
                return new DataTable();
            //ilgili tablonun ilk düğümünün sutunlaralanasi olduğunu kontrol et
            if (xml_Tablo.ChildNodes[0].Name.Trim().ToLower() != DeğerlerSabitleri.SUTUNLARALANASI)
                return new DataTable();
            #region Burada bütün alanlar sabit geliyor tüm tabloları çalıştırıyor
            DataColumn dataColumn = null;
            foreach (XmlNode item in xml_Tablo.ChildNodes[0].ChildNodes)
            {
                if (item.Name.Trim().ToLower() != DeğerlerSabitleri.ALANADI)
                    continue;
                //datatablonun sütunlarını oluşturan bölüm
                dataColumn = new DataColumn(item.Attributes[DeğerlerSabitleri.SUTUNADI].Value);
                // Every column gets the type named by the string-type constant, and the filtering
                // overloads read values with Field<string>.
                dataColumn.DataType = Type.GetType(DeğerlerSabitleri.SISTEMSTRING);
                dataTable.Columns.Add(dataColumn);
            }

            string xmlAlanAdi = DeğerlerSabitleri.BOSTANIM;
            XmlNode xmlSatir = null;
            bool xmlAttributvarmi = false;
            DataRow dataRow = null;
            //ikinci düğümden itibaren değerler satır olarak tabloya ekleniyor.
            for (int i = 1; i < xml_Tablo.ChildNodes.Count; i++)
            {
                dataRow = dataTable.NewRow();
                xmlSatir = xml_Tablo.ChildNodes[i];
                for (int j = 0; j < dataTable.Columns.Count; j++)
                {
                    xmlAlanAdi = dataTable.Columns[j].ColumnName;
                    xmlAttributvarmi = xmlSutunAdiKontrol(xmlSatir.Attributes, xmlAlanAdi);

                    if (xmlAttributvarmi)
                    {
                        dataRow[xmlAlanAdi] = xmlSatir.Attributes[xmlAlanAdi].Value;
                    }
                    else
                    {
                        dataRow[xmlAlanAdi] = DeğerlerSabitleri.BOSTANIM;
                    }

                }
                dataTable.Rows.Add(dataRow);
            }
            #endregion 
            return dataTable;
        }
        //xml içerisinde verilen spesifik data satırını bulup return türüne dataTable dönüştürülecek şekilde getirmesi
        public DataTable xml_SatirGetir(string xml_TabloAdi, string satirID_Name, int satirID)
        {
            // Filters the full table to rows whose satirID_Name column text equals
            // satirID.ToString() exactly, so 5 matches "5" but not " 5".
            if (!File.Exists(xml_VeriTabani_DosyaYolu))
                return new DataTable();
            DataTable dataTable = xml_SatirGetir(xml_TabloAdi);
            // CopyToDataTable throws on an empty sequence, so the count is checked first; with no
            // match the caller gets the full table's columns and no rows.
            int eklenecekBirKez = dataTable.AsEnumerable().Where(x => x.Field<string>(satirID_Name) == satirID.ToString()).Count();
            if (eklenecekBirKez != 0)
            {
                DataTable kayitTablo = dataTable.AsEnumerable().Where(p => p.Field<string>(satirID_Name) == satirID.ToString()).CopyToDataTable();
                return kayitTablo;
            }
            else
            {
                dataTable.Rows.Clear();
                return dataTable;
            }


        }
        //xml içerisinde verilen spesifik data satırını bulup return türüne dataTable dönüştürülecek şekilde getirmesi
        public DataTable xml_SatirGetir(string xml_TabloAdi, string satir_ozellikAdi, object karsilastirilacak_Deger)
        {
            // Filters like the ID overload but compares lower-cased text, so "ABC" matches "abc";
            // a call with an int argument resolves to the ID overload instead.
            if (!File.Exists(xml_VeriTabani_DosyaYolu))
                return new DataTable();
            DataTable dataTable = xml_SatirGetir(xml_TabloAdi);
            int eklenecekBirKez = dataTable.AsEnumerable().Where(x => x.Field<string>(satir_ozellikAdi).ToLower() ==karsilastirilacak_Deger.ToString().ToLower()).Count();
            if (eklenecekBirKez != 0)
            {
                DataTable kayitTablo = dataTable.AsEnumerable().Where(p => p.Field<string>(satir_ozellikAdi).ToLower() == karsilastirilacak_Deger.ToString().ToLower()).CopyToDataTable();
                return kayitTablo;
            }
            else
            {
                dataTable.Rows.Clear();
                return dataTable;
            }
        }

        //burda hem satırın ID si değiştirilerbilir ihtiyacımıza göre güncelleme için kullanılıyor karmaşık bir method işlemi yapıldı
        public bool xml_SatirDuzenle(ArrayList Sutunlar, ArrayList Veriler ,string satir_ozellikAdi, object karsilastirilacakDeger, string xml_TabloAdi)
        {
            // Updates every row whose satir_ozellikAdi attribute text equals
            // karsilastirilacakDeger.ToString() exactly, not only the first; Sutunlar and Veriler
            // pair by position, an attribute the row lacks is skipped rather than added, and
            // Veriler needs at least as many items as Sutunlar.
            if (!File.Exists(xml_VeriTabani_DosyaYolu))
                return false;

            xmlVtDosyasi.RemoveAll();
            string xmlString = Tools.TxtDosyasiOku(xml_VeriTabani_DosyaYolu, true);
            xmlVtDosyasi.LoadXml(xmlString);
            XmlNode root = xmlVtDosyasi.DocumentElement;
            XmlNode xml_Tablo = null;

            //ilgili tablonun bulunması
            foreach (XmlNode item in root.ChildNodes)
            {
                if (item.Name.ToLower().Trim() == xml_TabloAdi.ToLower().Trim())
                {
                    xml_Tablo = item;
                    break;
                }
            }
            //ilgili tablo yoksa false döndür
            if (xml_Tablo == null)
                return false;

            XmlNode satirAdi = null;
            bool xmlAttributVarMi = false;
            bool degerAtaMi = false;
            bool degerDegismismi = false;
            // Index 0 is the field definition node, so the row scan starts at 1.
            for (int i = 1; i < xml_Tablo.ChildNodes.Count; i++)
            {
                satirAdi = xml_Tablo.ChildNodes[i];
                xmlAttributVarMi = xmlSutunAdiKontrol(satirAdi.Attributes, satir_ozellikAdi);
                if (xmlAttributVarMi)
                {
                    if (satirAdi.Attributes[satir_ozellikAdi].Value == karsilastirilacakDeger.ToString())
                    {
                        for (int j = 0; j < Sutunlar.Count ; j++)
                        {
                            degerAtaMi = xmlSutunAdiKontrol(satirAdi.Attributes, Sutunlar[j].ToString());
                            if(degerAtaMi)
                            {
                                satirAdi.Attributes[Sutunlar[j].ToString()].Value = Veriler[j].ToString();
                                degerDegismismi = true;
                            }
                        }
                    }
                }
            }
            // Writes only when at least one attribute changed; no matching row, or no matching
            // attribute, still returns true.
            if (degerDegismismi)
            {
                bool dogrulama = txtDosyaYaz(xmlVtDosyasi);
                if (dogrulama)
                    return true;
                else
                    return false;
            }
            else
                return true;

        }
        //istenen satır bulunması gerekiyor
        public bool xml_SatirSil(string satirID_Name, int satirID, string xml_TabloAdi)
        {
            // Deletes only the first row whose satirID_Name attribute, trimmed, equals satirID,
            // and saves at once; false means no row matched or the write failed.
            if (!File.Exists(xml_VeriTabani_DosyaYolu))
                return false;
            string xmlString = Tools.TxtDosyasiOku(xml_VeriTabani_DosyaYolu, true);
            xmlVtDosyasi.LoadXml(xmlString);
            XmlNode xmlTablolarNode = xmlVtDosyasi.DocumentElement;
            XmlNode xml_Tablo = null;
            foreach (XmlNode item in xmlTablolarNode.ChildNodes)
            {
               
                if (item.Name.ToLower().Trim() == xml_TabloAdi.ToLower().Trim())
                {

                    xml_Tablo = item;
                    break;
                }
            }
            //ilgili tablo yoksa false döndür
            if (xml_Tablo == null)
                return false;
            // Index 0 holds the field definitions and is never removed here.
            for (int i = 1; i < xml_Tablo.ChildNodes.Count; i++)
            {

                if (Tools.xmlAttributeKontrol(xml_Tablo.ChildNodes[i].Attributes, satirID_Name))
                {
                    if (xml_Tablo.ChildNodes[i].Attributes[satirID_Name].Value.Trim() == satirID.ToString().Trim())
                    {
                        //istenen satır satır siliniyor
                        xml_Tablo.RemoveChild(xml_Tablo.ChildNodes[i]);
                        bool dogrulama = txtDosyaYaz(xmlVtDosyasi);
                        if (dogrulama)
                            return true;
                        else
                            return false;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Clears every row of the table but keeps its first child, including the ID counter, so
        /// later automatic IDs continue from the old counter.
        /// </summary>
        public bool xml_SatirSil(string xml_TabloAdi)
        {
            if (!File.Exists(xml_VeriTabani_DosyaYolu))
                return false;
            string xmlString = Tools.TxtDosyasiOku(xml_VeriTabani_DosyaYolu, true);
            xmlVtDosyasi.LoadXml(xmlString);
            XmlNode xmlTablolarNode = xmlVtDosyasi.DocumentElement;
            XmlNode xml_Tablo = null;

            foreach (XmlNode item in xmlTablolarNode.ChildNodes)
            {
                if (item.Name.ToLower().Trim() == xml_TabloAdi.ToLower().Trim())
                {
                    xml_Tablo = item;
                    break;
                }
            }
            //ilgili tablo yoksa false döndür
            if (xml_Tablo == null)
                return false;
            while (true)
            {
                if (xml_Tablo.ChildNodes.Count == 1)
                    break;
                // Always removes index 1, because the remaining rows shift down after each
                // removal.
                xml_Tablo.RemoveChild(xml_Tablo.ChildNodes[1]);
            }
            // The file is rewritten even when the table had no rows to remove.
            bool dogrulama = txtDosyaYaz(xmlVtDosyasi);
            if (dogrulama)
                return true;
            else
                return false;
        }
        #endregion
    }
}
