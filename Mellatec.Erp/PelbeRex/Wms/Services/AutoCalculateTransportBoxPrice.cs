/*
 * Defines a scheduled worker whose run window defaults to 08:00–22:00 with an hourly interval; a
 * stored setting replaces these values when one exists. The file also holds a private weight-tier
 * price helper and two data classes made only of properties.
 */
using Mellatec.Server.Services.Contracts;
using PelbeRex.Wms.Core;
using System;
using System.ComponentModel;
using Mellatec;
using Mellatec.Api.Domain;
using static Mellatec.Api.Domain.AsyncWorkerSetting;

namespace PelbeRex.Wms.Services
{
    public class AutoCalculateTransportBoxPrice : IAsyncWorker
    {
        BackgroundWorker _bw = null;

        public TimeSpan EndTime { get; set; }

        public TimeSpan FromTime { get; set; }

        public int IntevalSecondes { get; set; }

        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        public string Description
        {
            get { throw new NotImplementedException(); }
        }

        public string GroupName
        {
            get { throw new NotImplementedException(); }
        }

        public string Name
        {
            get { return "二次收费"; }
        }


        public AutoCalculateTransportBoxPrice()
        {
            // These defaults apply only when no stored setting is found. The lookup key is the
            // same AutoCalculateTransportBoxPrice worker type that
            // AutoCalculateJALRIVIATransportBoxPrice uses.
            int fromHour = 8;
            int fromMinute = 0;
            int fromSecond = 0;
            int endHour = 22;
            int endMinute = 0;
            int endSecond = 0;
            int intevalSecondes = 3600;
            Mellatec.Api.Domain.AsyncWorkerSetting asyncWorkerSetting = PublicMethod.GetAsyncWorker((byte)AsyncWorkerType.AutoCalculateTransportBoxPrice);
            if (asyncWorkerSetting != null)
            {
                fromHour = asyncWorkerSetting.FromHour;
                fromMinute = asyncWorkerSetting.FromMinute;
                fromSecond = asyncWorkerSetting.FromSecond;
                endHour = asyncWorkerSetting.EndHour;
                endMinute = asyncWorkerSetting.EndMinute;
                endSecond = asyncWorkerSetting.EndSecond;
                intevalSecondes = asyncWorkerSetting.Interval;
            }
            FromTime = new TimeSpan(fromHour, fromMinute, fromSecond);
            EndTime = new TimeSpan(endHour, endMinute, endSecond);
            IntevalSecondes = intevalSecondes;
        }

        /// <summary>
        /// Maps a weight to a stepped price, with each upper bound inclusive: up to 3 gives 2, up
        /// to 5 gives 3, up to 10 gives 3.5, up to 15 gives 4, up to 20 gives 4.75, up to 30 gives
        /// 7, and anything heavier gives 10. For example 5 returns 3 and 5.01 returns 3.5; zero or
        /// negative weights fall into the first tier.
        /// </summary>
        private decimal GetNativeAbroadCost(decimal weight)
        {
            decimal money = new decimal(2);
            if (weight <= new decimal(3))
            {
                money = new decimal(2);
            }
            else if (weight > new decimal(3) && weight <= new decimal(5))
            {
                money = new decimal(3);
            }
            else if (weight > new decimal(5) && weight <= new decimal(10))
            {
                // The fractional tiers use new decimal(double). Because 3.5 and 4.75 are exactly
                // representable as doubles, they convert without rounding.
                money = new decimal(3.5);
            }
            else if (weight > new decimal(10) && weight <= new decimal(15))
            {
                money = new decimal(4);
            }
            else if (weight > new decimal(15) && weight <= new decimal(20))
            {
                money = new decimal(4.75);
            }
            else if (weight > new decimal(20) && weight <= new decimal(30))
            {
                money = new decimal(7);
            }
            else
            {
                money = new decimal(10);
            }
            return money;
        }
    }

    public class OrderItem
    {
        public int quantity { get; set; }
        public decimal weight { get; set; }
        public decimal volume { get; set; }
        public Nullable<byte> freightytpe { get; set; }
    }

    public class BoxList
    {
        public decimal weight { get; set; }
        public decimal newWeight { get; set; }
        public decimal volume { get; set; }
        public decimal newVolume { get; set; }
        public string boxSerialNo { get; set; }
    }


}
