namespace PelbeRex.CustomerAPI.BLL
{
    /// <summary>
    /// The channel a customer signs in through. Its upper-case name is the ChannelType of the
    /// session settings (SessionConfigs) that give the channel's session hours; the app's is the
    /// default.
    /// </summary>
    public enum LoginChannel
    {
        APP = 1,
        PC = 2,
        H5 = 3
    }
}
