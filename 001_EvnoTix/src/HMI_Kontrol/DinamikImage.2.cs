/*
 * Holds one image entry for a dynamic display: the picture, its size mode, a description and a
 * value that is never negative, all editable in a designer property grid. The static sort method
 * rejects the whole array when the array or any element is null. Otherwise it returns only the
 * Number-type entries, ordered by their value.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvnoTix.HMI_Kontrol
{
    public class DinamikImage
    {
        private DinamikDegerTipi valueType_;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Image image_;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PictureBoxSizeMode sizeMode_;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string description_;
        private int value_;
        #region Kullanici Arayüzü Nesneleri
        /// <summary>
        /// Browsable(false) keeps the value type out of the property grid, so the designer user
        /// cannot edit it there.
        /// </summary>
        [Browsable(false)]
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
        [ParenthesizePropertyName(true)]
        [Editor(typeof(Editor_Resim), typeof(UITypeEditor))]
        public Image image
        {
            get => image_;
            set => image_ = value;
        }
        [ParenthesizePropertyName(true)]
        public PictureBoxSizeMode SizeMode
        {
            get => sizeMode_;
            set => sizeMode_ = value;
        }
        public string Description
        {
            get => description_;
            set => description_ = value;
        }
        public int Value
        {
            get => value_;
            // Negative input is clamped, so setting -5 stores 0.
            set
            {
                if(value>=0)
                    value_=value;
                else
                    value_=0;
            }
        }
        #endregion
        #region Fonksiyonlar
        #region DinamikImage_Sirala(DinamikImage[] dinamikResim)
        /// <summary>
        /// DinamikImage dizisininin degerTipi_ kendi içindeki alt dizi degerlerinin sıralamasını belirler
        /// </summary>
        /// <param name="dinamikResim"></param>
        /// <returns></returns>
        public static List<DinamikImage> DinamikImage_Sirala(DinamikImage[] dinamikResim)
        {
            List<DinamikImage> liste = new List<DinamikImage>();
            //Dizi Bos ise geri dönsün
            if (dinamikResim == null)
                return liste;
            //Dizinin elemanlari bos ise geri dönsün
            foreach (DinamikImage variable in dinamikResim)
            {
                // A single null element aborts the whole sort, and the caller gets an empty list
                // rather than a partial one.
                if (variable == null)
                    return liste;
            }
            // Entries of any other type are dropped. The key is the text before the first '-',
            // parsed as a double. Because Value is never negative, the split keeps the whole
            // number, so a Value of 12 sorts as 12.0. OrderBy is stable, so equal values keep
            // their array order.
            IEnumerable<DinamikImage> query = dinamikResim.Cast<DinamikImage>().Where(c => c.valueType_ == DinamikDegerTipi.Number).OrderBy(c => Convert.ToDouble(c.Value.ToString().Split('-')[0]));
            if (query != null)
            {
                foreach (DinamikImage item in query)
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
