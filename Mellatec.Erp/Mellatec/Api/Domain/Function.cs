using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A function of an application module.
    /// </summary>
    [Serializable]
    public class Function
    {
        public int FunctionId { get; set; }

        public string FunctionName { get; set; }

        public Guid UniqueId { get; set; }
    }
}
