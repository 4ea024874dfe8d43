using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A module of an application.
    /// </summary>
    [Serializable]
    public class ApplicationModule
    {
        public int ModuleId { get; set; }

        public string ModuleName { get; set; }

        public Guid UniqueId { get; set; }
    }
}
