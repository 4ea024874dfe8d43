using System.Collections.Generic;
using System.Linq;
using Mellatec.Api.Response.Comment;

namespace PelbeRex.OrdersApi.Core
{
    public partial class CommentManage
    {
        /// <summary>
        /// The dimensions an order of the source is rated on, named in the language asked (CN, EN, else the local name) and
        /// in their order, as GetOrdeerDimensions names them; null when the source has none.
        /// </summary>
        /// <param name="sourceId"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        private List<SourceDimension> GetCommentDimensions(byte sourceId, string language)
        {
            var dims = GetCommentDimensions(sourceId);
            if (dims == null)
            {
                return null;
            }
            return dims.OrderBy(p => p.Sort).Select(p => new SourceDimension()
            {
                DimensionId = p.Id,
                DimensionName = (language.ToUpper() == "CN") ? p.DimensionCnName : (language.ToUpper() == "EN") ? p.DimensionEnName : p.DimensionName,
                Sort = p.Sort,
                MaxRating = p.MaxRating
            }).ToList();
        }
    }
}
