namespace Mellatec.Server.Services.DTO.Finance
{
    /// <summary>
    /// How a payment went: State true when it was made, else false with the reason in Message.
    /// </summary>
    public class BaseResponse
    {
        public bool State { get; set; }

        public string Message { get; set; }
    }
}
