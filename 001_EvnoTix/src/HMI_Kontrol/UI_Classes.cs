/*
 * Event-argument classes carrying data for language changes, PLC connection status, login status,
 * PLC program errors and values received from the PLC. Each is a plain set of auto-properties with
 * an empty constructor, so values are filled in after construction.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;

namespace EvnoTix.HMI_Kontrol
{
    #region New Class

    #region Event Class

    public class Language_Changed_EventArgs : EventArgs
    {
        public Language_Changed_EventArgs()
        {
        }
        public int new_Language_ID { get; set; }
        /// <summary>
        /// Defaults to the string from a.bz.dlz() rather than null, while new_Language_ID defaults
        /// to 0.
        /// </summary>
        public String new_Language_Name { get; set; } = a.bz.dlz();
    }
    public class PLC_Connection_Status_EventArgs : EventArgs
    {
        public PLC_Connection_Status_EventArgs()
        {
        }
        public Boolean plc_ConnectionStatus { get; set; }
    }
    public class Login_Status_Changed_EventArgs : EventArgs
    {
        public Login_Status_Changed_EventArgs()
        {
        }
        /// <summary>
        /// Login status, user ID and user name are independent properties; nothing here keeps them
        /// consistent with each other.
        /// </summary>
        public Login_Status login_Status { get; set; }
        public Int32 login_Active_User_ID { get; set; }
        public String login_Active_UserName { get; set; }
    }
    public class Error_Message_from_PLC_Program_EventArgs : EventArgs
    {
        /// <summary>
        /// Program tarafından gelen hatadır.
        /// </summary>
        public Error_Message_from_PLC_Program_EventArgs()
        {
        }
        public int error_Code { get; set; }
        public string error_Message { get; set; }
        /// <summary>
        /// Separate from error_Code; both stay 0 when not assigned, and error_Message stays null.
        /// </summary>
        public int DataReadErrorCode { get; set; }
    }
    public class Data_Received_from_PLC_EventArgs : EventArgs
    {
        public Data_Received_from_PLC_EventArgs()
        {
        }

        /// <summary>
        /// ID defaults to 0. TagAddress and TagValue are both plain strings that stay null until
        /// set.
        /// </summary>
        public int ID { get; set; }
        public String TagAddress { get; set; }
        public String TagValue { get; set; }
    }

    #endregion

    #endregion
}
