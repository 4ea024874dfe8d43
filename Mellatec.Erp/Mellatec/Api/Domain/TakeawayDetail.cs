using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// How a takeaway order's delivery goes, as its detail shows it.
    /// </summary>
    [Serializable]
    public class TakeawayDetail
    {
    }
}
