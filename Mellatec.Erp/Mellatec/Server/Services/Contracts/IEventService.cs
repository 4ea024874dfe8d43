namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// The event log service, reached from the staff-account tabs for a user's log page.
    /// </summary>
    public interface IEventService
    {
        /// <summary>
        /// Address of the event pages, ending with "/", which "Events/UserEvents.aspx" is appended to.
        /// </summary>
        string RootPath { get; }
    }
}
