// Stand-in for the platform-management host's interface definitions: the platform states and the
// connection and measurement event interfaces that the host calls on a platform.
namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    public enum ConnectionState
    {
        ConnectionState_Disconnected,
        ConnectionState_Connected
    }

    public enum MeasurementState
    {
        MeasurementState_NotMeasuring,
        MeasurementState_Measuring
    }

    public enum PlugState
    {
    }

    public enum Capabilities
    {
    }

    public enum PlatformType
    {
        RapidProIO
    }

    public enum WizardPurpose
    {
        CreatePlatformWizard,
        PropertiesWizard
    }

    public interface IConnectionEvents
    {
        int OnPlatformConnected();
        int OnPlatformDisconnected();
        int OnPlatformPlugged();
        int OnPlatformUnplugged();
    }

    public interface IMeasurementEvents
    {
        int OnPlatformMeasurementDataLost();
        int OnPlatformMeasurementStarted();
        int OnPlatformMeasurementStarting();
        int OnPlatformMeasurementStartingFailed();
        int OnPlatformMeasurementStopped();
    }

    public interface IPlatformMeasurement
    {
    }
}

namespace torneTec.Common.InterfaceDefinitions.DeviceInterfacesLib
{
    public interface IConnectionDeviceEvents
    {
    }

    public interface IMeasurementDeviceEvents
    {
    }
}
