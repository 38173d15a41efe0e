/*
 * Event-data class that derives from EventArgs and carries no values of its own.
 */
using System;

namespace EvnoTix.HMI_Kontrol
{
    public class Touch_Click_EventArgs : EventArgs
    {
        public Touch_Click_EventArgs()
        {
        }
    }
}
