/*
 * Holds a dynamic text entry: a value type, an integer tag value and an array of per-language
 * texts. Dil_To_TextDegeri picks the text for one language ID. The static sort returns the
 * Number-type entries of an array ordered by tag value, or an empty list when the array or any
 * element is null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Design;
using System.DirectoryServices;
using System.Linq;
using System.Windows.Forms;

namespace EvnoTix.HMI_Kontrol
{
    public class DinamikText
    {
        private DinamikDegerTipi degerTipi_;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int tagDegeri_;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TextDegeri[] textDegeri_;
        #region Kullanici Arayüzü Nesneleri
        public DinamikDegerTipi DegerTipi
        {
            get
            {
                return degerTipi_;
            }
            set
            {
                degerTipi_ = value;
            }
        }
        public int TagDegeri
        {
            get => tagDegeri_;
            set => tagDegeri_ = value;
        }
        /// <summary>
        /// Each TextDegeri pairs a Dil_ID with a Text. The lookup below reads this array in index
        /// order.
        /// </summary>
        public TextDegeri[] textDegeri
        {
            get => textDegeri_;
            set => textDegeri_ = value;
        }
        #endregion
        #region Fonksiyonlar
        /// <summary>
        /// Returns the Text of the first non-null entry whose Dil_ID matches. If the array is null,
        /// no entry matches, or the matching Text is null, it returns Sabit.Empty. Later entries
        /// with the same Dil_ID are never reached.
        /// </summary>
        public string Dil_To_TextDegeri(int Dil_ID)
        {
            if (textDegeri == null)
                return Sabit.Empty;
            for (int a = 0; a < textDegeri.Length; a++)
            {
                if (textDegeri[a] != null)
                    if (textDegeri[a].Dil_ID == Dil_ID)
                    {
                        if(textDegeri[a].Text!=null)
                            return textDegeri[a].Text;
                        // A matching entry with a null Text ends the search here instead of trying
                        // later duplicates.
                        return Sabit.Empty;
                    }
            }
            return Sabit.Empty;
        }
        #region DinamikTextList_Sirala(DinamikText[] dinamikTextList)
        /// <summary>
        /// DinamikTextList dizisininin degerTipi_ kendi içindeki alt dizi degerlerinin sıralamasını belirler
        /// </summary>
        /// <param name="dinamikTextList"></param>
        /// <returns></returns>
        public static List<DinamikText> DinamikTextList_Sirala(DinamikText[] dinamikTextList)
        {
            List<DinamikText> liste = new List<DinamikText>();
            //Dizi Bos ise geri dönsün
            if (dinamikTextList == null)
                return liste;
            //Dizinin elemanlari bos ise geri dönsün
            foreach (DinamikText variable in dinamikTextList)
            {
                if (variable == null)
                    return liste;
            }
            // Only Number entries are kept. The key is TagDegeri as text, cut at the first '-' and
            // parsed, so a tag of 7 sorts as 7.0. Equal tags keep their array order because
            // OrderBy is stable.
            IEnumerable<DinamikText> query = dinamikTextList.Cast<DinamikText>().Where(c => c.degerTipi_ == DinamikDegerTipi.Number).OrderBy(c => Convert.ToDouble(c.TagDegeri.ToString().Split('-')[0]));
            if (query != null)
            {
                foreach (DinamikText item in query)
                {
                    liste.Add(item);
                }
            }
            return liste;
        }
        #endregion
        #endregion
    }
}
