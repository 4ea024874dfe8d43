namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The groups the messages are filed under, the middle part of an error's code.
    /// </summary>
    public static class GlobalEnumDefine
    {
        /// <summary>
        /// The modules that own messages: the finance and commodity modules. The numbers are this
        /// code's own.
        /// </summary>
        public enum I18NTypes
        {
            Owner_Finance = 1,
            Owner_Commodity = 2
        }
    }
}
