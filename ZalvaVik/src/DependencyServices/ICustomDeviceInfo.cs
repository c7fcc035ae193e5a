namespace ZalvaVik.DependencyServices
{
    //Interface to get Device Info.
    public interface ICustomDeviceInfo
    {
        /// <summary>
        /// Device identifier supplied by the platform implementation.
        /// </summary>
        string GetUniqueIdentifier();
    }
}
