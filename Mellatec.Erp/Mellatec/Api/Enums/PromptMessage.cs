namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The prompts of the orders module (the code's last part): OrderNotExsits, the order does not exist or is
    /// not the customer's, is 51, as CancelCustomerOrder's 400.177.51.
    /// </summary>
    public enum PromptMessage
    {
        OrderNotExsits = 51
    }
}
