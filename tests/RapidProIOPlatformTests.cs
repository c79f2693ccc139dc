/*
 * Tests RapidProIOPlatform against a RapidProIODevice whose dictionary values and reset result
 * each test sets. Each test reads back through the IPmRapidProIOPlatform automation interface and
 * through the platform's grid properties. Several tests check that the two paths differ: the grid
 * falls back to a default text where automation throws COMException. Tests on general settings
 * change process-wide AppDomain data and restore it at the end. The cross-thread test raises the
 * platform's events and captures their order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.PlatformManagement.Automation;
using torneTec.PlatformObjects;
using torneTec.PlatformObjects.Common.Resources;
using torneTec.PlatformObjects.ME;
using torneTec.PlatformObjects.ME.Resources;
using torneTec.Visualization.PropertyGrid;
using Xunit;
namespace RapidProIO.Tests
{
    /// <summary>
    /// Drives RapidProIOPlatform as the host does: the device stand-in handed in, automation jobs
    /// called through IPmRapidProIOPlatform.
    /// </summary>
    public class RapidProIOPlatformTests
    {
        /// <summary>
        /// The general settings look up this AppDomain data key; its value is an object array
        /// holding whether configuration is allowed and a refusal message.
        /// </summary>
        private const string CONFIGURATION_ALLOWED = "torneTec.PlatformManagement.Automation.ConfigurationAllowed";

        private readonly RapidProIODevice m_Device = new RapidProIODevice();
        private readonly RapidProIOPlatform m_Platform = new RapidProIOPlatform();
        private readonly IPmRapidProIOPlatform m_Automation;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with an empty device and
        /// a disconnected platform.
        /// </summary>
        public RapidProIOPlatformTests()
        {
            m_Platform.Device = m_Device;
            m_Automation = m_Platform;
        }

        #region Wizard

        [Fact]
        public void CreatePlatformWizardShowsInterfaceSelectionBeforeHostPages()
        {
            object[] Pages = m_Platform.ProvideWizardPages(WizardPurpose.CreatePlatformWizard, 0);

            // The interface selection page is a real control placed ahead of the host pages. The
            // properties wizard gets only the host page.
            Assert.IsType<DSMEInterfaceSelectionWizardPage>(Pages[0]);
            Assert.Equal(new object[] { SupportedPages.Home }, Pages.Skip(1));
            Assert.Equal(new object[] { SupportedPages.Home }, m_Platform.ProvideWizardPages(WizardPurpose.PropertiesWizard, 0));
        }

        #endregion

        #region States

        [Fact]
        public void StatesComeFromDeviceAndGridLedsColourThem()
        {
            // Each round sets all three device states, and the tables cover every enum value once.
            // For RapidProState: ecRunning is Green, ecNotSupported Gray, NoValue Red. For
            // IOState: ShutDown is Red, ecRIOUndefState Gray, ecRIORunningState Green. For
            // routing: Invalid is Red, ecRIOUndefState Gray, ecRIORunningState Green.
            object[][] Rounds = new object[][] {
                new object[] { RapidProState.ecRunning, RapidProIOState.ecRIOUndefState, RapidProRoutingState.Invalid },
                new object[] { RapidProState.ecNotSupported, RapidProIOState.ShutDown, RapidProRoutingState.ecRIORunningState },
                new object[] { RapidProState.NoValue, RapidProIOState.ecRIORunningState, RapidProRoutingState.ecRIOUndefState } };
            Color[][] Colours = new Color[][] {
                new Color[] { Color.Green, Color.Gray, Color.Red },
                new Color[] { Color.Gray, Color.Red, Color.Green },
                new Color[] { Color.Red, Color.Green, Color.Gray } };
            for (int Round = 0; Round < Rounds.Length; Round++)
            {
                m_Device["RapidProState"] = Rounds[Round][0];
                m_Device["IOState_Shutdown"] = Rounds[Round][1];
                m_Device["RoutingValid"] = Rounds[Round][2];

                // The expected value is a boxed enum, so Equal compares as object; the enum type
                // and value must both match.
                Assert.Equal(Rounds[Round][0], m_Automation.RapidProState);
                Assert.Equal(Rounds[Round][1], m_Automation.IOState);
                Assert.Equal(Rounds[Round][2], m_Automation.RoutingState);
                AssertLed(Colours[Round][0], Rounds[Round][0], m_Platform.RapidProStateForPropertyGrid);
                AssertLed(Colours[Round][1], Rounds[Round][1], m_Platform.IOStateForPropertyGrid);
                AssertLed(Colours[Round][2], Rounds[Round][2], m_Platform.RoutingStateForPropertyGrid);
            }
        }

        [Fact]
        public void StateThatDeviceLacksRaisesCOMException()
        {
            // The device dictionary is empty here, so each state read finds no value and must
            // raise COMException.
            Assert.Throws<COMException>(() => m_Automation.RapidProState);
            Assert.Throws<COMException>(() => m_Automation.IOState);
            Assert.Throws<COMException>(() => m_Automation.RoutingState);
        }

        private static void AssertLed(Color Colour, object State, ILedDisplay Led)
        {
            Assert.Equal(Colour, Led.GetColor(0));
            Assert.Equal(State.ToString(), Led.GetString(0));
        }

        #endregion

        #region EPK and identifiers

        [Fact]
        public void ConnectedEpkAndIdentifiersComeFromDevice()
        {
            m_Device["EPKHardware"] = "EPK_1";
            m_Device["TopologyID"] = "Topology_2";
            m_Device["RoutingID"] = "Routing_3";
            m_Automation.Connect();

            Assert.Equal("EPK_1", m_Automation.EPK_RapidPro);
            Assert.Equal("Topology_2", m_Automation.TopologyIdentifier);
            Assert.Equal("Routing_3", m_Automation.RoutingIdentifier);
        }

        [Fact]
        public void MissingEpkOrIdentifierGivesGridDefaultAndAutomationCOMException()
        {
            m_Device["EPKHardware"] = "EPK_1";
            m_Device["TopologyID"] = "Topology_2";
            m_Device["RoutingID"] = "Routing_3";

            // Disconnected: the grid properties show the default text and the automation getters
            // throw, even though the device holds values.
            Assert.Equal(CommonResources.IDS_DEFAULT_VALUE, m_Platform.EPK_RapidPro);
            Assert.Equal(CommonResources.IDS_DEFAULT_VALUE, m_Platform.TopologyIdentifier);
            Assert.Equal(CommonResources.IDS_DEFAULT_VALUE, m_Platform.RoutingIdentifier);
            Assert.Throws<COMException>(() => m_Automation.EPK_RapidPro);
            Assert.Throws<COMException>(() => m_Automation.TopologyIdentifier);
            Assert.Throws<COMException>(() => m_Automation.RoutingIdentifier);

            m_Automation.Connect();
            // An empty EPK string counts as missing. The grid shows the default text, automation
            // throws, and EPK_Image throws even from the platform itself.
            m_Device["EPKHardware"] = "";
            Assert.Equal(CommonResources.IDS_DEFAULT_VALUE, m_Platform.EPK_RapidPro);
            Assert.Throws<COMException>(() => m_Automation.EPK_RapidPro);
            Assert.Throws<COMException>(() => m_Automation.EPK_Image);
            Assert.Throws<COMException>(() => m_Platform.EPK_Image);

            // Once the keys are gone entirely, even the grid properties throw, with the property
            // read error text as the message.
            m_Device.Clear();
            Assert.Equal(CommonResources.IDS_EXCEPT_PROP_READ_ERROR, Assert.Throws<COMException>(() => m_Platform.EPK_RapidPro).Message);
            Assert.Equal(CommonResources.IDS_EXCEPT_PROP_READ_ERROR, Assert.Throws<COMException>(() => m_Platform.TopologyIdentifier).Message);
            Assert.Equal(CommonResources.IDS_EXCEPT_PROP_READ_ERROR, Assert.Throws<COMException>(() => m_Platform.RoutingIdentifier).Message);
        }

        #endregion

        #region Device property changes

        [Fact]
        public void DevicePropertyChangesRefreshTheirGridProperties()
        {
            // TopologyID maps to no grid property, so only two refreshes are recorded.
            m_Platform.OnSingleDevicePropertyChanged("EPKHardware");
            m_Platform.OnSingleDevicePropertyChanged("IOState_Shutdown");
            m_Platform.OnSingleDevicePropertyChanged("TopologyID");
            Assert.Equal(new[] { "EPK_RapidPro", "IOStateForPropertyGrid" }, m_Platform.UpdatedProperties);

            m_Platform.UpdatedProperties.Clear();
            string[] Names = { "RoutingID", "IOState_Shutdown", "EPKHardware" };
            // Refreshes follow the order of the names passed in, and names without a grid property
            // (RoutingID here) are skipped.
            m_Platform.OnMultipleDevicePropertiesChanged(ref Names);
            Assert.Equal(new[] { "IOStateForPropertyGrid", "EPK_RapidPro" }, m_Platform.UpdatedProperties);
        }

        #endregion

        #region Reset IO channels

        [Fact]
        public void ResetIOChannelsIsRefusedWhileDisconnectedOrMeasuring()
        {
            // Refused both while disconnected and while measuring. ResetCount staying 0 shows the
            // device was never called.
            Assert.Equal(MeResources.IDS_EXCEPT_CannotResetIOChannels, Assert.Throws<COMException>(() => m_Automation.ResetIOChannels()).Message);
            m_Automation.Connect();
            m_Automation.StartMeasurement();
            Assert.Equal(MeResources.IDS_EXCEPT_CannotResetIOChannels, Assert.Throws<COMException>(() => m_Automation.ResetIOChannels()).Message);
            Assert.Equal(0, m_Device.ResetCount);
        }

        [Fact]
        public void ResetIOChannelsResetsDeviceAndPassesItsErrorCode()
        {
            m_Automation.Connect();
            m_Automation.ResetIOChannels();
            Assert.Equal(1, m_Device.ResetCount);

            // A nonzero device result comes back as a COMException whose ErrorCode is that code,
            // here 17.
            m_Device.ResetResult = 17;
            Assert.Equal(17, Assert.Throws<COMException>(() => m_Automation.ResetIOChannels()).ErrorCode);
        }

        #endregion

        #region General settings

        [Fact]
        public void DisplayStatusInformationIsSetUnlessHostRefusesConfiguration()
        {
            IPmRapidProIOGeneralSettings Settings = m_Automation.GeneralSettings;
            try
            {
                Settings.DisplayStatusInformation = true;
                Assert.True(Settings.DisplayStatusInformation);

                // A refusal with a message blocks the set, throws with that message, and leaves
                // the value unchanged.
                AppDomain.CurrentDomain.SetData(CONFIGURATION_ALLOWED, new object[] { false, "Configuration is locked." });
                Assert.Equal("Configuration is locked.", Assert.Throws<InvalidOperationException>(() => Settings.DisplayStatusInformation = false).Message);
                Assert.True(Settings.DisplayStatusInformation);

                // A refusal without a message does not block: the set goes through, and the
                // platform's own settings object shows it.
                AppDomain.CurrentDomain.SetData(CONFIGURATION_ALLOWED, new object[] { false, null });
                Settings.DisplayStatusInformation = false;
                Assert.False(m_Platform.GeneralSettings.DisplayStatusInformation);
            }
            finally
            {
                // AppDomain data is shared by the whole process, so it is cleared in finally to
                // keep other tests unaffected.
                AppDomain.CurrentDomain.SetData(CONFIGURATION_ALLOWED, null);
            }
        }

        #endregion

        #region Interface selection

        [Fact]
        public void WizardPagePicksInterfaceFromThisComputersNetworkInterfaces()
        {
            string[] Expected = NetworkInterface.GetAllNetworkInterfaces().Select(Interface => Interface.Name).ToArray();
            Assert.Equal(Expected, m_Automation.InterfaceSelection.AvailableInterfaces);

            Control Page = (Control)m_Platform.ProvideWizardPages(WizardPurpose.CreatePlatformWizard, 0)[0];
            // The page holds a single ListBox. Choosing its last row writes that interface's name
            // into the automation selection.
            Page.Controls.OfType<ListBox>().Single().SelectedIndex = Expected.Length - 1;
            Assert.Equal(Expected[Expected.Length - 1], m_Automation.InterfaceSelection.SelectedInterface);
        }

        #endregion

        #region Automation from another thread

        [Fact]
        public void AutomationFromNonStaThreadChangesStatesAndFiresEvents()
        {
            List<string> Events = new List<string>();
            m_Platform.PlatformConnected += delegate { Events.Add("Connected"); };
            m_Platform.PlatformMeasurementStarting += delegate { Events.Add("Starting"); };
            m_Platform.PlatformMeasurementStarted += delegate { Events.Add("Started"); };
            m_Platform.PlatformMeasurementStopped += delegate { Events.Add("Stopped"); };
            m_Platform.PlatformDisconnected += delegate { Events.Add("Disconnected"); };
            List<object> States = new List<object>();
            Exception Error = null;
            // The automation calls run from a separate MTA thread rather than the test thread;
            // states are gathered there and checked after Join.
            Thread Caller = new Thread(delegate()
            {
                m_Automation.Connect();
                States.Add(m_Automation.ConnectionState);
                m_Automation.StartMeasurement();
                States.Add(m_Automation.MeasurementState);
                m_Automation.StopMeasurement();
                States.Add(m_Automation.MeasurementState);
                m_Automation.Disconnect();
                States.Add(m_Automation.ConnectionState);
                // Record.Exception catches the throw inside the thread, so it can be checked here.
                // After Disconnect the identifier read must fail with COMException.
                Error = Record.Exception(() => m_Automation.TopologyIdentifier);
            });
            Caller.SetApartmentState(ApartmentState.MTA);
            Caller.Start();
            Caller.Join();

            Assert.Equal(new[] { "Connected", "Starting", "Started", "Stopped", "Disconnected" }, Events);
            Assert.Equal(new object[] { ConnectionState.ConnectionState_Connected, MeasurementState.MeasurementState_Measuring,
                MeasurementState.MeasurementState_NotMeasuring, ConnectionState.ConnectionState_Disconnected }, States);
            Assert.IsType<COMException>(Error);
        }

        #endregion
    }
}
