/*
 * Runs SQL Server commands over a connection the caller passes in on every call, and returns the
 * results as a DataTable, an affected-row count or a function or procedure result. Each method
 * opens the connection if it is not already open, runs one command, and closes the connection in a
 * finally block, so the connection ends up closed after each call whatever state it arrived in.
 * Stored procedure parameters are staged first through ParametreEkle into two parallel lists that
 * stay on the instance until ParametreTemizle empties them. The table and function methods report
 * errors in a MessageBox and return what they have; the non-query methods return -1 instead.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EvnoTix
{
    public class VeriTabani
    {
        /// <summary>
        /// Holds the parameter names for ProcedureCalistir. Entry i pairs with entry i in arrLst,
        /// so the two lists must only grow together, through ParametreEkle.
        /// </summary>
        StringCollection strCol;        // Parametre Adı
        ArrayList arrLst;               // Parametre Değeri

        /// <summary>
        /// Creates both lists on the first call, then appends the name and the value at the same
        /// index. A repeated name is appended again rather than replacing the earlier entry.
        /// </summary>
        public void ParametreEkle(string parametreAdi, object parametreDegeri)
        {
            if (strCol == null) strCol = new StringCollection();
            if (arrLst == null) arrLst = new ArrayList ();

            strCol.Add(parametreAdi);
            arrLst.Add(parametreDegeri);
        }

        /// <summary>
        /// Keeps both lists allocated and only empties them. ProcedureCalistir never calls this, so
        /// staged parameters carry over into the next procedure call until this runs. On a fresh
        /// instance it does nothing, because both lists are still null.
        /// </summary>
        public void ParametreTemizle()
        {
            if (strCol != null) strCol.Clear();
            if (arrLst != null) arrLst.Clear();
        }

        public string ConnectionString { get; set; }

        public VeriTabani()
        {
        }

        /// <summary>
        /// Runs Sorgu exactly as given and loads every returned row into a new table. On error the
        /// message is shown and the table is returned as it stands, so the result is never null.
        /// </summary>
        public DataTable TabloAl(string Sorgu, SqlConnection c) // Tüm Kolonları Listele  komutu tüm tabloyu döndürür
        {
            DataTable tablomuz = new DataTable();
            using (SqlCommand komutGetir = new SqlCommand())                                  // parantezin içindeki referans için geçerli parantezin sonunda referansı geri al.
            {
                komutGetir.Connection = c;
                komutGetir.CommandType = CommandType.Text;                                  
                komutGetir.CommandText = Sorgu;  // yapılacak komutu bu satır olarak yaz
                // Opens the connection only when it is not already open. The finally block below
                // still closes it, so a caller that passed an open connection gets it back closed.
                if (komutGetir.Connection.State != ConnectionState.Open) komutGetir.Connection.Open();
                try                                                                         // try catch hata yönetimi için kullanılıyor
                {
                    SqlDataReader okuyucu = komutGetir.ExecuteReader();                     // dataların okuyucuya kopyala - okumasını sağla
                    tablomuz.Load(okuyucu);                                                 // okuyucuyu tablomuza yükle
                    // The reader is closed only on the success path. The finally block closes the
                    // connection in both cases.
                    okuyucu.Close();
                }
                catch (Exception h)
                {
                    MessageBox  .Show(h.Message);                                           // kullanılabilir bir hata varsa mesaj döner
                }
                finally                                                                     // try catch de hata olsa da olmasa da bunlar kullanılabilyor
                {
                    if (komutGetir.Connection.State != ConnectionState.Closed)
                        komutGetir.Connection.Close();
                }
            }
            return tablomuz;
        }

        /// <summary>
        /// Builds the text from the table name and the number, e.g. TabloAdi "T" and ID 5 give
        /// "SELECT * FROM T WHERE ID= 5". The table must have a column named ID.
        /// </summary>
        public DataTable TabloAl(string TabloAdi, int ID,  SqlConnection c) // Tüm Kolonları Listele  komutu tüm tabloyu döndürür
        {
            DataTable tablomuz = new DataTable();
            using (SqlCommand komutGetir = new SqlCommand())                                  // parantezin içindeki referans için geçerli parantezin sonunda referansı geri al.
            {
                komutGetir.Connection = c;
                komutGetir.CommandType = CommandType.Text;                                  
                komutGetir.CommandText = "SELECT * FROM " + TabloAdi + " WHERE ID= " + ID.ToString();  // yapılacak komutu bu satır olarak yaz
                if (komutGetir.Connection.State != ConnectionState.Open) komutGetir.Connection.Open(); 
                try                                                                         // try catch hata yönetimi için kullanılıyor
                {
                    SqlDataReader okuyucu = komutGetir.ExecuteReader();
                    tablomuz.Load(okuyucu);                                                 
                    okuyucu.Close();
                }
                catch (Exception h)
                {
                    MessageBox.Show(h.Message);                                           
                }
                finally                                                                     // try catch de hata olsa da olmasa da bunlar kullanılabilyor
                {
                    if (komutGetir.Connection.State != ConnectionState.Closed)
                        komutGetir.Connection.Close();
                }
            }
            return tablomuz;
        }

        /// <summary>
        /// An empty SorguKriteri selects the whole table. Any other text is appended after WHERE
        /// verbatim, e.g. "T" and "Ad='x'" give "SELECT * FROM T WHERE Ad='x'".
        /// </summary>
        public DataTable TabloAl(string TabloAdi, string SorguKriteri, SqlConnection c) // Tüm Kolonları Listele  komutu tüm tabloyu döndürür
        {
            DataTable tablomuz = new DataTable();
            using (SqlCommand komutGetir = new SqlCommand())                                  // parantezin içindeki referans için geçerli parantezin sonunda referansı geri al.
            {
                komutGetir.Connection = c;
                komutGetir.CommandType = CommandType.Text;
                // Only the empty string takes the else branch. A null criterion passes the check
                // and concatenates as nothing, which leaves the text ending in "WHERE ".
                if (SorguKriteri != "") komutGetir.CommandText = "SELECT * FROM " + TabloAdi + " WHERE " + SorguKriteri; else
                komutGetir.CommandText = "SELECT * FROM " + TabloAdi;
                if (komutGetir.Connection.State != ConnectionState.Open) komutGetir.Connection.Open(); 
                try                                                                         // try catch hata yönetimi için kullanılıyor
                {
                    SqlDataReader okuyucu = komutGetir.ExecuteReader();                     // dataların okuyucuya kopyala - okumasını sağla
                    tablomuz.Load(okuyucu);                                                 // okuyucuyu tablomuza yükle
                    okuyucu.Close();
                }
                catch (Exception h)
                {
                    MessageBox.Show(h.Message);                                           // kullanılabilir bir hata varsa mesaj döner
                }
                finally                                                                     // try catch de hata olsa da olmasa da bunlar kullanılabilyor
                {
                    if (komutGetir.Connection.State != ConnectionState.Closed)
                        komutGetir.Connection.Close();
                }
            }
            return tablomuz;
        }

        /// <summary>
        /// Like the overload above, but fieldler is placed verbatim as the column list, e.g. "Ad,
        /// Tarih" gives "SELECT Ad, Tarih FROM T" when the criterion is empty.
        /// </summary>
        public DataTable TabloAl(string fieldler, string TabloAdi, string SorguKriteri, SqlConnection c) // Tüm Kolonları Listele  komutu tüm tabloyu döndürür
        {
            DataTable tablomuz = new DataTable();
            using (SqlCommand komutGetir = new SqlCommand())                                  // parantezin içindeki referans için geçerli parantezin sonunda referansı geri al.
            {
                komutGetir.Connection = c;
                komutGetir.CommandType = CommandType.Text;
                if (SorguKriteri != "") komutGetir.CommandText = "SELECT "+ fieldler+" FROM " + TabloAdi + " WHERE " + SorguKriteri; else
                komutGetir.CommandText = "SELECT "+ fieldler+" FROM " + TabloAdi;
                if (komutGetir.Connection.State != ConnectionState.Open) komutGetir.Connection.Open(); 
                try                                                                         // try catch hata yönetimi için kullanılıyor
                {
                    SqlDataReader okuyucu = komutGetir.ExecuteReader();                     // dataların okuyucuya kopyala - okumasını sağla
                    tablomuz.Load(okuyucu);                                                 // okuyucuyu tablomuza yükle
                    okuyucu.Close();
                }
                catch (Exception h)
                {
                    MessageBox.Show(h.Message);                                           // kullanılabilir bir hata varsa mesaj döner
                }
                finally                                                                     // try catch de hata olsa da olmasa da bunlar kullanılabilyor
                {
                    if (komutGetir.Connection.State != ConnectionState.Closed)
                        komutGetir.Connection.Close();
                }
            }
            return tablomuz;
        }

        /// <summary>
        /// Combines a verbatim column list with the ID filter, e.g. "Ad", "T", 3 give "SELECT Ad
        /// FROM T WHERE ID= 3".
        /// </summary>
        public DataTable TabloAl(string fieldler, string TabloAdi, int ID, SqlConnection c) // Tüm Kolonları Listele  komutu tüm tabloyu döndürür
        {
            DataTable tablomuz = new DataTable();
            using (SqlCommand komutGetir = new SqlCommand())                                  // parantezin içindeki referans için geçerli parantezin sonunda referansı geri al.
            {
                komutGetir.Connection = c;
                komutGetir.CommandType = CommandType.Text;
                komutGetir.CommandText = "SELECT "+fieldler+" FROM " + TabloAdi + " WHERE ID= " + ID.ToString(); 
                if (komutGetir.Connection.State != ConnectionState.Open) komutGetir.Connection.Open(); 
                  

                try                                                                         // try catch hata yönetimi için kullanılıyor
                {
                    SqlDataReader okuyucu = komutGetir.ExecuteReader();                     // dataların okuyucuya kopyala - okumasını sağla
                    tablomuz.Load(okuyucu);                                                 // okuyucuyu tablomuza yükle
                    okuyucu.Close();
                }
                catch (Exception h)
                {
                    MessageBox.Show(h.Message);                                           // kullanılabilir bir hata varsa mesaj döner
                }
                finally                                                                     // try catch de hata olsa da olmasa da bunlar kullanılabilyor
                {
                    if (komutGetir.Connection.State != ConnectionState.Closed)
                        komutGetir.Connection.Close();
                }
            }
            return tablomuz;
        }

        /// <summary>
        /// Runs a statement that returns no rows and passes back ExecuteNonQuery's count. That
        /// count is also -1 for statements that report no affected rows, such as a SELECT, so -1
        /// alone does not show whether the call failed. Unlike TabloAl, this method shows no
        /// message on error.
        /// </summary>
        public int SorguYolla(string Sorgu, SqlConnection c)
        {
            using (SqlCommand komut = new SqlCommand())                                  
            {
                komut.Connection = c;
                komut.CommandType = CommandType.Text;
                komut.CommandText = Sorgu; 
                if (komut.Connection.State != ConnectionState.Open) komut.Connection.Open(); 
                int etkilenenSatirSayisi = -1;
                try
                {
                    etkilenenSatirSayisi = komut.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    
                    // Returning from inside catch still runs the finally block, so the connection
                    // is closed on failure too.
                    return -1;
                }
                finally                                                                     // try catch de hata olsa da olmasa da bunlar kullanılabilyor
                {
                    if (komut.Connection.State != ConnectionState.Closed)
                        komut.Connection.Close();
                }
                return etkilenenSatirSayisi;
            }
        }

        /// <summary>
        /// Procedüre etkilenen satır sayısını yada procedüre tarafından geriye döndürülecek ilk satır ve kolonnun değerini geri döndürür
        /// </summary>
        /// <param name="procedureAdi">Calıstırılacak olan procedürün Adı</param>
        /// <param name="c">Bağlantı Parametresi</param>
        /// <param name="output">Eğer değer true gelirse Parametre nesnesine Output degeri Ekleme</param>
        public object ProcedureCalistir(string procedureAdi, SqlConnection c, bool output = false)
        {
            using (SqlCommand komut = new SqlCommand())
            {
                komut.Connection = c;
                komut.CommandType = CommandType.StoredProcedure;
                komut.CommandText = procedureAdi;
                if (komut.Connection.State != ConnectionState.Open) komut.Connection.Open(); 

                // The null check covers the case where nothing was staged. arrLst is always
                // created together with strCol, so arrLst[i] exists for every i in the loop.
                for (int i = 0; strCol != null && i < strCol.Count; i++)
                {
                    komut.Parameters.AddWithValue(strCol[i], arrLst[i]);
                }

                if (output)
                {
                    // The procedure must declare an int output parameter with this exact name.
                    // Otherwise execution fails and the method returns -1.
                    komut.Parameters.Add("SonucVar", SqlDbType.Int);
                    komut.Parameters["SonucVar"].Direction = ParameterDirection.Output;
                }

                int etkilenenSatirSayisi = -1;
                try
                {
                    etkilenenSatirSayisi = komut.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    // The failure result is a boxed -1 even when output is true. Callers expecting
                    // the output value cannot tell it apart from a procedure that actually set -1.
                    return -1;
                }
                finally                                                                     // try catch de hata olsa da olmasa da bunlar kullanılabilyor
                {
                    if (komut.Connection.State != ConnectionState.Closed)
                        komut.Connection.Close();
                }

                // ExecuteNonQuery fills in output parameter values, so they can still be read
                // after the connection is closed. A procedure that leaves the parameter NULL
                // yields DBNull.Value here.
                if (output) return (object)komut.Parameters["SonucVar"].Value;
                return etkilenenSatirSayisi;
            }
        }

        /// <summary>
        /// Fonksiyonu verilen parametrelerle çalıştırır ve sonucunu geri döndürür.
        /// </summary>
        /// <param name="functionAdi">Fonksiyon Adı</param>
        /// <param name="parametreler">Parametre Değerleri</param>
        /// <param name="c">Bağlantı Parametresi</param>
        /// <param name="tabloDondur">Eğer değer true gelirse tablo döndüren fonksiyon olarak çalıştırılır</param>
        /// <returns>Hem fonksiyon degeri (Scalar Function) hem de tablo degeri dondürür, (Table Value Function)</returns>
        public System.Object functionCalistir(string functionAdi, System.Collections.ArrayList parametreler, SqlConnection c, bool tabloDondur = false)
        {
            // Stays an empty string when the command fails. A failed call therefore returns ""
            // rather than null or a table.
            object geriDondurulecekDeger = String.Empty;

            string parametreSerit = "";
            using (SqlCommand komut = new SqlCommand())
            {
                // parametreler must not be null. The values become positional parameters, e.g.
                // three values give "@p0,@p1,@p2", and each null value is sent as DBNull.Value.
                for (int i = 0; i < parametreler.Count; i++)
                {
                    string parametreAdi = "@p" + i.ToString();
                    if (i == 0) parametreSerit = parametreAdi;
                    else parametreSerit = parametreSerit + "," + parametreAdi;
                    komut.Parameters.AddWithValue(parametreAdi, parametreler[i] ?? DBNull.Value);
                }
                // The parameters are added before the connection is set. Order does not matter
                // here, because nothing executes until the command text is set in the branches
                // below.
                komut.Connection = c;
                komut.CommandType = CommandType.Text;
                if (komut.Connection.State != ConnectionState.Open) komut.Connection.Open();

                if (!tabloDondur)
                {
                    // The parameters are inserted positionally, e.g. "F" with two values gives
                    // "Select dbo.F (@p0,@p1)", and with no values "Select dbo.F ()". The function
                    // must live in the dbo schema.
                    komut.CommandText = string.Format("Select dbo.{0} ({1})", functionAdi, parametreSerit);

                    try
                    {
                        // ExecuteScalar returns the first column of the first row. That is
                        // DBNull.Value when the function returns SQL NULL.
                        geriDondurulecekDeger = komut.ExecuteScalar();
                    }
                    catch (Exception hata)
                    {
                         MessageBox .Show(hata.Message);
                   }
                    finally                                                                     // try catch de hata olsa da olmasa da bunlar kullanılabilyor
                    {
                        if (komut.Connection.State != ConnectionState.Closed)
                            komut.Connection.Close();
                    }
                }
                else
                {
                    // A table-valued function is selected from like a table, e.g. "Select * from
                    // dbo.F (@p0)", and all of its rows are loaded.
                    komut.CommandText = string.Format("Select * from dbo.{0} ({1})", functionAdi, parametreSerit);
                    DataTable tablo = new DataTable();
                    try
                    {
                        SqlDataReader oku = komut.ExecuteReader();
                        tablo.Load(oku);
                        oku.Close();
                        // The table is assigned only after it loads fully. On failure the caller
                        // gets the empty string, never a partly filled table.
                        geriDondurulecekDeger = tablo;
                    }
                    catch (Exception hata)
                    {
                         MessageBox .Show(hata.Message);
                    }
                    finally                                                                     // try catch de hata olsa da olmasa da bunlar kullanılabilyor
                    {
                        if (komut.Connection.State != ConnectionState.Closed)
                            komut.Connection.Close();
                    }
                }
                return geriDondurulecekDeger;
            }
        }

    }
}
