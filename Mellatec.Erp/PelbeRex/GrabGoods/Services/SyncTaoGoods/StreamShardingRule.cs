/*
 * Picks which crawl source is in effect right now. It uses a rule list cached under APICawlerRules
 * and keys the choice by the current second modulo 10.
 */
using Mellatec;
using Mellatec.Server.Services.Contracts;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelbeRex.GrabGoods.Services.SyncTaoGoods
{
    //采集源规则清单
    public class StreamShardingRule
    {
        List<APICawlerRule> _rules;

        private enum CawlerType
        {
            DORNEVEL = 1,
            Cawler = 2
        }

        public StreamShardingRule()
        {
            // Loaded once per instance, so later cache updates are not seen. A missing cache entry
            // leaves _rules null.
            _rules = (Kernel.GetService<ICenterCacheService>().GetObject<List<APICawlerRule>>("APICawlerRules"));
        }

        /// <summary>
        /// 淘宝采集源是否正常
        /// </summary>
        /// <returns></returns>
        public bool TamllAPIRuleIsOK()
        {
            // At 14:05:37 this is 7, so the rule with Second 7 decides. A null list or no matching
            // rule gives false.
            int currentSecond = DateTime.Now.Second % 10;
            var rule = _rules?.FirstOrDefault(p => p.Second == currentSecond);
            if (rule?.CawlerType == CawlerType.DORNEVEL)
            {
                return true;
            }
            return false;
        }

        class APICawlerRule
        {
            /// <summary>
            /// 采集类型
            /// </summary>
            public CawlerType CawlerType { get; set; }
            /// <summary>
            /// timeRole.second%10
            /// </summary>
            public int Second { get; set; }
        }
    }


}
