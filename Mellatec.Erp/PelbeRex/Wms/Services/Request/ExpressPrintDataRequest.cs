using System;
using Mellatec.Api.Response.Express;

namespace PelbeRex.Wms.Services.Request
{
    /// <summary>
    /// A local express's waybill print data (ExpressService.GetLocalExpressPrintData): the print data of 025's ExpresseCodManage
    /// (ExpressPrintDto), and whether it was found, with the reason when not.
    /// </summary>
    [Serializable]
    public class ExpressPrintDataRequest : ExpressPrintDto
    {
        public bool IsSuccess { get; set; }

        public string Message { get; set; }
    }
}
