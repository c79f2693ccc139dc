/*
 * Builds a RapidProIODevice with fixed hardware values, hands it to a RapidProIOPlatform, and
 * hooks a console printer to each platform event. It then drives the platform in host order:
 * wizard pages, interface selection, connect, state and identifier reads, grid LEDs, a
 * property-change refresh, an IO-channel reset, a general setting, a measurement start and stop,
 * and finally disconnect. Most calls go through the IPmRapidProIOPlatform interface, since its
 * members can behave differently from the platform's own grid properties.
 */
using System;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.PlatformManagement.Automation;
using torneTec.PlatformObjects;
using torneTec.PlatformObjects.ME;
using torneTec.Visualization.PropertyGrid;
namespace HostExample
{
    /// <summary>
    /// Plays the platform-management host: hands the RapidPro IO platform the device stand-in,
    /// shows its wizard pages and grid LEDs, and drives it through its automation interface.
    /// </summary>
    public static class Program
    {
        public static int Main()
        {
            // The hardware's values, as the device would report them.
            RapidProIODevice Device = new RapidProIODevice();
            // The keys are device property names, not platform property names; the platform reads
            // them through the base class's dictionary lookup, so a misspelt key reads as a
            // missing value.
            Device["RapidProState"] = RapidProState.ecRunning;
            Device["IOState_Shutdown"] = RapidProIOState.ecRIORunningState;
            Device["EPKHardware"] = "RPIO_EPK_2.1";
            Device["TopologyID"] = "Topology-0042";
            Device["RoutingID"] = "Routing-0007";
            // The printed LEDs follow the colours the tests expect: ecRunning and
            // ecRIORunningState show Green, and this routing value ecRIOUndefState shows Gray.
            Device["RoutingValid"] = RapidProRoutingState.ecRIOUndefState;

            RapidProIOPlatform Platform = new RapidProIOPlatform();
            // Device must be set before any state is read, because every read looks its value up
            // in this dictionary.
            Platform.Device = Device;
            // A parameterless anonymous delegate fits any event signature, so one line per event
            // is enough to print it. With this run's calls, the tests expect Connected, Starting,
            // Started, Stopped and then Disconnected.
            Platform.PlatformConnected += delegate { Console.WriteLine("event: PlatformConnected"); };
            Platform.PlatformDisconnected += delegate { Console.WriteLine("event: PlatformDisconnected"); };
            Platform.PlatformPlugged += delegate { Console.WriteLine("event: PlatformPlugged"); };
            Platform.PlatformUnplugged += delegate { Console.WriteLine("event: PlatformUnplugged"); };
            Platform.PlatformMeasurementDataLost += delegate { Console.WriteLine("event: PlatformMeasurementDataLost"); };
            Platform.PlatformMeasurementStarted += delegate { Console.WriteLine("event: PlatformMeasurementStarted"); };
            Platform.PlatformMeasurementStarting += delegate { Console.WriteLine("event: PlatformMeasurementStarting"); };
            Platform.PlatformMeasurementStartingFailed += delegate { Console.WriteLine("event: PlatformMeasurementStartingFailed"); };
            Platform.PlatformMeasurementStopped += delegate { Console.WriteLine("event: PlatformMeasurementStopped"); };
            // Reads through Automation are stricter than the platform's grid properties. For
            // example, a missing EPK gives the grid a default text but gives automation a
            // COMException.
            IPmRapidProIOPlatform Automation = Platform;

            // For CreatePlatformWizard the interface selection page comes first, then the host
            // pages taken from the class's WizardPages attributes.
            foreach (object Page in Platform.ProvideWizardPages(WizardPurpose.CreatePlatformWizard, 0))
            {
                // Host pages are SupportedPages values rather than controls, so they print as
                // "host page Home". Real pages print their type name.
                Console.WriteLine("wizard page: " + (Page is SupportedPages ? "host page " + Page : Page.GetType().Name));
            }

            IPmMeInterfaceSelection InterfaceSelection = Automation.InterfaceSelection;
            Console.WriteLine("available interfaces: " + string.Join(", ", InterfaceSelection.AvailableInterfaces));
            // This takes the first name found on this computer's network interfaces. Index 0 needs
            // at least one interface to be present.
            InterfaceSelection.SelectedInterface = InterfaceSelection.AvailableInterfaces[0];
            Console.WriteLine("selected interface: " + Automation.InterfaceSelection.SelectedInterface);

            // Connect has to come before the EPK and identifier reads, because while disconnected
            // those automation getters throw COMException.
            Automation.Connect();
            Console.WriteLine("connection state: " + Automation.ConnectionState);
            Console.WriteLine("RapidProState: " + Automation.RapidProState);
            Console.WriteLine("IOState: " + Automation.IOState);
            Console.WriteLine("RoutingState: " + Automation.RoutingState);
            Console.WriteLine("EPK_RapidPro: " + Automation.EPK_RapidPro);
            Console.WriteLine("TopologyIdentifier: " + Automation.TopologyIdentifier);
            Console.WriteLine("RoutingIdentifier: " + Automation.RoutingIdentifier);
            // Only the first label of each LED display is printed: its colour name and its text,
            // which is the state's enum name.
            PrintLed("RapidProStateForPropertyGrid", Platform.RapidProStateForPropertyGrid);
            PrintLed("IOStateForPropertyGrid", Platform.IOStateForPropertyGrid);
            PrintLed("RoutingStateForPropertyGrid", Platform.RoutingStateForPropertyGrid);

            // EPKHardware maps to the grid property EPK_RapidPro, so that is the name recorded for
            // refresh.
            Platform.OnSingleDevicePropertyChanged("EPKHardware");
            Console.WriteLine("grid refresh asked for: " + string.Join(", ", Platform.UpdatedProperties));

            // A reset is refused with a COMException unless the platform is connected and not
            // measuring. With ResetResult left at 0 it succeeds, and ResetCount becomes 1.
            Automation.ResetIOChannels();
            Console.WriteLine("IO channels reset: " + Device.ResetCount + " time(s)");

            // This setter throws InvalidOperationException only when the host's
            // ConfigurationAllowed data refuses it with a message; nothing sets that data here.
            Automation.GeneralSettings.DisplayStatusInformation = true;
            Console.WriteLine("DisplayStatusInformation: " + Automation.GeneralSettings.DisplayStatusInformation);

            // StartMeasurement needs a connection. Without one it fires
            // PlatformMeasurementStartingFailed and the state stays NotMeasuring.
            Automation.StartMeasurement();
            Console.WriteLine("measurement state: " + Automation.MeasurementState);
            Automation.StopMeasurement();
            Console.WriteLine("measurement state: " + Automation.MeasurementState);

            Automation.Disconnect();
            Console.WriteLine("connection state: " + Automation.ConnectionState);
            return 0;
        }

        private static void PrintLed(string PropertyName, ILedDisplay Led)
        {
            Console.WriteLine(PropertyName + ": " + Led.GetColor(0).Name + " " + Led.GetString(0));
        }
    }
}
