/*
 * Holds one color rule for a dynamic display: back and fore colors, a flasor flag, and a string
 * value read according to its value type. The static sort method returns an empty list when the
 * array or any element is null. Otherwise it builds one list in three groups: Number and Range
 * entries ordered numerically, then Bool entries, then String entries, each ordered by text.
 * Elements of any other type are left out.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.DirectoryServices;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvnoTix.HMI_Kontrol
{
    public class DinamikRenk
    {
        private DinamikDegerTipi valueType_;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Color backColor_;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Color foreColor_;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool flasor_;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string value_;
        #region Kullanici Arayüzü Nesneleri
        public DinamikDegerTipi ValueType
        {
            get
            {
                return valueType_;
            }
            set
            {
                valueType_ = value;
            }
        }
        /// <summary>
        /// Showing the property name in parentheses puts these color properties at the top of an
        /// alphabetically sorted property grid.
        /// </summary>
        [ParenthesizePropertyName(true)]
        public Color BackColor
        {
            get => backColor_;
            set => backColor_ = value;
        }
        [ParenthesizePropertyName(true)]
        public Color ForeColor
        {
            get => foreColor_;
            set => foreColor_ = value;
        }
        public bool Flasor
        {
            get => flasor_;
            set => flasor_ = value;
        }
        /// <summary>
        /// For Number and Range entries, the sort reads only the part of this text before the first
        /// '-'. So "10-20" sorts at 10.
        /// </summary>
        public string Value
        {
            get => value_;
            set => value_ = value;
        }
        #endregion
        #region Fonksiyonlar
        #region DinamikRenk_Sirala(DinamikRenk[] dinamikRenk)
        /// <summary>
        /// DinamikRenk dizisininin degerTipi_ kendi içindeki alt dizi degerlerinin sıralamasını belirler
        /// </summary>
        /// <param name="dinamikRenk"></param>
        /// <returns></returns>
        public static List<DinamikRenk> DinamikRenk_Sirala(DinamikRenk[] dinamikRenk)
        {
            List<DinamikRenk> liste = new List<DinamikRenk>();
            //Dizi Bos ise geri dönsün
            if (dinamikRenk == null)
                return liste;
            //Dizinin elemanlari bos ise geri dönsün
            foreach (DinamikRenk variable in dinamikRenk)
            {
                // Any null element returns an empty list at once, so callers never receive a
                // partially sorted set.
                if (variable == null)
                    return liste;
            }
            IEnumerable<DinamikRenk> query = dinamikRenk.Cast<DinamikRenk>().Where(c => c.valueType_ == DinamikDegerTipi.Number || c.valueType_ == DinamikDegerTipi.Range).OrderBy(c => Convert.ToDouble(c.Value.ToString().Split('-')[0]));
            if (query != null)
            {
                foreach (DinamikRenk item in query)
                {
                    liste.Add(item);
                }
            }
            // Bool entries follow all numeric ones. They are ordered by their text with the
            // default string comparer, not parsed.
            query = dinamikRenk.Cast<DinamikRenk>().Where(c => c.valueType_ == DinamikDegerTipi.Bool).OrderBy(c => c.Value.ToString());
            if (query != null)
            {
                foreach (DinamikRenk item in query)
                {
                    liste.Add(item);
                }
            }
            // String entries come last. The list order (numeric, then Bool, then String) is fixed
            // by the order of these three appends.
            query = dinamikRenk.Cast<DinamikRenk>().Where(c => c.valueType_ == DinamikDegerTipi.String).OrderBy(c => c.Value.ToString());
            if (query != null)
            {
                foreach (DinamikRenk item in query)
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
