using System;

namespace Mellatec.Api.Eto
{
    /// <summary>
    /// A message to the fee service's queue: what sent it (SourceType, the name of its step), the kind of step
    /// (StatusNodeType, a CreateFeeServiceStatusNodeEnums value) and its value.
    /// </summary>
    [Serializable]
    public class CreateFeeServiceEto
    {
        public string SourceType { get; set; }

        public byte StatusNodeType { get; set; }

        public CreateFeeServiceStatusNodeValueObjectEto StatusNodeValue { get; set; }

        public DateTime CreatedOn { get; set; }
    }
}
