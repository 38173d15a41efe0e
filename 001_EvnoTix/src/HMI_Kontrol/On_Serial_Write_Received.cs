/*
 * Plain property bags passed with serial events: tag ID, address and value for write requests,
 * writes and reads, and an error ID with its message.
 */
using System;

namespace EvnoTix.HMI_Kontrol
{
    public class On_Serial_Write_Received_EventArgs : EventArgs
    {
        public int Write_Tag_ID { get; set; }
        public string TagAddress { get; set; }
        public object TagValue { get; set; }
    }

    /// <summary>
    /// Unlike the write request arguments, the write and read results also carry a Data string.
    /// </summary>
    public class On_Written_to_Serial_EventArgs : EventArgs
    {
        public int Write_Tag_ID { get; set; }
        public string Write_Tag_TagAddress { get; set; }
        public object Write_Tag_TagValue { get; set; }
        public string Data { get; set; }
    }

    public class On_Read_from_Serial_EventArgs : EventArgs
    {
        public int Read_Tag_ID { get; set; }
        public string Read_TagAddress { get; set; }
        public object Read_TagValue { get; set; }
        public string Data { get; set; }
    }

    public class On_Serial_Error_EventArgs : EventArgs
    {
        public int Error_ID { get; set; }
        public string Error_Message { get; set; }
    }
}
