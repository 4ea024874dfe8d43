/*
 * Declares an empty serializable class that carries no data at all.
 */
using System;

namespace Mellatec.Api.Domain
{
    [Serializable]
    public class TransitTimeExplanation
    {
    }
}
