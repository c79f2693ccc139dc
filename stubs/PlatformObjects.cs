// Stand-in for the platform-management host's platform-object framework: the base class of every
// platform extension, its general settings and its wizard pages. The real host cannot be had here;
// this plain replacement keeps the states and makes the calls that the host makes.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using torneTec.InterfaceDefinitions.PlatformManagement;

namespace torneTec.PlatformObjects
{
    /// <summary>
    /// The host's own wizard pages.
    /// </summary>
    public enum SupportedPages
    {
        Home
    }

    /// <summary>
    /// Names the host's own wizard pages that a platform extension shows.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class WizardPagesAttribute : Attribute
    {
        public WizardPagesAttribute(SupportedPages Pages)
        {
            this.Pages = Pages;
        }

        public SupportedPages Pages { get; private set; }
    }

    /// <summary>
    /// The host's base of every platform extension. The host hands the device in through
    /// <see cref="Device"/>, drives the connection and measurement states, and makes the
    /// IConnectionEvents / IMeasurementEvents calls on the platform that the real host makes.
    /// </summary>
    public abstract class DeviceExtensionBase
    {
        private ConnectionState m_ConnectionState = ConnectionState.ConnectionState_Disconnected;
        private MeasurementState m_MeasurementState = MeasurementState.MeasurementState_NotMeasuring;
        private bool m_OnlineCalibration;

        protected DeviceExtensionBase()
        {
            UpdatedProperties = new List<string>();
        }

        /// <summary>
        /// The device behind the driver; its values are held by their device property names.
        /// </summary>
        public object Device { get; set; }

        /// <summary>
        /// The names of the properties whose grid refresh was asked for, in order.
        /// </summary>
        public List<string> UpdatedProperties { get; private set; }

        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string UniqueName { get; set; }
        public bool IsAssignable { get; set; }
        public Capabilities Capabilities { get; set; }
        public PlugState PlugState { get; set; }
        public object VariableDescriptions { get; set; }
        public object ActiveVariableDescription { get; set; }

        public ConnectionState ConnectionState
        {
            get { return m_ConnectionState; }
        }

        public MeasurementState MeasurementState
        {
            get { return m_MeasurementState; }
        }

        public PlatformType Type
        {
            get { return ProvidedPlatformType; }
        }

        public abstract PlatformType ProvidedPlatformType { get; }

        public virtual string TypeInternal
        {
            get { return Type.ToString(); }
        }

        public virtual string ActiveVariableDescriptionInternal
        {
            get { return Convert.ToString(ActiveVariableDescription); }
        }

        public virtual string EPK_A2L { get; set; }

        public virtual string EPK_Image { get; set; }

        protected abstract Guid GetDeviceGuid();

        protected abstract int GetSubModuleNumber();

        /// <summary>
        /// The host's own pages: one placeholder per page named by the class's WizardPagesAttribute.
        /// </summary>
        public virtual object[] ProvideWizardPages(WizardPurpose Purpose, int CommandID)
        {
            object[] Attributes = GetType().GetCustomAttributes(typeof(WizardPagesAttribute), true);
            object[] Pages = new object[Attributes.Length];
            for (int Index = 0; Index < Attributes.Length; Index++)
            {
                Pages[Index] = ((WizardPagesAttribute)Attributes[Index]).Pages;
            }
            return Pages;
        }

        public virtual int OnSingleDevicePropertyChanged(string DevicePropertyName)
        {
            return 0;
        }

        public virtual int OnMultipleDevicePropertiesChanged(ref string[] DevicePropertyNames)
        {
            return 0;
        }

        /// <summary>
        /// Reads a value of the device by its device property name; false when the device lacks it.
        /// </summary>
        protected bool GetDevicePropertyValue(string DevicePropertyName, out object Value)
        {
            Value = null;
            IDictionary<string, object> Values = Device as IDictionary<string, object>;
            return Values != null && Values.TryGetValue(DevicePropertyName, out Value);
        }

        /// <summary>
        /// The grid's refresh of one property: recorded in <see cref="UpdatedProperties"/>.
        /// </summary>
        protected void Update(object Target, string PropertyName)
        {
            UpdatedProperties.Add(PropertyName);
        }

        protected int FireEvent(EventHandler<EventArgs> Handler)
        {
            if (Handler != null)
            {
                Handler(this, EventArgs.Empty);
            }
            return 0;
        }

        /// <summary>
        /// Raises the error code of the device stack as a COMException.
        /// </summary>
        protected void HandleStack(int ErrorCode)
        {
            throw new COMException("The device reported error " + ErrorCode + ".", ErrorCode);
        }

        public void Connect()
        {
            m_ConnectionState = ConnectionState.ConnectionState_Connected;
            ((IConnectionEvents)this).OnPlatformConnected();
        }

        public void Disconnect()
        {
            m_ConnectionState = ConnectionState.ConnectionState_Disconnected;
            ((IConnectionEvents)this).OnPlatformDisconnected();
        }

        public bool CanStartMeasurement()
        {
            return m_ConnectionState == ConnectionState.ConnectionState_Connected
                && m_MeasurementState != MeasurementState.MeasurementState_Measuring;
        }

        public bool CanStopMeasurement()
        {
            return m_MeasurementState == MeasurementState.MeasurementState_Measuring;
        }

        /// <summary>
        /// Starts the measurement, or reports the failed start when it cannot be started.
        /// </summary>
        public void StartMeasurement()
        {
            IMeasurementEvents Events = (IMeasurementEvents)this;
            if (!CanStartMeasurement())
            {
                Events.OnPlatformMeasurementStartingFailed();
                return;
            }
            Events.OnPlatformMeasurementStarting();
            m_MeasurementState = MeasurementState.MeasurementState_Measuring;
            Events.OnPlatformMeasurementStarted();
        }

        public void StopMeasurement()
        {
            if (!CanStopMeasurement())
            {
                return;
            }
            m_MeasurementState = MeasurementState.MeasurementState_NotMeasuring;
            ((IMeasurementEvents)this).OnPlatformMeasurementStopped();
        }

        public bool CanStartOnlineCalibration()
        {
            return m_ConnectionState == ConnectionState.ConnectionState_Connected && !m_OnlineCalibration;
        }

        public bool CanStopOnlineCalibration()
        {
            return m_OnlineCalibration;
        }

        public void StartOnlineCalibration()
        {
            if (CanStartOnlineCalibration())
            {
                m_OnlineCalibration = true;
            }
        }

        public void StopOnlineCalibration()
        {
            m_OnlineCalibration = false;
        }
    }

    /// <summary>
    /// The host's base of the general settings of a platform extension.
    /// </summary>
    public class GeneralSettingsBase
    {
        public GeneralSettingsBase(DeviceExtensionBase Platform)
        {
        }

        public virtual bool DisplayStatusInformation { get; set; }
    }
}
