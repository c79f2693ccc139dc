/*
 * Lists this computer's network interface names in a list box and writes the one the user picks
 * back to the PmMeInterfaceSelection, then raises InterfaceSelected. The names are read afresh
 * when the page is built, and the current selection is preselected.
 */
using System;
using System.Windows.Forms;
namespace torneTec.PlatformObjects.ME
{
    /// <summary>
    /// The wizard page that lists the available interfaces and selects the one that is picked.
    /// </summary>
    public class DSMEInterfaceSelectionWizardPage : UserControl
    {
        PmMeInterfaceSelection m_InterfaceSelection;
        ListBox m_InterfaceList = new ListBox();

        /// <summary>
        /// Raised when an interface was picked and selected.
        /// </summary>
        public event EventHandler InterfaceSelected;

        public DSMEInterfaceSelectionWizardPage(PmMeInterfaceSelection InterfaceSelection)
        {
            m_InterfaceSelection = InterfaceSelection;
            // Must run before AddRange; otherwise the list shows the names from an earlier
            // refresh, or none at first.
            m_InterfaceSelection.UpdateAvailableInterfaces();
            m_InterfaceList.Dock = DockStyle.Fill;
            m_InterfaceList.Items.AddRange(m_InterfaceSelection.AvailableInterfaces);
            m_InterfaceList.SelectedItem = m_InterfaceSelection.SelectedInterface;
            // Subscribed only after preselecting, so the preselection raises no InterfaceSelected.
            m_InterfaceList.SelectedIndexChanged += OnInterfacePicked;
            Controls.Add(m_InterfaceList);
        }

        private void OnInterfacePicked(object Sender, EventArgs Args)
        {
            // A cleared list selection leaves the stored interface unchanged.
            if (m_InterfaceList.SelectedItem == null)
            {
                return;
            }
            m_InterfaceSelection.SelectedInterface = (string)m_InterfaceList.SelectedItem;
            if (InterfaceSelected != null)
            {
                InterfaceSelected(this, EventArgs.Empty);
            }
        }
    }
}
