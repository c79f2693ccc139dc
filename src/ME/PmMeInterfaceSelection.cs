using System;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using torneTec.PlatformManagement.Automation;
using torneTec.PlatformObjects;
namespace torneTec.PlatformObjects.ME
{
    /// <summary>
    /// The selection of the measurement interface (hardware setting) of a platform: the interfaces
    /// that this computer offers, and the selected one.
    /// </summary>
    [ComDefaultInterface(typeof(IPmMeInterfaceSelection))]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ComVisible(true)]
    public class PmMeInterfaceSelection : IPmMeInterfaceSelection
    {
        string[] m_AvailableInterfaces = new string[0];

        /// <param name="Platform">The platform whose interface is selected.</param>
        public PmMeInterfaceSelection(DeviceExtensionBase Platform)
        {
        }

        /// <summary>
        /// Gets the names of the network interfaces found by the last UpdateAvailableInterfaces().
        /// </summary>
        public string[] AvailableInterfaces
        {
            get
            {
                return m_AvailableInterfaces;
            }
        }

        /// <summary>
        /// Gets or sets the name of the selected interface.
        /// </summary>
        public string SelectedInterface { get; set; }

        /// <summary>
        /// Reads the available interfaces afresh from this computer's network interfaces.
        /// </summary>
        public void UpdateAvailableInterfaces()
        {
            NetworkInterface[] Interfaces = NetworkInterface.GetAllNetworkInterfaces();
            string[] Names = new string[Interfaces.Length];
            for (int Index = 0; Index < Interfaces.Length; Index++)
            {
                Names[Index] = Interfaces[Index].Name;
            }
            m_AvailableInterfaces = Names;
        }

        /// <summary>
        /// The property grid shows the selected interface.
        /// </summary>
        public override string ToString()
        {
            return SelectedInterface ?? "";
        }
    }
}
