/*
 * Holds a tag value together with one text per language, plus helpers around it. Dil_To_TextDegeri
 * picks the text for one language and falls back to a string-table text. The two static sorts
 * order Number entries by TagDegeri: one returns a list, the other an array. Empty builds a
 * placeholder with one entry per language from the connection, and the array sort uses it to fill
 * null slots.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Design;
using System.Windows.Forms;
using App.Resources;

namespace EvnoTix.HMI_Kontrol
{
    public class DinamikText : IDisposable
    {
        private DinamikDegerTipi DegerTipi_ { get; set; }
        public DinamikDegerTipi DegerTipi
        {
            get
            {
                return DegerTipi_;
            }
            set
            {
                DegerTipi_ = value;
            }
        }
        public int TagDegeri { get; set; }
        public HMI_Kontrol.TextDegeri[] textDegeri { get; set; }
        /// <summary>
        /// Returns the Text of the first non-null entry whose Dil_ID matches. A null array, no
        /// match, or a match with null Text gives StringTable.GetString55.
        /// </summary>
        public string Dil_To_TextDegeri(int Dil_ID)
        {
            if (textDegeri == null) return StringTable.GetString55();
            for (int i = 0; i < textDegeri.Length; i++)
            {
                if (textDegeri[i] == null) continue;
                if (textDegeri[i].Dil_ID == Dil_ID)
                {
                    if (textDegeri[i].Text != null)
                        return textDegeri[i].Text;
                    else
                        return StringTable.GetString55();
                }
            }
            return StringTable.GetString55();
        }

        /// <summary>
        /// A null array or any null element gives an empty list; only Number entries are kept,
        /// ascending by TagDegeri.
        /// </summary>
        public static List<DinamikText> DinamikTextList_Sirala_List(DinamikText[] dinamikTextList)
        {
            List<DinamikText> _dinamikTextList = new List<DinamikText>();
            if (dinamikTextList == null) return _dinamikTextList;
            foreach (var item in dinamikTextList)
            {
                if (item == null) return _dinamikTextList;
            }
            var output = from dt
                         in dinamikTextList.Cast<DinamikText>()
                         where dt.DegerTipi == DinamikDegerTipi.Number
                         orderby dt.TagDegeri ascending
                         select dt;
            if (output != null)
            {
                foreach (DinamikText dt in output)
                {
                    _dinamikTextList.Add(dt);
                }
            }
            return _dinamikTextList;
        }

        /// <summary>
        /// Null elements are replaced in the caller's own array, so the input is changed. A null
        /// array returns null.
        /// </summary>
        public static DinamikText[] DinamikTextList_Sirala_Dizi(DinamikText[] dinamikTextList, HMI_Connect connect)
        {
            List<DinamikText> _dinamikTextList = new List<DinamikText>();
            if (dinamikTextList == null) return null;
            for (int i = 0; i < dinamikTextList.Length; i++)
            {
                // Each placeholder is a Number entry with TagDegeri 0, so it sorts to the front.
                if (dinamikTextList[i] == null)
                    dinamikTextList[i] = DinamikText.Empty(connect);
            }
            
            // The result has the input's length, but only Number entries are placed, starting at
            // index 0, and any slots left over stay null. For example, four entries with three
            // Numbers tagged 5, 1, 3 give [1, 3, 5, null].
            DinamikText[] _dinamikTextList_ = new DinamikText[dinamikTextList.Length];
            var output = from dt in
                             dinamikTextList.Cast<DinamikText>()
                         where dt.DegerTipi == DinamikDegerTipi.Number
                         orderby dt.TagDegeri ascending
                         select dt;
            int i_new = 0;
            if (output != null)
            {
                foreach (DinamikText dt in output)
                {
                    _dinamikTextList_[i_new] = dt;
                    i_new++;
                }
            }

            return _dinamikTextList_;
        }

        /// <summary>
        /// Clears each slot and then the array reference. Afterwards Dil_To_TextDegeri returns the
        /// fallback text.
        /// </summary>
        public void Dispose()
        {
            if (textDegeri != null)
            {
                for (int i = 0; i < textDegeri.Length; i++)
                {
                    this.textDegeri[i] = null;
                }
                this.textDegeri = null;
            }
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Makes new TextDegeri objects with the same Dil_ID and Text, and keeps null slots null.
        /// Editing the clone leaves the original unchanged, and handlers on TextDegeri_Veri_Degisti
        /// are not carried over.
        /// </summary>
        public DinamikText Clone()
        {
            DinamikText _object = new DinamikText();
            _object.DegerTipi = this.DegerTipi;
            _object.TagDegeri = this.TagDegeri;
            if (this.textDegeri != null)
            {
                _object.textDegeri = new HMI_Kontrol.TextDegeri[this.textDegeri.Length];
                for (int i = 0; i < this.textDegeri.Length; i++)
                {
                    if (this.textDegeri[i] != null)
                    {
                        _object.textDegeri[i] = new HMI_Kontrol.TextDegeri();
                        _object.textDegeri[i].Dil_ID = this.textDegeri[i].Dil_ID;
                        _object.textDegeri[i].Text = this.textDegeri[i].Text;
                    }
                }
            }
            return _object;
        }
        /// <summary>
        /// Makes one entry per language, in the order given by connect.Dil_Listesi_Getir, so
        /// connect must not be null. The first language gets StringTable.GetString396 and every
        /// other one gets GetString55.
        /// </summary>
        public static DinamikText Empty(HMI_Connect connect)
        {
            DinamikText _object = new DinamikText();
            Language_Class[] lang = connect.Dil_Listesi_Getir();
            _object.DegerTipi = DinamikDegerTipi.Number;
            _object.TagDegeri = 0;
            _object.textDegeri = new HMI_Kontrol.TextDegeri[lang.Length];
            for (int i = 0; i < lang.Length; i++)
            {
                _object.textDegeri[i] = new HMI_Kontrol.TextDegeri();
                _object.textDegeri[i].Dil_ID = lang[i].Language_ID;
                if (i == 0)
                {
                    _object.textDegeri[i].Text = StringTable.GetString396();
                }
                else
                {
                    _object.textDegeri[i].Text = StringTable.GetString55();
                }
            }
            return _object;
        }
    }   
}
