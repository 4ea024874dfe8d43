/*
 * Pairs an account number with an account ID, both as strings.
 */
namespace PelbeRex.Finance.Core
{
    public class GroupAccountID
    {
        public string AccountNo { get; set; }
        public string AccountID { get; set; }
    }
}
