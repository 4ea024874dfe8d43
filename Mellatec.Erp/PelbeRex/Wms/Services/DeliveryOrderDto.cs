/*
 * Pairs an express package creation payload with a box item in one object.
 */
using PelbeRex.Wms.Core.Domain;
using Mellatec.Api.Eto;

namespace PelbeRex.Wms.Services;


public class DeliveryOrderDto
{
    public CreateExpressPackageEto CreateExpressPackage { get; set; }
    public TranBoxItem BoxItem { get; set; }
}
