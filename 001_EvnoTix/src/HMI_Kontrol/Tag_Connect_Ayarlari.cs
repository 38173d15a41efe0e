/*
 * Keeps the value read for each PLC tag and raises Tag_Changed when that value changes. A reader
 * stores new readings through PLC_deki_Tag_Degeri or Tag_Value_in_PLC, which share one backing
 * field and the same change test. Subscribers get the new value together with the tag's ID and
 * address in Tag_Value_Changed_EventArgs. Writes go the other way: the tag hands its ID and the
 * new value to its HMI_Connect. The tag's data type is found by resolving tagAddress with
 * Tools.AdresCozumle.
 */
using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Tag_Value leri degistiginde tetiklenen event in geri donus degerlerini iceren class
    /// </summary>
    public class Tag_Value_Changed_EventArgs : EventArgs
    {
        public Object new_Tag_Value { get; set; }

        public int TagID { get; set; }

        public string TagAddress { get; set; }
    }



    public class PLCTag : ICloneable
    {
        /// <summary>
        /// Tag degeri degistiginde calisacak event.
        /// Donus degeri Handler tipinde olacak
        /// </summary>
        public event Tag_Value_Changed_Handler Tag_Changed;
        

        public int tagID;
        public string Aciklama;
        public string tagAddress;
        /// <summary>
        /// Backing field for both value properties; whether an event fires depends on what it holds
        /// before each set.
        /// </summary>
        private Object plc_Deki_Tag_Degeri;

        /// <summary>
        /// Needed for writes; while it is null, the two write methods do nothing.
        /// </summary>
        public HMI_Connect Connect = null;

        public VeriAlani_Tipi veriAlani_Tipi;

        public bool enable;

        public Object Genel_Kullanim;

        public int veriGrubu_ID = 0;


        /// <summary>
        /// Goes through the setter, but a new object has no Tag_Changed handler yet, so no event is
        /// raised here.
        /// </summary>
        public PLCTag()
        {
            PLC_deki_Tag_Degeri = (Object)Fonksiyonlar.Veri_Dizge;
        }



        
        public Object PLC_deki_Tag_Degeri
        {
            get
            {
                return plc_Deki_Tag_Degeri;
            }
            set
            {

                // Fires only when the trimmed text differs: stored "5" and new "7" fires, while
                // stored "5" and new " 5 " does not.
                if (plc_Deki_Tag_Degeri != null)
                {
                    if (value.ToString().Trim() != plc_Deki_Tag_Degeri.ToString().Trim())
                    {
                        plc_Deki_Tag_Degeri = value;

                        if (Tag_Changed != null)
                            Tag_Changed(this, new Tag_Value_Changed_EventArgs()
                            {
                                new_Tag_Value = value,
                                TagID = tagID,
                                TagAddress = tagAddress
                            });
                    }
                }
                else
                {

                    // When the stored value is null, any non-null value counts as a change.
                    if (value != null)
                    {
                        plc_Deki_Tag_Degeri = value;

                        if (Tag_Changed != null)
                            Tag_Changed(this, new Tag_Value_Changed_EventArgs()
                            {
                                new_Tag_Value = value,
                                TagID = tagID,
                                TagAddress = tagAddress
                            });
                    }

                }
                // Stores value in every case, so with stored "5" and new " 5 " the field becomes "
                // 5 " without any event.
                plc_Deki_Tag_Degeri = value;
            }
        }


        /// <summary>
        /// Tag degeri
        /// </summary>
        public Object Tag_Value_in_PLC
        {
            get
            {
                return plc_Deki_Tag_Degeri;
            }
            // Follows the same rules as PLC_deki_Tag_Degeri on the same field, so a handler cannot
            // tell which property was set.
            set
            {

                if (plc_Deki_Tag_Degeri != null)
                {
                    if (value.ToString().Trim() != plc_Deki_Tag_Degeri.ToString().Trim())
                    {
                        plc_Deki_Tag_Degeri = value;

                        if (Tag_Changed != null)
                            Tag_Changed(this, new Tag_Value_Changed_EventArgs()
                            {
                                new_Tag_Value = value,
                                TagID = tagID,
                                TagAddress = tagAddress
                            });
                    }
                }
                else
                {
                    if (value != null)
                    {
                        plc_Deki_Tag_Degeri = value;

                        if (Tag_Changed != null)
                            Tag_Changed(this, new Tag_Value_Changed_EventArgs()
                            {
                                new_Tag_Value = value,
                                TagID = tagID,
                                TagAddress = tagAddress
                            });
                    }
                }
                plc_Deki_Tag_Degeri = value;
            }
        }


        /// <summary>
        /// Sends tagID and the value to Connect and leaves the stored value untouched;
        /// Change_Tag_Value below is identical.
        /// </summary>
        public void TagDegeri_Degistir(Object yeniDeger)
        {
            if (Connect != null)
                Connect.TagList_Deger_Yaz(tagID, yeniDeger, false);
        }

        public void Change_Tag_Value(Object yeniDeger)
        {
            if (Connect != null)
                Connect.TagList_Deger_Yaz(tagID, yeniDeger, false);
        }

        /// <summary>
        /// Bu class (Nesne) kopyalanacak - Clone zorunlu metod.
        /// </summary>
        /// <returns></returns>
        public Object Clone()
        {
            // Makes a shallow copy, so the clone shares Connect, the stored value object,
            // Genel_Kullanim and the handlers already attached to Tag_Changed.
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Returns VT_None when tagAddress is null, when it equals Fonksiyonlar.Veri_Dizge, or when
        /// Tools.AdresCozumle returns null; Address_To_Data_Type repeats this logic.
        /// </summary>
        public Veri_Tipi Adres_To_Veri_Tipi()
        {
            CozumlenmisAdres adres = null;
            if (tagAddress != null)
                if (tagAddress != Fonksiyonlar.Veri_Dizge)
                    adres = Tools.AdresCozumle(tagAddress);

            if (adres != null)
                return adres.VeriTipi;
            else
                return Veri_Tipi.VT_None;
        }

        public Veri_Tipi Address_To_Data_Type()
        {
            CozumlenmisAdres adres = null;
            if (tagAddress != null)
                if (tagAddress != Fonksiyonlar.Veri_Dizge)
                    adres = Tools.AdresCozumle(tagAddress);

            if (adres != null)
                return adres.VeriTipi;
            else
                return Veri_Tipi.VT_None;
        }

    }
}
