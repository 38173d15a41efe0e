/*
 * Describes one color rule for a dynamic display: back and fore colors, a flash flag, and a text
 * Value that is read according to its value type. The static sort builds a single list in three
 * blocks. The first holds Number and Range rules, ascending by their numeric key. Then come Bool
 * rules, then String rules, each ordered by its Value text. Rules of any other value type are left
 * out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace EvnoTix.HMI_Kontrol
{
    public class DinamikRenk
    {
        private DinamikDegerTipi ValueType_ { get; set; }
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
        public Color BackColor { get; set; }
        [ParenthesizePropertyName(true)]
        public Color ForeColor { get; set; }
        public bool Flasor { get; set; }
        public string Value { get; set; }
        /// <summary>
        /// A null array or any null element gives an empty list. For example, Number "5", Range
        /// "1-3", Bool "True" and String "Alarm", in any input order, come out as the Range, the
        /// Number, the Bool and the String, because the range sorts as 1.
        /// </summary>
        public static List<DinamikRenk> DinamikRenk_Sirala(DinamikRenk[] dinamikRenk)
        {
            List<DinamikRenk> _dinamikTextList = new List<DinamikRenk>();
            if (dinamikRenk == null) return _dinamikTextList;
            foreach (var item in dinamikRenk)
            {
                if (item == null) return _dinamikTextList;
            }
            // A Number's key is its whole Value; a Range's key is the text before the first '-', so a Range "10-20" sorts as 10. A null or
            // non-numeric Value throws.
            var output = from dt in dinamikRenk.Cast<DinamikRenk>()
                         where dt.ValueType == DinamikDegerTipi.Number || dt.ValueType == DinamikDegerTipi.Range
                         orderby Convert.ToDouble(dt.ValueType == DinamikDegerTipi.Number ? dt.Value.ToString() : dt.Value.ToString().Split(new char[] { '-' })[0]) ascending
                         select dt;
            if (output != null)
            {
                foreach (DinamikRenk dt in output)
                {
                    _dinamikTextList.Add(dt);
                }
            }
            // The Bool and String blocks sort on Value.ToString(), so a null Value throws here as
            // well.
            var output2 = from dt in dinamikRenk.Cast<DinamikRenk>()
                          where dt.ValueType == DinamikDegerTipi.Bool
                          orderby dt.Value.ToString() ascending
                          select dt;
            if (output2 != null)
            {
                foreach (DinamikRenk dt in output2)
                {
                    _dinamikTextList.Add(dt);
                }
            }
            var output3 = from dt in dinamikRenk.Cast<DinamikRenk>()
                          where dt.ValueType == DinamikDegerTipi.String
                          orderby dt.Value.ToString() ascending
                          select dt;
            if (output3 != null)
            {
                foreach (DinamikRenk dt in output3)
                {
                    _dinamikTextList.Add(dt);
                }
            }
            return _dinamikTextList;
        }
    }
}
