/*
 * Flat query row pairing an employee with an optional linked user account, holding name,
 * organization, job, state fields and dates. It has only settable properties and no logic. UserId,
 * UserUniqueId and Sort are nullable, so an employee without a user or a sort value can still be
 * represented.
 */
using System;

namespace PelbeRex.Crm.Core.QueryEntities
{
    public class EmployeeUser
    {
        public int EmployeeId { get; set; }

        public int? UserId { get; set; }

        public string EmployeeNo { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string OrganizationName { get; set; }

        public string JobTitle { get; set; }

        public string EmployeeMode { get; set; }

        public string EmployeeState { get; set; }

        public DateTime Birthday { get; set; }

        public string BusyState { get; set; }

        public string EducationDegree { get; set; }

        public string HealthState { get; set; }

        public DateTime EntryDate { get; set; }

        /// <summary>
        /// Stored as given; nothing here derives it from Birthday.
        /// </summary>
        public int Age { get; set; }

        public Guid UniqueEmployeeId { get; set; }

        public byte DeletionStateCode { get; set; }

        public Guid? UserUniqueId { get; set; }

        public int? Sort { get; set; }
    }
}
