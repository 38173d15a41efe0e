using System;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// HMI networkündeki PLC'ler üzerinden Bir tag'ın değeri okunduğunda kullanılan EventArgs class'ıdır
    /// </summary>
    public class Tag_Value_Changed_EventArgs : EventArgs
    {
        /// <summary>
        /// new_Tag_Value is the value just stored in the tag, not the previous one.
        /// </summary>
        public object new_Tag_Value { get; set; }

        public int TagID { get; set; }

        public string TagAddress { get; set; }
    }
}
