/*
 * Stores one alarm's integer tag id, a bit address string and an array of per-language texts. It
 * returns the text for a requested language id, or a shared fallback string from StringTable. The
 * static AlarmList_Sirala takes an alarm array and a connection and drops alarms whose address is
 * null or parses through Tools.AdresCozumle to VT_None. It orders the remaining alarms by parsed
 * address. The ordering depends on the connection's Haberlesme_Tipi, and a type it does not handle
 * gives an empty list.
 */
using System.Collections.Generic;
using System.Linq;
using App.Resources;

namespace EvnoTix.HMI_Kontrol
{
    #region Alarm_Sinifi

    public class Alarm_Sinifi
    {        
        private int byte_TagID;
        private string bool_TagAdresi;        
        private TextDegeri[] alarm_textdegeri = null;        

        public int Byte_TagID
        {
            get { return this.byte_TagID; }
            set { this.byte_TagID = value;}
        }

        public string Bool_TagAdresi
        {
            get { return this.bool_TagAdresi; }
            set { this.bool_TagAdresi = value; }
        }        

        public TextDegeri[] alarm_TextDegeri
        {
            get { return this.alarm_textdegeri; }
            set { this.alarm_textdegeri = value; }
        }        
        
        /// <summary>
        /// Scans entries in array order and returns the Text of the first non-null entry whose
        /// Dil_ID matches, so later entries with the same Dil_ID are never reached. A null array,
        /// no match, or a matching entry with null Text all return the StringTable.GetString55()
        /// value.
        /// </summary>
        public string Dil_To_TextDegeri(int Dil_ID)
        {
            if (alarm_TextDegeri == null)
                return StringTable.GetString55();

            for (int i = 0; i < alarm_TextDegeri.Length; i++)
            {
                if (alarm_TextDegeri[i] != null)
                {
                   if (alarm_TextDegeri[i].Dil_ID == Dil_ID)
                    {
                       if (alarm_TextDegeri[i].Text != null)
                            return alarm_TextDegeri[i].Text;
                        else
                            return StringTable.GetString55();
                   }
                }
            }

            return StringTable.GetString55();
        }

        /// <summary>
        /// Alarm_Lists_Sirala
        /// </summary>
        public static List<Alarm_Sinifi> AlarmList_Sirala(Alarm_Sinifi[] alarmListesi, HMI_Connect _Connect)
        {
            // The result is returned empty when the input is null or holds any null element,
            // because the loop below returns on the first null and so discards the whole array.
            List<Alarm_Sinifi> List = new List<Alarm_Sinifi>();

            if (alarmListesi == null)
                return List;
            else
            {
                foreach (Alarm_Sinifi item in alarmListesi)
                {
                    if (item == null)
                        return List;
                }
            }

            //Panel-HMI, Data_Blog - Adres Sıralaması

            if (_Connect.Haberlesme_Tipi == HaberlesmeTipi.Siemens_S7)
            {
                // Drops entries with a null address or one that parses to Veri_Tipi.VT_None. The
                // second orderby re-sorts the whole sequence, and OrderBy is stable, so the final
                // order is by Baslangic with ties in BitNo order. For example, (Baslangic, BitNo)
                // pairs (4,1), (2,7), (4,0) come out as (2,7), (4,0), (4,1). AdresCozumle runs
                // again for each clause, so it must give the same result for the same address.
                // _Connect must not be null.
                List<Alarm_Sinifi> _list = (from b in alarmListesi.Cast<Alarm_Sinifi>() where b.Bool_TagAdresi != null && Tools.AdresCozumle(b.Bool_TagAdresi, _Connect).VeriTipi != Veri_Tipi.VT_None orderby Tools.AdresCozumle(b.Bool_TagAdresi, _Connect).BitNo ascending orderby Tools.AdresCozumle(b.Bool_TagAdresi, _Connect).Baslangic ascending select b).ToList();
                if (_list != null)
                {
                    foreach (Alarm_Sinifi alarm in _list)
                    {
                        List.Add(alarm);
                    }
                }
            }

            // Only_TCP uses the same filter and the same Baslangic-then-BitNo ordering as the
            // Siemens_S7 branch.
            if (_Connect.Haberlesme_Tipi == HaberlesmeTipi.Only_TCP)
            {
                List<Alarm_Sinifi> _list = (from b in alarmListesi.Cast<Alarm_Sinifi>() where b.Bool_TagAdresi != null && Tools.AdresCozumle(b.Bool_TagAdresi, _Connect).VeriTipi != Veri_Tipi.VT_None orderby Tools.AdresCozumle(b.Bool_TagAdresi, _Connect).BitNo ascending orderby Tools.AdresCozumle(b.Bool_TagAdresi, _Connect).Baslangic ascending select b).ToList();
                if (_list != null)
                {
                    foreach (Alarm_Sinifi alarm in _list)
                    {
                        List.Add(alarm);
                    }
                }
            }

            // Modbus_TCP filters the same way but sorts only by Baslangic, and OrderBy is stable.
            // So alarms A, B, C with Baslangic 8, 2, 8 come out as B, A, C, and alarms with equal
            // Baslangic keep their array order.
            if (_Connect.Haberlesme_Tipi == HaberlesmeTipi.Modbus_TCP)
            {                
                List<Alarm_Sinifi> _list = (from b in alarmListesi.Cast<Alarm_Sinifi>() where b.Bool_TagAdresi != null && Tools.AdresCozumle(b.Bool_TagAdresi, _Connect).VeriTipi != Veri_Tipi.VT_None orderby Tools.AdresCozumle(b.Bool_TagAdresi, _Connect).Baslangic ascending select b).ToList();
                if (_list != null)
                {
                    foreach (Alarm_Sinifi alarm in _list)
                    {
                        List.Add(alarm);
                    }
                }
            }


            // The three branches test the same value, so at most one of them adds items. Any other
            // Haberlesme_Tipi leaves the list empty even for a valid, null-free array.
            return List;
        }
        #endregion
    }
}
