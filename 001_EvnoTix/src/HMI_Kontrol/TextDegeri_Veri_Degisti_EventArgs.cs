/*
 * Event data carrying a new text value and a language id. The value is typed object, so a handler
 * must cast it, and the properties are null and 0 until set.
 */
using System;

namespace EvnoTix.HMI_Kontrol
{
    #region TextDegeri_Veri_Degisti_EventArgs
    public class TextDegeri_Veri_Degisti_EventArgs : EventArgs
    {
        private object yeni_text_degeri;
        private int dil_ID;

        public object yeni_Text_Degeri
        {
            get { return this.yeni_text_degeri; }
            set { this.yeni_text_degeri = value; }
        }

        public int _Dil_ID
        {
            get { return this.dil_ID; }
            set { this.dil_ID = value; }
        }
    }
    #endregion

}
