namespace PelbeRex.Wms.Enums
{
    /// <summary>
    /// The kind of a line of a box's packing list (PackingOrder.OrderSort): the code names only the
    /// parcels' goods lines, numbered 1 here.
    /// </summary>
    public enum OrderSort
    {
        Packages = 1
    }
}
