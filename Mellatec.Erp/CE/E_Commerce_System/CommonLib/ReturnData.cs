using Mellatec;

namespace CE.E_Commerce_System.CommonLib
{
    /// <summary>
    /// A call's outcome (its ResultCode number), handed back as the Orders API's MellatecResponse.
    /// </summary>
    public class ReturnData
    {
        public int ReturnCode { get; set; }

        public string Message { get; set; }

        public MellatecResponse toMellatecResponse()
        {
            return new MellatecResponse
            {
                ErrCode = ReturnCode.ToString(),
                Message = Message ?? (ReturnCode == (int)ResultCode.Success ? "Success" : ResultCode.Failed.ToString())
            };
        }
    }
}
