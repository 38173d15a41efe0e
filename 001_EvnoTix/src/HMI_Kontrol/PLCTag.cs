/*
 * Holds one user tag: its ID, PLC address, data group, owning HMI_Connect and its last value read
 * from the PLC. Writes go out through the Connect.TagList_Deger_Yaz call, while values coming back
 * are stored through either of two properties that share one backing field and raise Tag_Changed
 * when the text of the value changes. AdresCozumle sends the address string to Tools.AdresCozumle
 * together with the Connect reference, and the data-type helpers reuse that result.
 */
using System;
using App.Resources;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Kullanıcı Tag'ları mantığı.
    /// </summary>
    public class PLCTag : ICloneable
    {
        private readonly object _Sync_Obj = new object();
        /// <summary>
        /// Raised only by the setters of PLC_deki_Tag_Degeri and Tag_Value_in_PLC, after the
        /// backing field already holds the new value.
        /// </summary>
        public event Tag_Value_Changed_Handler Tag_Changed;

        public int tagID;

        public string Aciklama;

        public int veriGrubu_ID;

        public string tagAddress;

        /// <summary>
        /// tagAddress'deki değer.
        /// </summary>
        private object _Tag_Value_in_PLC;

        /// <summary>
        /// Tag Address'inin ait olduğu bağlantı.
        /// </summary>
        public HMI_Connect Connect;

        public VeriAlani_Tipi veriAlani_Tipi;

        public bool enable;

        public object Genel_Kullanim;

        public PLCTag()
        {
            // Goes through the setter, but no handler can be attached inside the constructor, so
            // no event is raised here.
            PLC_deki_Tag_Degeri = StringTable.GetString55();
        }

        /// <summary>
        /// tagID'si belirtilen PLCTag'ın PLC tarafındaki değerini yaz.
        /// </summary>
        public void TagDegeri_Degistir(object yeniDeger)
        {
            // Sends the value by tagID with false as the third argument and does nothing when
            // Connect is null; the stored value does not change here.
            if (Connect != null)
            {
                Connect.TagList_Deger_Yaz(tagID, yeniDeger, false);
            }
        }

        public void Change_Tag_Value(object yeniDeger)
        {
            // Same behavior as TagDegeri_Degistir.
            if (Connect != null)
            {
                Connect.TagList_Deger_Yaz(tagID, yeniDeger, false);
            }
        }

        public object Clone()
        {
            // Shallow copy: the clone shares the Connect reference and the same Tag_Changed
            // handlers, because the delegate field is copied.
            return MemberwiseClone();
        }

        /// <summary>
        /// tagAdress string değerini çözümleyerek CozumlenmisAdres türünde geri döndürür.
        /// </summary>
        public CozumlenmisAdres AdresCozumle()
        {
            CozumlenmisAdres rVal = null;
            // Returns null when tagAddress is null or equals the StringTable entry used as the
            // default text.
            if (tagAddress != null)
                if (tagAddress != StringTable.GetString55())
                    rVal = Tools.AdresCozumle(tagAddress, Connect);

            return rVal;
        }

        /// <summary>
        /// tagAddress'den elde edilen verityi. Örn %MW10 için Veri_Tipi.WORD
        /// </summary>
        public Veri_Tipi Adres_To_Veri_Tipi()
        {
            CozumlenmisAdres rVal = null;
            if (tagAddress != null)
                if (tagAddress != StringTable.GetString55())
                    rVal = Tools.AdresCozumle(tagAddress, Connect);

            // A missing or unresolved address gives VT_None instead of null.
            if (rVal != null)
                return rVal.VeriTipi;
            else
                return Veri_Tipi.VT_None;
        }

        /// <summary>
        /// tagAddress'den elde edilen verityi. Örn %MW10 için Veri_Tipi.WORD
        /// </summary>
        public Veri_Tipi Address_To_Data_Type()
        {
            CozumlenmisAdres rVal = null;
            if (tagAddress != null)
                if (tagAddress != StringTable.GetString55())
                    rVal = Tools.AdresCozumle(tagAddress, Connect);

            // Same logic as Adres_To_Veri_Tipi.
            if (rVal != null)
                return rVal.VeriTipi;
            else
                return Veri_Tipi.VT_None;
        }

        public object PLC_deki_Tag_Degeri
        {
            get
            {
                return _Tag_Value_in_PLC;
            }
            set
            {
                if (_Tag_Value_in_PLC != null)
                {
                    // Values are compared by their trimmed ToString text. For example, an old
                    // value of 5 and a new value of "5 " count as equal, so no event is raised; an
                    // old value of 5 and a new value of null do raise the event.
                    if (value == null || value.ToString().Trim() != _Tag_Value_in_PLC.ToString().Trim())
                    {
                        _Tag_Value_in_PLC = value;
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
                        _Tag_Value_in_PLC = value;
                        if (Tag_Changed != null)
                            Tag_Changed(this, new Tag_Value_Changed_EventArgs()
                            {
                                new_Tag_Value = value,
                                TagID = tagID,
                                TagAddress = tagAddress
                            });
                    }
                }

                // Runs in every case, so a value equal by text, such as the string "5" replacing
                // the int 5, still replaces the stored object without raising the event.
                _Tag_Value_in_PLC = value;
            }
        }

        /// <summary>
        /// Shares _Tag_Value_in_PLC and the change rules with PLC_deki_Tag_Degeri, so a set through
        /// either property is seen by both.
        /// </summary>
        public object Tag_Value_in_PLC
        {
            get
            {
                return _Tag_Value_in_PLC;
            }
            set
            {
                if (_Tag_Value_in_PLC != null)
                {
                    if (value == null || value.ToString().Trim() != _Tag_Value_in_PLC.ToString().Trim())
                    {
                        _Tag_Value_in_PLC = value;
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
                        _Tag_Value_in_PLC = value;
                        if (Tag_Changed != null)
                            Tag_Changed(this, new Tag_Value_Changed_EventArgs()
                            {
                                new_Tag_Value = value,
                                TagID = tagID,
                                TagAddress = tagAddress
                            });
                    }
                }
                _Tag_Value_in_PLC = value;
            }
        }
    }

    /// <summary>
    /// Veri gruplarını, verilerin tipine - ve gruplara gore saklar.
    /// </summary>
    public class VeriGrubu
    {
        public int vgID { get; set; }

        /// <summary>
        /// A new group defaults to data area type DataBlock with area number 1.
        /// </summary>
        public VeriAlani_Tipi Tag_VeriAlani_Tip { get; set; } = VeriAlani_Tipi.DataBlock;

        public int Tag_VeriAlani_No { get; set; } = 1;

        public string Aciklama { get; set; } = StringTable.GetString55();
    }
}
