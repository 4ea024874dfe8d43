using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// An employee of a sales organization.
    /// </summary>
    [Serializable]
    public class Employee
    {
        public int EmployeeID { get; set; }

        public string EmployeeNo { get; set; }
    }
}
