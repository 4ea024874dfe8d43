/*
 * Plain data shape for one help-center article as returned to API callers.
 */
using System;

namespace PelbeRex.CustomerAPI.BLL
{
    public class Article_BLL
    {
        public string Title { get; set; }

        public string Content { get; set; }

        public Guid UniqueId { get; set; }
        
        public string CoverImageUrl { get; set; }
    }
}
