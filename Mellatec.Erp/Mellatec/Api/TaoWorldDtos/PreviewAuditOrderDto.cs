/*
 * Carries the fee items of an audit preview as one list, null until assigned.
 */
using System.Collections.Generic;

namespace Mellatec.Api.TaoWorldDtos
{
    public class PreviewAuditOrderDto
    {
        public List<PreviewAuditOrderItem> FeeItems { get; set; }
    }
}
