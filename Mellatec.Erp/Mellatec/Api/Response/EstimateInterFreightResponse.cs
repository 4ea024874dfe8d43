/*
 * Adds no members to MellatecResponse, so an estimate reply carries only what that base class
 * holds.
 */
using System;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class EstimateInterFreightResponse : MellatecResponse
    {
    }
}
