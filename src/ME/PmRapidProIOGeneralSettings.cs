/*
 * Exposes the platform's status-information display setting two ways: as a browsable property, and
 * through an explicit COM automation interface. Automation calls made off the required thread are
 * sent back through the invoker into the same interface member. On the required thread they run
 * inside an automation-flag scope, and each write is first checked against a configuration-allowed
 * entry in the application domain's data.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.Automation;
using torneTec.PlatformManagement.Automation;
using torneTec.PlatformObjects;
namespace torneTec.PlatformObjects.ME
{
    [ComDefaultInterface(typeof(IPmRapidProIOGeneralSettings))]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ComVisible(true)]
    public class PmRapidProIOGeneralSettings : GeneralSettingsBase, IPmRapidProIOGeneralSettings
    {
        DeviceExtensionBase m_Platform;
        /// <summary>
        /// Shared by both automation accessors; its InvokeRequired check decides whether a call is
        /// re-dispatched or run in place.
        /// </summary>
        STAInvoker m_STAInvoker = new STAInvoker();

        public PmRapidProIOGeneralSettings(DeviceExtensionBase Platform) : base(Platform)
        {
            m_Platform = Platform;
        }

        /// <summary>
        /// Overridden only to carry the Browsable attribute so property grids list it; both
        /// accessors forward to the base unchanged.
        /// </summary>
        [Browsable(true)]
        public override bool DisplayStatusInformation
        {
            get
            {
                return base.DisplayStatusInformation;
            }
            set
            {
                base.DisplayStatusInformation = value;
            }
        }

        #region IPmRapidProIOGeneralSettings Members

        bool IPmRapidProIOGeneralSettings.DisplayStatusInformation
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // Re-enters this same interface getter through the invoker, so the second pass
                    // takes the in-place branch below.
                    return m_STAInvoker.Call<bool>(delegate()
                    { return ((IPmRapidProIOGeneralSettings)this).DisplayStatusInformation; });
                }
                using (new AutomationFlag(true))
                {
                    // Reads the class's public override rather than the interface member, so this
                    // does not recurse.
                    return DisplayStatusInformation;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    m_STAInvoker.Call<bool>(delegate(bool _value)
                    { ((IPmRapidProIOGeneralSettings)this).DisplayStatusInformation = _value; }, value);
                    return;
                }
                using (new AutomationFlag(true))
                {
                    // Vetoes the write only when the entry is a two-element array whose first item
                    // is the boolean false and whose second is a string: {false, "Busy"} throws
                    // with message "Busy", while a missing entry, {false, null} or {true, "Busy"}
                    // lets the assignment go ahead.
                    object[] allowed = AppDomain.CurrentDomain.GetData("torneTec.PlatformManagement.Automation.ConfigurationAllowed") as object[];
                    if (allowed != null)
                    {
                        if (allowed.Length == 2 && allowed[0] is bool && ((bool)allowed[0]) == false)
                        {
                            string message = allowed[1] as string;
                            if (message != null)
                            {
                                throw new InvalidOperationException(message);
                            }
                        }
                    }
                    DisplayStatusInformation = value;
                }
            }
        }

        #endregion
    }
}
