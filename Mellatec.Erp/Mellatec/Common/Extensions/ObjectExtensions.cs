namespace Mellatec.Common.Extensions
{
    /// <summary>
    /// Null checks written as calls on the value (a worker's "if (settings.IsNotNull())").
    /// </summary>
    public static class ObjectExtensions
    {
        public static bool IsNotNull(this object value)
        {
            return value != null;
        }
    }
}
