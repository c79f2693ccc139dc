namespace torneTec.PlatformObjects {
	using System;
	using System.ComponentModel;
	using System.Drawing.Design;
	using System.Runtime.InteropServices;
	using torneTec.Common.Automation;
	using torneTec.Common.InterfaceDefinitions.DeviceInterfacesLib;
	using torneTec.InterfaceDefinitions.PlatformManagement;
	using torneTec.PlatformManagement.Automation;
	using torneTec.PlatformObjects.Common.Resources;
	using torneTec.PlatformObjects.ME;
	using torneTec.PlatformObjects.UITypeEditors;
	using torneTec.Visualization;
	using torneTec.Visualization.PropertyGrid;
	
	
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	[ComDefaultInterface(typeof(IPmRapidProIOPlatform))]
	[ComVisible(true)]
	[WizardPagesAttribute(SupportedPages.Home)]
	public partial class RapidProIOPlatform : DeviceExtensionBase,
							  IPmRapidProIOPlatform,
							  IPlatformMeasurement,
							  torneTec.InterfaceDefinitions.PlatformManagement.IConnectionEvents,
							  torneTec.InterfaceDefinitions.PlatformManagement.IMeasurementEvents,
							  IConnectionDeviceEvents, 
							  IMeasurementDeviceEvents {
	  
	  #region Fields
	  
	  private STAInvoker m_STAInvoker = new STAInvoker();
	  
	  
	  public const string RESOURCES_NAMESPACE = "torneTec.PlatformObjects.ME.Resources.MeResources";
	  public const string RESOURCES_ASSEMBLY = "torneTec.PlatformBase";
	  
	  // Define device specific property names    
	  private const string DEV_PROP_HARDWARE_STATE = "RapidProState";
	  private const string DEV_PROP_IO_STATE_SHUTDOWN = "IOState_Shutdown";
	  private const string DEV_PROP_EPK_HARDWARE = "EPKHardware";
	  private const string DEV_PROP_TOPOLOGY_ID = "TopologyID";
	  private const string DEV_PROP_ROUTING_ID = "RoutingID";
	  private const string DEV_PROP_ROUTING_VALID = "RoutingValid";
	  
	  public const string COMMON_RESOURCES_NAMESPACE = "torneTec.PlatformObjects.Common.Resources.CommonResources";
	  public const string COMMON_RESOURCES_ASSEMBLY = "torneTec.PlatformBase";
	  
	  public const string GENERAL_SETTINGS_RESOURCES_NAMESPACE = "torneTec.PlatformObjects.Common.Resources.CommonResources";
	  public const string GENERAL_SETTINGS_RESOURCES_ASSEMBLY = "torneTec.PlatformBase";
	  
	  private PmRapidProIOGeneralSettings m_GeneralSettings;
	  private PmMeInterfaceSelection m_InterfaceSelection;
	  
	  #endregion
	  
	  #region Methods
	
	  public RapidProIOPlatform():base() {
	    // Both helpers hold a reference to this platform and live as long as it does.
	    m_GeneralSettings = new PmRapidProIOGeneralSettings(this);
	    m_InterfaceSelection = new PmMeInterfaceSelection(this);
	  }
	  
	  /// <summary>
	  /// Returns the same instance every time, with its list of available interfaces refreshed.
	  /// </summary>
	  private PmMeInterfaceSelection GetInterfaceSelection() {
	    m_InterfaceSelection.UpdateAvailableInterfaces();
	    return m_InterfaceSelection;
	  }
	  
	  ///<summary>
	  /// Returns the GUID of the platform device type.
	  ///</summary>
	  ///
	  ///<returns>
	  /// GUID as String
	  ///</returns>
	
	  protected override Guid GetDeviceGuid() {
	    // Fixed device type identity; changing it makes existing configurations of this platform
	    // type unrecognised.
	    return new Guid("{27975757-B207-4cca-B21C-29DC66A522A3}");
	  }
	  
	  ///<summary>
	  /// Returns the type of platform.
	  ///</summary>
	  ///
	  ///<returns>
	  /// The type of platform
	  ///</returns>
	
	  public override PlatformType ProvidedPlatformType {
	    get {
	      return PlatformType.RapidProIO;
	    }
	  }
	  
	  ///<summary>
	  /// Returns the submodule number of the platform extension.
	  ///</summary>
	  ///
	  ///<remarks>
	  /// The submodule number is used to get the path to the message file for the platform extension. If the submodule number is 0, the module number of the platform extension is used instead.
	  ///</remarks>
	  ///
	  ///<returns>
	  /// The module number
	  ///</returns>
	
	  protected override int GetSubModuleNumber() {
	    // ESCMEDrv32 submodule number
	    return 220;
	  }
	  
	  ///<summary>
	  /// Returns the wizard pages of the platform.
	  ///</summary>
	  ///
	  ///<param name="Purpose">The wizard's purpose.</param>
	  ///<param name="CommandID">A command ID as defined by the PM API in the IPmDeviceExtension interface.</param>
	  ///
	  ///<returns>
	  /// An array of wizard page objects.
	  ///</returns>
	
	  public override object[] ProvideWizardPages(WizardPurpose Purpose, int CommandID) {
	    if (Purpose == WizardPurpose.CreatePlatformWizard) {
	      // This is a new platform.
	      // Let the base class create the basic wizard pages.
	      object[] BaseClassPages = base.ProvideWizardPages(Purpose, CommandID);
	      // Create a new array for our wizards
	      object[] WizardPages = new object[ BaseClassPages.Length + 1 ];
	      // Add interface selection wizard page
	      DSMEInterfaceSelectionWizardPage InterfaceSelection = new DSMEInterfaceSelectionWizardPage(m_InterfaceSelection);
	      // The interface selection page always comes first in a create-platform wizard; the
	      // base-class pages follow in their original order, shifted one slot right.
	      WizardPages[0] = InterfaceSelection;

	      // Copies base page i-1 into slot i, so for 3 base pages the result has 4 entries:
	      // selection, base0, base1, base2. An empty base array yields only the selection page.
	      for (int PageIndex = 1; PageIndex < WizardPages.Length; PageIndex++) {
	        WizardPages[PageIndex] = BaseClassPages[PageIndex - 1];
	      }
	      return WizardPages;
	    } else {
	      // In all other cases use the behavior of the base class.
	      return base.ProvideWizardPages(Purpose, CommandID);
	    }
	  }
	  
	  ///<summary>
	  /// Reads the device device property for 'hardware state'.
	  ///</summary>
	  ///
	  /// <param name="HardwareState"> out: receives the value of the device property</param>
	  ///
	  ///<returns>
	  /// a boolean, true = success, false = error
	  ///</returns>
	
	  public bool ReadHardwareState(out RapidProState HardwareState) {
	    object RawValue = null;
	    bool result = false;
	
	    HardwareState = RapidProState.NoValue;
	
	    // On failure the out value keeps the NoValue default set above and the caller gets false.
	    result = GetDevicePropertyValue(DEV_PROP_HARDWARE_STATE, out RawValue);
	    if (result == true) {
	      // The raw device value is cast directly, so it must already be a boxed RapidProState;
	      // any other boxed type raises InvalidCastException.
	      HardwareState = (RapidProState) RawValue;
	    }
	    return result;
	  }
	
	  ///<summary>
	  /// Reads the device device property for 'IO state shutdown'.
	  ///</summary>
	  ///
	  /// <param name="IOState"> out: receives the value of the device property</param>
	  ///
	  ///<returns>
	  /// a boolean, true = success, false = error
	  ///</returns>
	
	  public bool ReadIOStateShutdown(out RapidProIOState IOState) {
	    object RawValue = null;
	    bool result = false;
	
	    // ShutDown is the fallback reported when the read fails.
	    IOState = RapidProIOState.ShutDown;
	
	    result = GetDevicePropertyValue(DEV_PROP_IO_STATE_SHUTDOWN, out RawValue);
	    if (result == true) {
	      // Same direct cast as the hardware state; the device must deliver a boxed
	      // RapidProIOState.
	      IOState = (RapidProIOState) RawValue;
	    }
	    return result;
	  }
	
	  ///<summary>
	  /// Reads the device device property for 'EPK hardware'.
	  ///</summary>
	  ///
	  /// <param name="EPKHardware"> out: receives the value of the device property</param>
	  ///
	  ///<returns>
	  /// a boolean, true = success, false = error
	  ///</returns>
	
	  public bool ReadEPKHardware(out string EPKHardware) {
	    object RawValue = null;
	    bool result = false;
	
	    // Empty string is the result on failure; EPK_RapidPro treats empty as "not available".
	    EPKHardware = "";
	
	    result = GetDevicePropertyValue(DEV_PROP_EPK_HARDWARE, out RawValue);
	    if (result == true) {
	      // A null raw value casts to a null string, so success does not guarantee a non-empty
	      // result.
	      EPKHardware = (string) RawValue;
	    }
	    return result;
	  }
	
	  ///<summary>
	  /// Reads the device device property for 'topology identifier'.
	  ///</summary>
	  ///
	  /// <param name="TopologyID"> out: receives the value of the device property</param>
	  ///
	  ///<returns>
	  /// a boolean, true = success, false = error
	  ///</returns>
	
	  public bool ReadTopologyID(out string TopologyID) {
	    object RawValue = null;
	    bool result = false;
	
	    TopologyID = "";
	
	    result = GetDevicePropertyValue(DEV_PROP_TOPOLOGY_ID, out RawValue);
	    if (result == true) {
	      TopologyID = (string) RawValue;
	    }
	    return result;
	  }
	
	  ///<summary>
	  /// Reads the device device property for 'routing identifier'.
	  ///</summary>
	  ///
	  /// <param name="RoutingID"> out: receives the value of the device property</param>
	  ///
	  ///<returns>
	  /// a boolean, true = success, false = error
	  ///</returns>
	
	  public bool ReadRoutingID(out string RoutingID) {
	    object RawValue = null;
	    bool result = false;
	
	    RoutingID = "";
	
	    result = GetDevicePropertyValue(DEV_PROP_ROUTING_ID, out RawValue);
	    if (result == true) {
	      RoutingID = (string) RawValue;
	    }
	    return result;
	  }
	
	  ///<summary>
	  /// Reads the device device property for 'routing valid'.
	  ///</summary>
	  ///
	  /// <param name="RoutingStateValue"> out: receives the value of the device property</param>
	  ///
	  ///<returns>
	  /// a boolean, true = success, false = error
	  ///</returns>
	
	  public bool ReadRoutingState(out RapidProRoutingState RoutingStateValue) {
	    object RawValue = null;
	    bool result = false;
	
	    // A failed read leaves the state Invalid.
	    RoutingStateValue = RapidProRoutingState.Invalid;
	
	    result = GetDevicePropertyValue(DEV_PROP_ROUTING_VALID, out RawValue);
	    if (result == true) {
	      RoutingStateValue = (RapidProRoutingState) RawValue;
	    }
	    return result;
	  }
	
    ///<summary>
    /// Triggers an XGrid update for a special property.
    ///</summary>
    ///
    ///<param name="InterfacePropertyName">The name of the interface property to be updated.</param>

    public void UpdateXGridProperty(string InterfacePropertyName) {
      base.Update(this, InterfacePropertyName);
    }
	  
      /// <summary>
    /// Converts the name of a device property to the related interface property name.
    /// </summary>
    /// <param name="DevicePropertyName">The name of the property in device extension.</param>
    /// <returns>
    /// Name of the related interface property. If no interface property exists the string is empty.
    /// </returns>
    public string DevicePropertyNameToInterfacePropertyName(string DevicePropertyName) {
      string InterfacePropertyName = "";
      // Only these four device properties refresh the grid; the names must match the public
      // property names exactly, or the grid update addresses a property that does not exist.
      switch (DevicePropertyName) {
        case DEV_PROP_HARDWARE_STATE:
          InterfacePropertyName = "RapidProStateForPropertyGrid";
          break;
        case DEV_PROP_ROUTING_VALID:
          InterfacePropertyName = "RoutingStateForPropertyGrid";
          break;
        case DEV_PROP_EPK_HARDWARE:
          InterfacePropertyName = "EPK_RapidPro";
          break;
        case DEV_PROP_IO_STATE_SHUTDOWN:
          InterfacePropertyName = "IOStateForPropertyGrid";
          break;
        default:
          InterfacePropertyName = "";
          break;
      }
      return InterfacePropertyName;
    }
	  
    ///<summary>
    /// Called when there is change in the value of the device property with the name DevicePropertyName.
    ///</summary>
    ///
    /// <param name="DevicePropertyName">The name of the device property.</param>
    ///
    /// <returns>Always 0.</returns>
    ///
    public override int OnSingleDevicePropertyChanged(string DevicePropertyName) {
      string InterfacePropertyName = this.DevicePropertyNameToInterfacePropertyName(DevicePropertyName);
      // Device properties without a grid counterpart are ignored.
      if ("" != InterfacePropertyName) {
        this.UpdateXGridProperty(InterfacePropertyName);
      }
      return 0;
    }
	  
    ///<summary>
    /// Called when there is change in the value of more than one device property.
    ///</summary>
    ///
    /// <param name="DevicePropertyNames">An array containing the names of the device properties.</param>
    ///
    /// <returns>Always 0.</returns>
    ///
    public override int OnMultipleDevicePropertiesChanged(ref string[] DevicePropertyNames) {
      // Each name is mapped on its own; unmapped names are skipped, and duplicates trigger
      // repeated updates of the same property.
      foreach (string DevicePropertyName in DevicePropertyNames) {
        string InterfacePropertyName = this.DevicePropertyNameToInterfacePropertyName(DevicePropertyName);
        if ("" != InterfacePropertyName) {
          this.UpdateXGridProperty(InterfacePropertyName);
        }
      }
      return 0;
    }
	  
      /// <summary>
    /// Gets platform type for internal purpose.
    /// </summary>
    /// <value>The platform type as String.</value>
    [Browsable(true)]
    public override string TypeInternal {
      get {
        return base.TypeInternal;
      }
    }
      /// <summary>
    /// Gets the description of the active variable.
    /// </summary>
    /// <value>The description of the active variable.</value>
    [Browsable(true)]
    public override string ActiveVariableDescriptionInternal {
      get {
        return base.ActiveVariableDescriptionInternal;
      }
    }
      /// <summary>
    /// Gets the name of the EPK Map File (*.a2l).
    /// </summary>
    [Browsable(true)]
    public override string EPK_A2L {
      get {
        return base.EPK_A2L;
      }
    }
	  #endregion
	}

	#region Properties
	  
	public partial class RapidProIOPlatform {

	  /// <summary>
          /// Gets interface selection object for automation.
          /// </summary>
          /// <value>An instance of PmMeInterfaceSelection.</value>
          IPmMeInterfaceSelection IPmRapidProIOPlatform.InterfaceSelection {
            get {
              // Automation calls arriving off the STA thread are re-dispatched through the
              // invoker, which re-enters this same getter on the right thread and takes the branch
              // below.
              if (m_STAInvoker.InvokeRequired) {
                // Calls the explicit interface member again, not the public property, so the
                // nested call passes through the thread check a second time.
                STAInvoker.STACallWrapper<IPmMeInterfaceSelection> method =  delegate { return (this as IPmRapidProIOPlatform).InterfaceSelection; };
                return m_STAInvoker.Call(method );
              }
              // The flag marks the call as automated for its duration, so the public properties
              // throw instead of returning grid default text.
              using (AutomationFlag f = new AutomationFlag(true)) {
                return this.InterfaceSelection;
              }
            }
          }

      /// <summary>
      /// Gets the IO state of RapidPro for automation purpose.
      /// </summary>
      /// <value>The IO state of RapidPro.</value>
      RapidProIOState IPmRapidProIOPlatform.IOState {
        get {
          if (m_STAInvoker.InvokeRequired) {
      			  STAInvoker.STACallWrapper<RapidProIOState> method = delegate { return (this as IPmRapidProIOPlatform).IOState; };
      			  return m_STAInvoker.Call(method);
      		  }
              using (AutomationFlag f = new AutomationFlag(true)) {
                return this.IOState;
          }
        }
      }

      /// <summary>
      /// Gets the general settings associated to this RapidPro platform for automation purpose.
      /// </summary>
      /// <value>An instance of PmRapidProIOGeneralSettings.</value>
      IPmRapidProIOGeneralSettings IPmRapidProIOPlatform.GeneralSettings {
        get {
          if (m_STAInvoker.InvokeRequired) {
      			  STAInvoker.STACallWrapper<IPmRapidProIOGeneralSettings> method = delegate { return (this as IPmRapidProIOPlatform).GeneralSettings; };
      			  return m_STAInvoker.Call(method);
      		  }
              using (AutomationFlag f = new AutomationFlag(true)) {
                return this.GeneralSettings;
          }
        }
      }

      /// <summary>
      /// Returns the name of the device.
      /// </summary>
      String IPmRapidProIOPlatform.Name {
        get {
          if (m_STAInvoker.InvokeRequired) {
      			  STAInvoker.STACallWrapper<string> method = delegate { return (this as IPmRapidProIOPlatform).Name; };
      			  return m_STAInvoker.Call(method);
      		  }
              using (AutomationFlag f = new AutomationFlag(true)) {
                return base.Name;
          }
        }
      }

      /// <summary>
      /// Returns the displayed name of the device.
      /// </summary>
      String IPmRapidProIOPlatform.DisplayName {
        get {
          if (m_STAInvoker.InvokeRequired) {
      			  STAInvoker.STACallWrapper<string> method = delegate { return (this as IPmRapidProIOPlatform).DisplayName; };
      			  return m_STAInvoker.Call(method);
      		  }
              using (AutomationFlag f = new AutomationFlag(true)) {
                return this.DisplayName;
          }
        }
      }

      /// <summary>
      /// Returns the unique name of the device.
      /// </summary>
      String IPmRapidProIOPlatform.UniqueName {
        get {
          if (m_STAInvoker.InvokeRequired) {
      			  STAInvoker.STACallWrapper<string> method = delegate { return (this as IPmRapidProIOPlatform).UniqueName; };
      			  return m_STAInvoker.Call(method);
      		  }
              using (AutomationFlag f = new AutomationFlag(true)) {
                return this.UniqueName;
          }
        }
      }

      /// <summary>
      /// Returns if the device can be assigned.
      /// </summary>
      bool IPmRapidProIOPlatform.IsAssignable {
        get {
          if (m_STAInvoker.InvokeRequired) {
      			  STAInvoker.STACallWrapper<bool> method = delegate { return (this as IPmRapidProIOPlatform).IsAssignable; };
      			  return m_STAInvoker.Call(method);
      		  }
              using (AutomationFlag f = new AutomationFlag(true)) {
                return base.IsAssignable;
          }
        }
      }

      /// <summary>
      /// Returns the connection state of the device.
      /// </summary>
      ConnectionState IPmRapidProIOPlatform.ConnectionState {
        get {
          if (m_STAInvoker.InvokeRequired) {
      			  STAInvoker.STACallWrapper<ConnectionState> method = delegate { return (this as IPmRapidProIOPlatform).ConnectionState; };
      			  return m_STAInvoker.Call(method);
      		  }
              using (AutomationFlag f = new AutomationFlag(true)) {
                return base.ConnectionState;
          }
        }
      }

      /// <summary>
      /// Returns the capabilities of the device.
      /// </summary>
      Capabilities IPmRapidProIOPlatform.Capabilities {
        get {
          if (m_STAInvoker.InvokeRequired) {
      			  STAInvoker.STACallWrapper<Capabilities> method = delegate { return (this as IPmRapidProIOPlatform).Capabilities; };
      			  return m_STAInvoker.Call(method);
      		  }
              using (AutomationFlag f = new AutomationFlag(true)) {
                return base.Capabilities;
          }
        }
      }

      /// <summary>
      /// Returns the type of the device.
      /// </summary>
      PlatformType IPmRapidProIOPlatform.Type {
        get {
          if (m_STAInvoker.InvokeRequired) {
      			  STAInvoker.STACallWrapper<PlatformType> method = delegate { return (this as IPmRapidProIOPlatform).Type; };
      			  return m_STAInvoker.Call(method);
      		  }
              using (AutomationFlag f = new AutomationFlag(true)) {
                return base.Type;
          }
        }
      }

      /// <summary>
      /// Returns the plug state of the device.
      /// </summary>
      PlugState IPmRapidProIOPlatform.PlugState {
        get {
          if (m_STAInvoker.InvokeRequired) {
      			  STAInvoker.STACallWrapper<PlugState> method = delegate { return (this as IPmRapidProIOPlatform).PlugState; };
      			  return m_STAInvoker.Call(method);
      		  }
              using (AutomationFlag f = new AutomationFlag(true)) {
                return base.PlugState;
          }
        }
      }

      /// <summary>
      /// Returns the measurement state of the device.
      /// </summary>
      MeasurementState IPmRapidProIOPlatform.MeasurementState {
        get {
          if (m_STAInvoker.InvokeRequired) {
      			  STAInvoker.STACallWrapper<MeasurementState> method = delegate { return (this as IPmRapidProIOPlatform).MeasurementState; };
      			  return m_STAInvoker.Call(method);
      		  }
              using (AutomationFlag f = new AutomationFlag(true)) {
                return base.MeasurementState;
          }
        }
      }

      /// <summary>
      /// Gets the hardware state of RapidPro for automation purpose.
      /// </summary>
      /// <value>The hardware state of RapidPro.</value>
      RapidProState IPmRapidProIOPlatform.RapidProState {
        get {
          if (m_STAInvoker.InvokeRequired) {
      			  STAInvoker.STACallWrapper<RapidProState> method = delegate { return (this as IPmRapidProIOPlatform).RapidProState; };
      			  return m_STAInvoker.Call(method);
      		  }
              using (AutomationFlag f = new AutomationFlag(true)) {
                return this.RapidProState;
          }
        }
      }

      /// <summary>
      /// Gets the EPK of RapidPro for automation purpose.
      /// </summary>
      /// <value>The name of the EPK for RapidPro.</value>
      string IPmRapidProIOPlatform.EPK_RapidPro {
        get {
          if (m_STAInvoker.InvokeRequired) {
      			  STAInvoker.STACallWrapper<string> method = delegate { return (this as IPmRapidProIOPlatform).EPK_RapidPro; };
      			  return m_STAInvoker.Call(method);
      		  }
              using (AutomationFlag f = new AutomationFlag(true)) {
                return this.EPK_RapidPro;
          }
        }
      }

      /// <summary>
      /// Returns the Topology identifier of RapidPro for automation purpose.
      /// </summary>
      /// <value>The Topology identifier of RapidPro.</value>
      string IPmRapidProIOPlatform.TopologyIdentifier {
        get {
          if (m_STAInvoker.InvokeRequired) {
      			  STAInvoker.STACallWrapper<string> method = delegate { return (this as IPmRapidProIOPlatform).TopologyIdentifier; };
      			  return m_STAInvoker.Call(method);
      		  }
              using (AutomationFlag f = new AutomationFlag(true)) {
                return this.TopologyIdentifier;
          }
        }
      }

      /// <summary>
      /// Returns the Routing identifier of RapidPro for automation purpose.
      /// </summary>
      /// <value>The Routing identifier of RapidPro.</value>
      string IPmRapidProIOPlatform.RoutingIdentifier {
        get {
          if (m_STAInvoker.InvokeRequired) {
      			  STAInvoker.STACallWrapper<string> method = delegate { return (this as IPmRapidProIOPlatform).RoutingIdentifier; };
      			  return m_STAInvoker.Call(method);
      		  }
              using (AutomationFlag f = new AutomationFlag(true)) {
                return this.RoutingIdentifier;
          }
        }
      }

      /// <summary>
      /// Gets the routing state of RapidPro for automation purpose.
      /// </summary>
      /// <value>The routing state of RapidPro.</value>
      RapidProRoutingState IPmRapidProIOPlatform.RoutingState {
        get {
          if (m_STAInvoker.InvokeRequired) {
      			  STAInvoker.STACallWrapper<RapidProRoutingState> method = delegate { return (this as IPmRapidProIOPlatform).RoutingState; };
      			  return m_STAInvoker.Call(method);
      		  }
              using (AutomationFlag f = new AutomationFlag(true)) {
                return this.RoutingState;
          }
        }
      }

      /// <summary>
      /// Returns the name of the root EPK image file.
      /// </summary>
      string IPmRapidProIOPlatform.EPK_Image {
        get {
          if (m_STAInvoker.InvokeRequired) {
      			  STAInvoker.STACallWrapper<string> method = delegate { return (this as IPmRapidProIOPlatform).EPK_Image; };
      			  return m_STAInvoker.Call(method);
      		  }
              using (AutomationFlag f = new AutomationFlag(true)) {
                return this.EPK_Image;
          }
        }
      }

      /// <summary>
      /// Returns the name of the EPK Map File (*.a2l).
      /// </summary>
      string IPmRapidProIOPlatform.EPK_A2L {
        get {
          if (m_STAInvoker.InvokeRequired) {
      			  STAInvoker.STACallWrapper<string> method = delegate { return (this as IPmRapidProIOPlatform).EPK_A2L; };
      			  return m_STAInvoker.Call(method);
      		  }
              using (AutomationFlag f = new AutomationFlag(true)) {
                return this.EPK_A2L;
          }
        }
      }

      /// <summary>
      /// Returns the variable descriptions of the device.
      /// </summary>
      object IPmRapidProIOPlatform.VariableDescriptions {
        get {
          if (m_STAInvoker.InvokeRequired) {
      			  STAInvoker.STACallWrapper<object> method = delegate { return (this as IPmRapidProIOPlatform).VariableDescriptions; };
      			  return m_STAInvoker.Call(method);
      		  }
              using (AutomationFlag f = new AutomationFlag(true)) {
                return this.VariableDescriptions;
          }
        }
      }

      /// <summary>
      /// Returns the active variable description of the device.
      /// </summary>
      object IPmRapidProIOPlatform.ActiveVariableDescription {
        get {
          if (m_STAInvoker.InvokeRequired) {
      			  STAInvoker.STACallWrapper<object> method = delegate { return (this as IPmRapidProIOPlatform).ActiveVariableDescription; };
      			  return m_STAInvoker.Call(method);
      		  }
              using (AutomationFlag f = new AutomationFlag(true)) {
                return this.ActiveVariableDescription;
          }
        }
      }
	  }
	#endregion
	  
	#region Interface-Methods
	  
	public partial class RapidProIOPlatform : DeviceExtensionBase,
							  IPmRapidProIOPlatform,
							  IPlatformMeasurement,
							  torneTec.InterfaceDefinitions.PlatformManagement.IConnectionEvents,
							  torneTec.InterfaceDefinitions.PlatformManagement.IMeasurementEvents,
							  IConnectionDeviceEvents, 
							  IMeasurementDeviceEvents {
	#region IPmRapidProIOPlatform methods

	///<summary>
	/// Informs that the platform has been connected to the configured release.
	///</summary>
	
	public event System.EventHandler<EventArgs> PlatformConnected;
	  
	///<summary>
	/// Informs that the platform has been disconnected from the configured release.
	///</summary>
	
	public event System.EventHandler<EventArgs> PlatformDisconnected;
	  
	///<summary>
	/// Informs that the platform has been plugged.
	///</summary>
	
	public event System.EventHandler<EventArgs> PlatformPlugged;
	  
	///<summary>
	/// Informs that the platform has been unplugged.
	///</summary>
	
	public event System.EventHandler<EventArgs> PlatformUnplugged;
	  
	///<summary>
	/// Informs that the platform has lost measurement data.
	///</summary>
	
	public event System.EventHandler<EventArgs> PlatformMeasurementDataLost;
	  
	///<summary>
	/// Informs that the measurement is running.
	///</summary>
	
	public event System.EventHandler<EventArgs> PlatformMeasurementStarted;
	  
	///<summary>
	/// Informs that the measurement is starting.
	///</summary>
	
	public event System.EventHandler<EventArgs> PlatformMeasurementStarting;
	  
	///<summary>
	/// Informs that the measurement start has failed.
	///</summary>
	
	public event System.EventHandler<EventArgs> PlatformMeasurementStartingFailed;
	  
	///<summary>
	/// Informs that the measurement phase was stopped.
	///</summary>
	
	public event System.EventHandler<EventArgs> PlatformMeasurementStopped;
	  
	///<summary>
	/// Fires the event 'PlatformConnected'.
	///</summary>
	///
	/// <returns>
	/// 0 for success
	/// otherwise errorcode, refer to StackMessages for defined error codes
	/// </returns>
	
	public int OnPlatformConnected() {
	  // Returns 0 on success, otherwise an error code for the caller of the device callback.
	  return FireEvent(this.PlatformConnected);
	}
	  
	///<summary>
	/// Fires the event 'PlatformDisconnected'.
	///</summary>
	///
	/// <returns>
	/// 0 for success
	/// otherwise errorcode, refer to StackMessages for defined error codes
	/// </returns>
	
	public int OnPlatformDisconnected() {
	  return FireEvent(this.PlatformDisconnected);
	}
	  
	///<summary>
	/// Fires the event 'PlatformPlugged'.
	///</summary>
	///
	/// <returns>
	/// 0 for success
	/// otherwise errorcode, refer to StackMessages for defined error codes
	/// </returns>
	
	public int OnPlatformPlugged() {
	  return FireEvent(this.PlatformPlugged);
	}
	  
	///<summary>
	/// Fires the event 'PlatformUnplugged'.
	///</summary>
	///
	/// <returns>
	/// 0 for success
	/// otherwise errorcode, refer to StackMessages for defined error codes
	/// </returns>
	
	public int OnPlatformUnplugged() {
	  return FireEvent(this.PlatformUnplugged);
	}
	  
	///<summary>
	/// Fires the event 'PlatformMeasurementDataLost'.
	///</summary>
	///
	/// <returns>
	/// 0 for success
	/// otherwise errorcode, refer to StackMessages for defined error codes
	/// </returns>
	
	public int OnPlatformMeasurementDataLost() {
	  return FireEvent(this.PlatformMeasurementDataLost);
	}
	  
	///<summary>
	/// Fires the event 'PlatformMeasurementStarted'.
	///</summary>
	///
	/// <returns>
	/// 0 for success
	/// otherwise errorcode, refer to StackMessages for defined error codes
	/// </returns>
	
	public int OnPlatformMeasurementStarted() {
	  return FireEvent(this.PlatformMeasurementStarted);
	}
	  
	///<summary>
	/// Fires the event 'PlatformMeasurementStarting'.
	///</summary>
	///
	/// <returns>
	/// 0 for success
	/// otherwise errorcode, refer to StackMessages for defined error codes
	/// </returns>
	
	public int OnPlatformMeasurementStarting() {
	  return FireEvent(this.PlatformMeasurementStarting);
	}
	  
	///<summary>
	/// Fires the event 'PlatformMeasurementStartingFailed'.
	///</summary>
	///
	/// <returns>
	/// 0 for success
	/// otherwise errorcode, refer to StackMessages for defined error codes
	/// </returns>
	
	public int OnPlatformMeasurementStartingFailed() {
	  return FireEvent(this.PlatformMeasurementStartingFailed);
	}
	  
	///<summary>
	/// Fires the event 'PlatformMeasurementStopped'.
	///</summary>
	///
	/// <returns>
	/// 0 for success
	/// otherwise errorcode, refer to StackMessages for defined error codes
	/// </returns>
	
	public int OnPlatformMeasurementStopped() {
	  return FireEvent(this.PlatformMeasurementStopped);
	}
	  
	///<summary>
	/// Resets the IO channels of the platform.
	///</summary>
	
	void IPmRapidProIOPlatform.ResetIOChannels() {
	  // Marshals to the STA thread and returns there; the automation flag is set only on the
	  // thread that performs the reset.
	  if (m_STAInvoker.InvokeRequired) {
	    STAInvoker.STACallWrapperVoid method = delegate { (this as IPmRapidProIOPlatform).ResetIOChannels(); };
	      m_STAInvoker.Call(method);
	      return;
	    }
	  // With the flag set, failures in ResetIOChannels reach the automation client as
	  // COMExceptions.
	  using (AutomationFlag f = new AutomationFlag(true)) {
	      this.ResetIOChannels();
	  }
	}
	  
	///<summary>
	/// Checks the ability of the platform whether it can start a measurement.
	///</summary>
	///
	///<returns>
	/// Returns if the measurement can be started.
	///</returns>
	
	bool IPmRapidProIOPlatform.CanStartMeasurement() {
	  if (m_STAInvoker.InvokeRequired) {
	    STAInvoker.STACallWrapper<bool> method = delegate { return (this as IPmRapidProIOPlatform).CanStartMeasurement(); };
	      return m_STAInvoker.Call(method);
	    }
	  using (AutomationFlag f = new AutomationFlag(true)) {
	    // Delegates to the base check; the wrapper only adds thread marshalling and the automation
	    // flag.
	    return base.CanStartMeasurement();
	  }
	}
	  
	///<summary>
	/// Checks the ability of the platform whether it can stop a measurement.
	///</summary>
	///
	///<returns>
	/// Returns if the measurement can be stopped.
	///</returns>
	
	bool IPmRapidProIOPlatform.CanStopMeasurement() {
	  if (m_STAInvoker.InvokeRequired) {
	    STAInvoker.STACallWrapper<bool> method = delegate { return (this as IPmRapidProIOPlatform).CanStopMeasurement(); };
	      return m_STAInvoker.Call(method);
	    }
	  using (AutomationFlag f = new AutomationFlag(true)) {
	    return base.CanStopMeasurement();
	  }
	}
	  
	///<summary>
	/// Starts the measurement.
	///</summary>
	
	void IPmRapidProIOPlatform.StartMeasurement() {
	  if (m_STAInvoker.InvokeRequired) {
	    STAInvoker.STACallWrapperVoid method = delegate { (this as IPmRapidProIOPlatform).StartMeasurement(); };
	      m_STAInvoker.Call(method);
	      return;
	    }
	  using (AutomationFlag f = new AutomationFlag(true)) {
	      base.StartMeasurement();
	  }
	}
	  
	///<summary>
	/// Stops the measurement.
	///</summary>
	
	void IPmRapidProIOPlatform.StopMeasurement() {
	  if (m_STAInvoker.InvokeRequired) {
	    STAInvoker.STACallWrapperVoid method = delegate { (this as IPmRapidProIOPlatform).StopMeasurement(); };
	      m_STAInvoker.Call(method);
	      return;
	    }
	  using (AutomationFlag f = new AutomationFlag(true)) {
	      base.StopMeasurement();
	  }
	}
	  
	///<summary>
	/// Connects to the platform.
	///</summary>
	
	void IPmRapidProIOPlatform.Connect() {
	  if (m_STAInvoker.InvokeRequired) {
	    STAInvoker.STACallWrapperVoid method = delegate { (this as IPmRapidProIOPlatform).Connect(); };
	      m_STAInvoker.Call(method);
	      return;
	    }
	  using (AutomationFlag f = new AutomationFlag(true)) {
	      base.Connect();
	  }
	}
	  
	///<summary>
	/// Disconnects the platform.
	///</summary>
	
	void IPmRapidProIOPlatform.Disconnect() {
	  if (m_STAInvoker.InvokeRequired) {
	    STAInvoker.STACallWrapperVoid method = delegate { (this as IPmRapidProIOPlatform).Disconnect(); };
	      m_STAInvoker.Call(method);
	      return;
	    }
	  using (AutomationFlag f = new AutomationFlag(true)) {
	      base.Disconnect();
	  }
	}
	  
	///<summary>
	/// Checks whether the online calibration can be started.
	///</summary>
	///
	///<returns>
	/// Returns if the online calibration can be started.
	///</returns>
	
	bool IPmRapidProIOPlatform.CanStartOnlineCalibration() {
	  if (m_STAInvoker.InvokeRequired) {
	    STAInvoker.STACallWrapper<bool> method = delegate { return (this as IPmRapidProIOPlatform).CanStartOnlineCalibration(); };
	    return m_STAInvoker.Call(method);
	  }
	  using (AutomationFlag f = new AutomationFlag(true)) {
	    return base.CanStartOnlineCalibration();
	  }
	}
	  
	///<summary>
	/// Checks whether the online calibration can be stopped.
	///</summary>
	///
	///<returns>
	/// Returns if the online calibration can be stopped.
	///</returns>
	
	bool IPmRapidProIOPlatform.CanStopOnlineCalibration() {
	  if (m_STAInvoker.InvokeRequired) {
	    STAInvoker.STACallWrapper<bool> method = delegate { return (this as IPmRapidProIOPlatform).CanStopOnlineCalibration(); };
	    return m_STAInvoker.Call(method);
	  }
	  using (AutomationFlag f = new AutomationFlag(true)) {
	    return base.CanStopOnlineCalibration();
	  }
	}
	  
	///<summary>
	/// Starts the online calibration.
	///</summary>
	
	void IPmRapidProIOPlatform.StartOnlineCalibration() {
	  if (m_STAInvoker.InvokeRequired) {
	    STAInvoker.STACallWrapperVoid method = delegate { (this as IPmRapidProIOPlatform).StartOnlineCalibration(); };
	    m_STAInvoker.Call(method);
	    return;
	  }
	  using (AutomationFlag f = new AutomationFlag(true)) {
	    base.StartOnlineCalibration();
	  }
	}
	  
	///<summary>
	/// Stops the online calibration.
	///</summary>
	
	void IPmRapidProIOPlatform.StopOnlineCalibration() {
	  if (m_STAInvoker.InvokeRequired) {
	    STAInvoker.STACallWrapperVoid method = delegate { (this as IPmRapidProIOPlatform).StopOnlineCalibration(); };
	    m_STAInvoker.Call(method);
	    return;
	  }
	  using (AutomationFlag f = new AutomationFlag(true)) {
	    base.StopOnlineCalibration();
	  }
	}
	#endregion
	}
	#endregion

	#region Partial Public-Properties
	  
	public partial class RapidProIOPlatform {

	  /// <summary>
	  /// Returns the EPK of RapidPro.
	  /// </summary>
	  [LocalizableCategory("IDS_CATEGORY_COMMON", COMMON_RESOURCES_NAMESPACE, COMMON_RESOURCES_ASSEMBLY, 99000)]  
	  [LocalizableDisplayName("IDS_DISPLAY_NAME_Property_EPKRapidPro", RESOURCES_NAMESPACE, RESOURCES_ASSEMBLY)]
	  [LocalizableDescription("IDS_DESCRIPTION_Property_EPKRapidPro", RESOURCES_NAMESPACE, RESOURCES_ASSEMBLY)]
	  [SortOrder(99300)]
	  [HelpID(50413568)] // for IDH_EPK
	  public string EPK_RapidPro {
		get {
		  string property = "";
		  
		  // A disconnected platform is not queried; the value stays empty and then falls through
		  // to the empty-value handling below.
		  if (ConnectionState.ConnectionState_Disconnected == this.ConnectionState) {
		    property = "";
		  } else {
              bool result = ReadEPKHardware(out property);
              if (result == false) {
		        throw new COMException(torneTec.PlatformObjects.Common.Resources.CommonResources.IDS_EXCEPT_PROP_READ_ERROR);
              }
		  }
		  
		  // An empty EPK, whether from a disconnected platform or from the device, shows the
		  // default text in the property grid but raises a COMException for automation clients, so
		  // scripts never receive an empty string.
		  if ("" == property) {
		    if (false == AutomationFlag.IsAutomated) {
		      property = torneTec.PlatformObjects.Common.Resources.CommonResources.IDS_DEFAULT_VALUE;
		    }else {
		        throw new COMException(CommonResources.IDS_EXCEPTION_PROPERTY_NOT_AVAILABLE);
		    }		  
		  }
		  
		  return property;
		}
	  }
	  
	  /// <summary>
	  /// Returns the root EPK image file name
	  /// </summary>
	  [Browsable(false)]
	  public override string EPK_Image {
		// Always throws: this platform has no root EPK image, and the property is hidden from the
		// grid.
		get {
			  throw new COMException(torneTec.PlatformObjects.Common.Resources.CommonResources.IDS_EXCEPTION_PROPERTY_NOT_AVAILABLE);
			}
	  }
	  
	  /// <summary>
	  /// Returns the hardware state of RapidPro.
	  /// </summary>
	  [Browsable(false)]
	  public RapidProState RapidProState {
		get {
		  RapidProState state = RapidProState.NoValue;
		  
		  // Unlike the identifiers, no connection check: the state is read in every connection
		  // state and any read failure throws.
		  bool result = ReadHardwareState(out state);
          if (result == false) {
            throw new COMException(torneTec.PlatformObjects.Common.Resources.CommonResources.IDS_EXCEPT_PROP_READ_ERROR);
          }
		  
		  return state;
		}
	  }
	  
	  /// <summary>
	  /// Returns a RapidProState to be used in the Grid.
	  /// </summary>
	  [LocalizableCategory("IDS_CATEGORY_COMMON", COMMON_RESOURCES_NAMESPACE, COMMON_RESOURCES_ASSEMBLY, 99000)]  
	  [LocalizableDisplayName("IDS_DISPLAY_NAME_Property_RapidProState", RESOURCES_NAMESPACE, RESOURCES_ASSEMBLY)]
	  [LocalizableDescription("IDS_DESCRIPTION_Property_RapidProState", RESOURCES_NAMESPACE, RESOURCES_ASSEMBLY)]
	  [OwnerDrawCell(typeof (OwnerDrawLedCell))]
	  [SortOrder(99150)]
	  [HelpID(50413569)] // for IDH_STATE
	  public RapidProIOStateLED RapidProStateForPropertyGrid {
		get {
		  // The LED wrapper reads the device on every grid refresh; a read failure raises out of
		  // this getter.
		  return new RapidProIOStateLED( this.RapidProState );
		}
	  }
	  
	  /// <summary>
	  /// Returns the IO state of RapidPro.
	  /// </summary>
	  [Browsable(false)]
	  public RapidProIOState IOState {
		get {
		  RapidProIOState state = RapidProIOState.ShutDown;
		  
		  // Read regardless of connection state; a failed read throws rather than reporting
		  // ShutDown.
		  bool result = ReadIOStateShutdown(out state);
          if (result == false) {
            throw new COMException(torneTec.PlatformObjects.Common.Resources.CommonResources.IDS_EXCEPT_PROP_READ_ERROR);
          }
		  
		  return state;
		}
	  }
	  
	  /// <summary>
	  /// Returns the IO state to be used in the Grid.
	  /// </summary>
	  [LocalizableCategory("IDS_CATEGORY_COMMON", COMMON_RESOURCES_NAMESPACE, COMMON_RESOURCES_ASSEMBLY, 99000)]  
	  [LocalizableDisplayName("IDS_DISPLAY_NAME_Property_IOState", RESOURCES_NAMESPACE, RESOURCES_ASSEMBLY)]
	  [LocalizableDescription("IDS_DESCRIPTION_Property_IOState", RESOURCES_NAMESPACE, RESOURCES_ASSEMBLY)]
      [OwnerDrawCell(typeof (OwnerDrawLedCell))]
	  [SortOrder(99187)]
	  [HelpID(50413570)] // for IDH_STATEIO
	  public RapidProIOIOStateLED IOStateForPropertyGrid {
		get {
		  return new RapidProIOIOStateLED( this.IOState );
		}
	  }
	  
	  /// <summary>
	  /// Returns the Topology identifier of RapidPro.
	  /// </summary>
	  [LocalizableCategory("IDS_CATEGORY_COMMON", COMMON_RESOURCES_NAMESPACE, COMMON_RESOURCES_ASSEMBLY, 99000)]  
	  [LocalizableDisplayName("IDS_DISPLAY_NAME_Property_RapidProTopologyID", RESOURCES_NAMESPACE, RESOURCES_ASSEMBLY)]
	  [LocalizableDescription("IDS_DESCRIPTION_Property_RapidProTopologyID", RESOURCES_NAMESPACE, RESOURCES_ASSEMBLY)]
	  [SortOrder(99190)]
	  [HelpID(50413571)] // for IDH_TOPOLOGY_ID
	  public string TopologyIdentifier {
		get {
		  string id = "";
		  
		  // Disconnected: the grid gets the default text, automation gets a COMException. The
		  // device is only read while connected.
		  if (ConnectionState.ConnectionState_Disconnected == this.ConnectionState) {
		    if (false == AutomationFlag.IsAutomated) {
		      id = torneTec.PlatformObjects.Common.Resources.CommonResources.IDS_DEFAULT_VALUE;
		    }else {
		      throw new COMException(torneTec.PlatformObjects.Common.Resources.CommonResources.IDS_EXCEPTION_PROPERTY_NOT_AVAILABLE);
		    }
		  } else {
		    bool result = ReadTopologyID(out id);
            if (result == false) {
              throw new COMException(torneTec.PlatformObjects.Common.Resources.CommonResources.IDS_EXCEPT_PROP_READ_ERROR);
            }
          }
		  
		  return id;
		}
	  }
	  
	  /// <summary>
	  /// Returns the Routing identifier of RapidPro.
	  /// </summary>
	  [LocalizableCategory("IDS_CATEGORY_COMMON", COMMON_RESOURCES_NAMESPACE, COMMON_RESOURCES_ASSEMBLY, 99000)]  
	  [LocalizableDisplayName("IDS_DISPLAY_NAME_Property_RapidProRoutingID", RESOURCES_NAMESPACE, RESOURCES_ASSEMBLY)]
	  [LocalizableDescription("IDS_DESCRIPTION_Property_RapidProRoutingID", RESOURCES_NAMESPACE, RESOURCES_ASSEMBLY)]
	  [SortOrder(99189)]
	  [HelpID(50413572)] // for IDH_ROUTING_ID
	  public string RoutingIdentifier {
		get {
		  string id = "";
		  
		  // Same rule as TopologyIdentifier: default text for the grid, exception for automation,
		  // device read only while connected.
		  if (ConnectionState.ConnectionState_Disconnected == this.ConnectionState) {
		    if (false == AutomationFlag.IsAutomated) {
		      id = torneTec.PlatformObjects.Common.Resources.CommonResources.IDS_DEFAULT_VALUE;
		    }else {
		      throw new COMException(torneTec.PlatformObjects.Common.Resources.CommonResources.IDS_EXCEPTION_PROPERTY_NOT_AVAILABLE);
		    }
		  } else {
		    bool result = ReadRoutingID(out id);
            if (result == false) {
              throw new COMException(torneTec.PlatformObjects.Common.Resources.CommonResources.IDS_EXCEPT_PROP_READ_ERROR);
            }
          }
		  
		  return id;
		}
	  }

	  /// <summary>
	  /// Returns the routing state of RapidPro.
	  /// </summary>
	  [Browsable(false)]
	  public RapidProRoutingState RoutingState {
		get {
		  RapidProRoutingState state = RapidProRoutingState.Invalid;
		  
		  // A failed read throws instead of returning the Invalid default.
		  bool result = ReadRoutingState(out state);
          if (result == false) {
            throw new COMException(torneTec.PlatformObjects.Common.Resources.CommonResources.IDS_EXCEPT_PROP_READ_ERROR);
          }
		  
		  return state;
		}
	  }
	  
	  /// <summary>
	  /// Returns the routing state to be used in the Grid.
	  /// </summary>
	  [LocalizableCategory("IDS_CATEGORY_COMMON", COMMON_RESOURCES_NAMESPACE, COMMON_RESOURCES_ASSEMBLY, 99000)]  
	  [LocalizableDisplayName("IDS_DISPLAY_NAME_Property_RapidProRoutingState", RESOURCES_NAMESPACE, RESOURCES_ASSEMBLY)]
	  [LocalizableDescription("IDS_DESCRIPTION_Property_RapidProRoutingState", RESOURCES_NAMESPACE, RESOURCES_ASSEMBLY)]
	  [OwnerDrawCell(typeof (OwnerDrawLedCell))]
	  [SortOrder(99188)]
	  [HelpID(50413573)] // for IDH_STATEROUTING
	  public RapidProIORoutingStateLED RoutingStateForPropertyGrid {
		get {
		  return new RapidProIORoutingStateLED( this.RoutingState );
		}
	  }
	  
	  /// <summary>
      /// Gets the instance of the associated general settings.
      /// </summary>
      [TypeConverter(typeof(ExpandableObjectConverter))]
      [LocalizableCategory("IDS_CATEGORY_GENERAL_SETTINGS", GENERAL_SETTINGS_RESOURCES_NAMESPACE, GENERAL_SETTINGS_RESOURCES_ASSEMBLY, -10000)]
      [HelpID(1323)]
      public PmRapidProIOGeneralSettings GeneralSettings {
        get {
          return m_GeneralSettings;
        }
      }
      
      /// <summary>
      /// Gets an instance to select the measurement interface (hardware setting) for the platform extension.
      /// </summary>
      [Browsable(false)]
      public PmMeInterfaceSelection InterfaceSelection {
        get {
          // Each access refreshes the list of available interfaces before returning the shared
          // instance.
          return GetInterfaceSelection();
        }
      }

      /// <summary>
      /// Gets an instance to select the measurement interface (hardware setting) for the platform extension.
      /// </summary>
      [LocalizableDisplayName("IDS_DISPLAY_NAME_Property_RapidProInterfaceSelection", RESOURCES_NAMESPACE, RESOURCES_ASSEMBLY)]
      [LocalizableDescription("IDS_DESCRIPTION_Property_RapidProInterfaceSelection", RESOURCES_NAMESPACE, RESOURCES_ASSEMBLY)]
      [HelpID(50413574)]
      [Editor(typeof(DSMEInterfaceSelectionTypeEditor), typeof(UITypeEditor))]
      [DependencyInvokeBinding("ConnectionState", ConnectionState.ConnectionState_Disconnected)]
      [LocalizableCategory("IDS_CATEGORY_RapidProInterfaceSelection", RESOURCES_NAMESPACE, RESOURCES_ASSEMBLY, -1)]
      public PmMeInterfaceSelection InterfaceSelectionForPropertyGrid {
        // The dependency binding ties editing to a disconnected connection state; the getter also
        // refreshes the interface list.
        get {
          return GetInterfaceSelection();
        }
      }
	}
	#endregion

	#region Partial Methods
	public partial class RapidProIOPlatform {
	  /// <summary>
	  /// Resets the IO channels of the RapidPro platform.
	  /// </summary>
	  public void ResetIOChannels(){
	    // Resetting is refused while disconnected or while a measurement is running; both cases
	    // raise the same COMException before the device is touched.
	    if ( (ConnectionState.ConnectionState_Disconnected == this.ConnectionState) || (MeasurementState.MeasurementState_Measuring == this.MeasurementState)) {
	      throw new COMException(torneTec.PlatformObjects.ME.Resources.MeResources.IDS_EXCEPT_CannotResetIOChannels);
	    }
		
		// The reset needs the device to expose IRapidProIOPlatformBase; any other device type ends
		// in a NullReferenceException.
		torneTec.PlatformObjects.ME.IRapidProIOPlatformBase platform = this.Device as torneTec.PlatformObjects.ME.IRapidProIOPlatformBase;
		if ( platform != null ) {
			int result = 0;
	        result = platform.RapidProIOPlatformBase_ResetIOChannels();
	        // A nonzero code from the device is passed to HandleStack rather than thrown here;
	        // zero means success.
	        if (result != 0) {
	          HandleStack(result);
			}
		} else {
			throw new System.NullReferenceException();
		}
	  }
	}
	#endregion
}
