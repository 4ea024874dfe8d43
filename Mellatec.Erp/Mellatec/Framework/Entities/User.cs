using System;
using System.Collections.Generic;
using Mellatec.Api.Domain;

namespace Mellatec.Framework.Entities
{
    /// <summary>
    /// The signed-in user a session key stands for in the shared cache: a staff user or, with
    /// AuthType "Customer", a customer, with the rights it holds and the warehouse a staff user works at.
    /// </summary>
    [Serializable]
    public class User
    {
        public int UserId { get; set; }

        public string AuthType { get; set; }

        public bool IsAuthenticated { get; set; }

        public Guid SessionKey { get; set; }

        public string LoginName { get; set; }

        public string Email { get; set; }

        public string Mobile { get; set; }

        public string NativeName { get; set; }

        public string EnName { get; set; }

        public string EmployeeNo { get; set; }

        public string Language { get; set; }

        public string Culture { get; set; }

        public List<int> Rights { get; set; }

        public int? WarehouseTypeId { get; set; }

        /// <summary>
        /// The warehouse the staff user works in (the passport's User2Warehouses row marked IsWorkingWare).
        /// </summary>
        public int? WorkingWarehouseId { get; set; }

        public string OutCustomerId { get; set; }

        public long LoginAccountId { get; set; }

        public Customer Customer { get; set; }

        /// <summary>
        /// Whether the user's roles hold the right of this code in the site.
        /// </summary>
        public bool HasRight(int rightCode)
        {
            return Rights != null && Rights.Contains(rightCode);
        }
    }
}
