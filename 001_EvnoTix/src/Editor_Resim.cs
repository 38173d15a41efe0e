/*
 * Property-grid editor that shows a ResimListesi_UserControl as a drop-down under the edited
 * property. DropDownControl blocks until the drop-down closes. If the control's ResimSonuc is then
 * set, it becomes the new value. Otherwise the base editor's result is returned, which leaves the
 * current value unchanged.
 */
using System;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;

namespace EvnoTix
{
    public class Editor_Resim : UITypeEditor
    {


        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if (context != null && provider != null)
            {

                IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

                if (editorService != null)
                {
                    ResimListesi_UserControl userControl = new ResimListesi_UserControl();

                    editorService.DropDownControl(userControl);

                    if (userControl.ResimSonuc != null)
                        return userControl.ResimSonuc;

                }
            }
            return base.EditValue(context, provider, value);


        }


    }


}
