/*
 * Design-time designer for HMI_SQL that replaces the smart-tag panel with HMI_SQL_ActionList. The
 * action list is built on first request and reused afterwards.
 */
using a;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Security.Principal;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms.Design;
using System.Xml.Serialization;

using EvnoTix.Genel_Formlar.SQL_Araclari;
using EvnoTix.Genel_Formlar.Secim_Araclari;
using EvnoTix; 

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Under .NET Framework code access security, this demands full trust of callers before the
    /// designer is used.
    /// </summary>
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    // Extend the base designer by inheriting from ControlDesigner.
    public class HMI_SQL_Designer : ControlDesigner
    {
        /// <summary>
        /// Stays null until ActionLists is first read; afterwards the same collection, holding a
        /// single action list, is returned.
        /// </summary>
        private DesignerActionListCollection actionLists;

        // Use pull model to populate smart tag menu. 
        public override DesignerActionListCollection ActionLists
        {
            get
            {
                // Create only one instance of HMI_SQL_ActionList
                if (null == actionLists)
                {
                    actionLists = new DesignerActionListCollection();
                    actionLists.Add(new HMI_SQL_ActionList(Component));
                }
                return actionLists;
            }
        }
    }
}
