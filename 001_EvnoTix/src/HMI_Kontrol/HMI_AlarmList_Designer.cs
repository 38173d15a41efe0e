/*
 * Supplies the Windows Forms designer with the alarm list's smart-tag panel. The first read of
 * ActionLists builds one collection holding an HMI_AlarmList_ActionList bound to the designed
 * component, and later reads return that same collection.
 */
using System.ComponentModel.Design;
using System.Security.Permissions;
using System.Windows.Forms.Design;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Hands the control's smart-tag panel, HMI_AlarmList_ActionList, to the designer.
    /// </summary>
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class HMI_AlarmList_Designer : ControlDesigner
    {
        DesignerActionListCollection actionLists;

        public override DesignerActionListCollection ActionLists
        {
            get
            {
                // This is null only before the first read.
                if (actionLists == null)
                {
                    actionLists = new DesignerActionListCollection();
                    actionLists.Add(new HMI_AlarmList_ActionList(this.Component));
                }
                return actionLists;
            }
        }
    }
}
