namespace ZalvaVik.DependencyServices
{
    /// <summary>
    /// Version string is read from the native platform, not the shared project.
    /// </summary>
    public interface IAppVersionProvider
    {
        //For Getting the AppVersion from the Platform.
        string AppVersion();
    }
}
