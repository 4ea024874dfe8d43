using System;

namespace PelbeRex.CustomerAPI.BLL
{
    /// <summary>
    /// 帮助中心的文章目录，实际上借用的CMS的站点目录
    /// </summary>
    public class ArticleCatalogue_BLL
    {
        /// <summary>
        /// 目录名称
        /// </summary>
        public string CatalogueName { get; set; }

        /// <summary>
        /// 简介
        /// </summary>
        public string SimpleIntroduce { get; set; }

        /// <summary>
        /// 目录唯一Id
        /// </summary>
        public Guid UniqueId { get; set; }

        /// <summary>
        /// 封面图
        /// </summary>
        public string CoverImageUrl { get; set; }
    }
}
