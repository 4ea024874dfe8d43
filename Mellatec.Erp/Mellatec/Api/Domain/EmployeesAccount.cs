using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// An employee as a salesman customers are referred by: the number customers give and the
    /// name and job title.
    /// </summary>
    [Serializable]
    public class EmployeesAccount
    {
        public long EmployeeId { get; set; }

        public string EmployeeNo { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public int JoTitleId { get; set; }
    }
}
