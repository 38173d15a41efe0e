/*
 * Holds one image choice for a dynamic display: an image, its size mode, a description and an
 * integer Value with a value type. The static helper turns an array of these into a list ordered
 * by Value. The Value setter keeps the stored number at zero or above, so the sort never meets a
 * leading minus sign.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;

namespace EvnoTix.HMI_Kontrol
{
    public class DinamikImage
    {
        private DinamikDegerTipi ValueType_ { get; set; }
        [Browsable(false)]
        public DinamikDegerTipi ValueType
        {
            get
            {
                return ValueType_;
            }
            set
            {
                ValueType_ = value;
            }
        }
        [ParenthesizePropertyName(true)]
        [Editor(typeof(Editor_Resim), typeof(UITypeEditor))]
        public Image image { get; set; }
        [ParenthesizePropertyName(true)]
        public PictureBoxSizeMode SizeMode { get; set; }
        public string Description { get; set; }
        private int Value_ { get; set; }
        public int Value
        {
            get
            {
                return Value_;
            }
            set
            {
                // Negative input is stored as 0. For example, setting -3 gives a Value of 0.
                if (value >= 0)
                    Value_ = value;
                else
                    Value_ = 0;
            }
        }
        /// <summary>
        /// A null array, or a null element anywhere in it, gives an empty list rather than a
        /// partial one. Only Number entries are kept, in ascending order, so values 7, 2, 10 come
        /// out as 2, 7, 10.
        /// </summary>
        public static List<DinamikImage> DinamikImage_Sirala(DinamikImage[] dinamikResim)
        {
            List<DinamikImage> _DinamikImageList = new List<DinamikImage>();
            if (dinamikResim == null) return _DinamikImageList;
            foreach (var item in dinamikResim)
            {
                if (item == null) return _DinamikImageList;
            }
            // Value is never negative, so splitting its text on '-' leaves the whole number, and
            // the sort key equals Value as a double.
            var output = from dt in dinamikResim.Cast<DinamikImage>()
                         where dt.ValueType == DinamikDegerTipi.Number
                         orderby Convert.ToDouble(dt.Value.ToString().Split(new char[] { '-' })[0]) ascending
                         select dt;
            if (output != null)
            {
                foreach (DinamikImage dt in output)
                {
                    _DinamikImageList.Add(dt);
                }
            }
            return _DinamikImageList;
        }
    }
}
