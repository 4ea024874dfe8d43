/*
 * Serves the activity-list query of the activity service contract by passing the page index, page
 * size, open flag and language unchanged to ActivityBLL.GetActivityList and returning its list as
 * is.
 */
using System.Collections.Generic;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.Coupons;
using Mellatec.Coupons.Core;

namespace Mellatec.Coupons.Services
{
    public class ActivityService : Mellatec.Server.Services.Contracts.IActivityService
    {
        /*********************************************************
         * 
         *获取活动信息
         * ******************************************************/
        public List<Mellatec.Api.Domain.Activity> GetActivityList(int PageIndex, int PageSize, bool IsOpen, string Language)
        {
            return ActivityBLL.GetActivityList(PageIndex, PageSize, IsOpen, Language);
        }
    }
}
