namespace Mellatec.Api.Enums.EndParcel
{
    /// <summary>
    /// The kind of a Pinduoduo exception that PopParcelManage.PopMakeUpTask sends again; the values are chosen here (nothing
    /// tells them): 1 a stock-out order's outbound notice, 2 a box's track.
    /// </summary>
    public enum PopExceptionType
    {
        OutNotice = 1,
        Track = 2
    }
}
