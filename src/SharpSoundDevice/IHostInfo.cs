namespace SharpSoundDevice
{
    /// <summary>
    /// The host-info object that the bridge hands to a plug-in. HostInfoClass implements it.
    /// </summary>
    public interface IHostInfo
    {
    }
}
