using System;
using System.Runtime.InteropServices;
using torneTec.InterfaceDefinitions.PlatformManagement;
namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// The automation interface of the RapidPro IO platform.
    /// </summary>
    [ComVisible(true)]
    public interface IPmRapidProIOPlatform
    {
        #region Properties

        /// <summary>
        /// Gets the selection of the measurement interface.
        /// </summary>
        IPmMeInterfaceSelection InterfaceSelection { get; }

        /// <summary>
        /// Gets the IO state of RapidPro.
        /// </summary>
        RapidProIOState IOState { get; }

        /// <summary>
        /// Gets the general settings of the platform.
        /// </summary>
        IPmRapidProIOGeneralSettings GeneralSettings { get; }

        String Name { get; }
        String DisplayName { get; }
        String UniqueName { get; }
        bool IsAssignable { get; }
        ConnectionState ConnectionState { get; }
        Capabilities Capabilities { get; }
        PlatformType Type { get; }
        PlugState PlugState { get; }
        MeasurementState MeasurementState { get; }

        /// <summary>
        /// Gets the hardware state of RapidPro.
        /// </summary>
        RapidProState RapidProState { get; }

        /// <summary>
        /// Gets the EPK of RapidPro.
        /// </summary>
        string EPK_RapidPro { get; }

        /// <summary>
        /// Gets the topology identifier of RapidPro.
        /// </summary>
        string TopologyIdentifier { get; }

        /// <summary>
        /// Gets the routing identifier of RapidPro.
        /// </summary>
        string RoutingIdentifier { get; }

        /// <summary>
        /// Gets the routing state of RapidPro.
        /// </summary>
        RapidProRoutingState RoutingState { get; }

        string EPK_Image { get; }
        string EPK_A2L { get; }
        object VariableDescriptions { get; }
        object ActiveVariableDescription { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Resets the IO channels of the platform.
        /// </summary>
        void ResetIOChannels();

        bool CanStartMeasurement();
        bool CanStopMeasurement();
        void StartMeasurement();
        void StopMeasurement();
        void Connect();
        void Disconnect();
        bool CanStartOnlineCalibration();
        bool CanStopOnlineCalibration();
        void StartOnlineCalibration();
        void StopOnlineCalibration();

        #endregion
    }

    /// <summary>
    /// The automation interface of the general settings of the RapidPro IO platform.
    /// </summary>
    [ComVisible(true)]
    public interface IPmRapidProIOGeneralSettings
    {
        /// <summary>
        /// Gets or sets whether status information is displayed.
        /// </summary>
        bool DisplayStatusInformation { get; set; }
    }

    /// <summary>
    /// The automation interface of the selection of the measurement interface.
    /// </summary>
    [ComVisible(true)]
    public interface IPmMeInterfaceSelection
    {
        /// <summary>
        /// Gets the names of the interfaces that this computer offers.
        /// </summary>
        string[] AvailableInterfaces { get; }

        /// <summary>
        /// Gets or sets the name of the selected interface.
        /// </summary>
        string SelectedInterface { get; set; }
    }
}
