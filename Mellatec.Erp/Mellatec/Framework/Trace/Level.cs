namespace Mellatec.Framework.Trace
{
    /// <summary>
    /// The weight of a logged operation (Mellatec.Trace.ServerSide.Instance.Info).
    /// </summary>
    public enum Level
    {
        Info,
        A,
        Medium,
        高,
        Error
    }
}
