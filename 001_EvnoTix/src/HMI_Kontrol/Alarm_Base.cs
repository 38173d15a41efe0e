/*
 * Event data for alarms: a new alarm carries a tag address and message, a cleared one nothing.
 */
using System;

namespace EvnoTix.HMI_Kontrol
{
    public class On_NewAlarm_EventArgs : EventArgs
    {
        public string TagAddress { get; set; }
        public string Message { get; set; }
    }

    public class On_AlarmCleared_EventArgs : EventArgs
    {

    }
}
