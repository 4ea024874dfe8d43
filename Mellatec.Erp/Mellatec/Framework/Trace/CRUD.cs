namespace Mellatec.Framework.Trace
{
    /// <summary>
    /// The kind of change a logged operation made (Mellatec.Trace.ServerSide.Instance.Info).
    /// </summary>
    public enum CRUD
    {
        Other,
        C,
        Update,
        Delete
    }
}
