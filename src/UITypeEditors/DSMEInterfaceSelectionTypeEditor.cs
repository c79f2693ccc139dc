/*
 * Drops the interface selection wizard page down under a grid property whose value is a
 * PmMeInterfaceSelection. It closes the drop-down as soon as the page reports a pick.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using torneTec.PlatformObjects.ME;
namespace torneTec.PlatformObjects.UITypeEditors
{
    /// <summary>
    /// Lets the grid user pick the measurement interface from the interface selection page, dropped
    /// down below the property.
    /// </summary>
    public class DSMEInterfaceSelectionTypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext Context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext Context, IServiceProvider Provider, object Value)
        {
            PmMeInterfaceSelection InterfaceSelection = Value as PmMeInterfaceSelection;
            IWindowsFormsEditorService EditorService = null;
            if (Provider != null)
            {
                EditorService = Provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            }
            // If the value is not a PmMeInterfaceSelection, or no editor service is offered,
            // nothing opens and the value comes back unchanged.
            if (InterfaceSelection != null && EditorService != null)
            {
                DSMEInterfaceSelectionWizardPage Page = new DSMEInterfaceSelectionWizardPage(InterfaceSelection);
                // DropDownControl blocks until CloseDropDown is called, so this handler is what
                // ends the edit once an interface is picked.
                Page.InterfaceSelected += delegate { EditorService.CloseDropDown(); };
                EditorService.DropDownControl(Page);
            }
            // The page writes the pick into the same selection object, so returning that same
            // reference is enough.
            return Value;
        }
    }
}
