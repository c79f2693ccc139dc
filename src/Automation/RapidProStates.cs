namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// The hardware state of RapidPro.
    /// </summary>
    public enum RapidProState
    {
        NoValue,
        ecNotSupported,
        ecRunning
    }

    /// <summary>
    /// The IO state of RapidPro.
    /// </summary>
    public enum RapidProIOState
    {
        ShutDown,
        ecRIOUndefState,
        ecRIORunningState
    }

    /// <summary>
    /// The routing state of RapidPro.
    /// </summary>
    public enum RapidProRoutingState
    {
        Invalid,
        ecRIOUndefState,
        ecRIORunningState
    }
}
