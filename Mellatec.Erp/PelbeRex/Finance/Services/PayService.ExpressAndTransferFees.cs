using System;
using System.Linq;
using System.Threading.Tasks;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Finance.Contracts;
using Mellatec.Server.Services.DTO.Finance;
using PelbeRex.Finance.ServicesBLL;

namespace PelbeRex.Finance.Services
{
    public partial class PayService : IPayService
    {
        /// <summary>
        /// 支付快递单费用: debits the express order's fee from the customer's balance in its currency, as
        /// PayInterFreight does, and records the order paid (PayOn, a payment record tied to the balance row).
        /// A locked customer, an unknown or paid order or a balance short of the fee is refused with its reason.
        /// </summary>
        public Task<BaseResponse> DealPayExpressFee(BussinessFinanceAmountsExpressPayDTO dto)
        {
            using (ErpEntities db = new ErpEntities())
            {
                var customer = db.Customers.FirstOrDefault(p => p.CustomerId == dto.CustomerId);
                var express = db.BusinessExpresses.FirstOrDefault(p => p.ExpressId == dto.ExpressId && p.CustomerId == dto.CustomerId);
                string refusal = CheckPayment(db, customer, dto.CustomerId, dto.CurrencyCode, dto.PayAmount);
                if (refusal == null && express == null)
                {
                    refusal = "快递单不存在:" + dto.ExpressNo;
                }
                else if (refusal == null && express.PayOn != null)
                {
                    refusal = "快递单已支付:" + dto.ExpressNo;
                }
                if (refusal != null)
                {
                    return Task.FromResult(new BaseResponse { State = false, Message = refusal });
                }
                var detail = Debit(db, dto.WebsiteId, customer, dto.CurrencyCode, dto.PayAmount, dto.ExchangeRate, dto.PayAmountRMB, express.ExpressNo, null);
                var now = DateTime.Now;
                express.PayOn = now;
                express.PayByName = customer.CustomerName;
                db.ExpressPaymentRecords.AddObject(new ExpressPaymentRecord
                {
                    UniqueId = Guid.NewGuid(),
                    ExpressId = express.ExpressId,
                    Amount = dto.PayAmount,
                    CurrencyCode = dto.CurrencyCode,
                    PayCustomerId = customer.CustomerId,
                    IsAgent = false,
                    CreatedOn = now,
                    CreatedByName = customer.CustomerName,
                    StatuId = 1,
                    PaymentTypeId = 1,
                    PayById = customer.CustomerId,
                    PayByName = customer.CustomerName,
                    PayOn = now,
                    ChargeUniqueId = detail.UniqueId
                });
                db.SaveChanges();
                return Task.FromResult(new BaseResponse { State = true, Message = detail.SerialNo });
            }
        }

        /// <summary>
        /// 转运预付款支付: debits a transfer package's prepaid fee from the customer's balance in its currency, the
        /// balance row naming the package (its express and box numbers). A locked customer, an unknown package or a
        /// balance short of the fee is refused with its reason.
        /// </summary>
        public Task<BaseResponse> DealPayTransferFee(PayTransferDTO dto)
        {
            using (ErpEntities db = new ErpEntities())
            {
                var customer = db.Customers.FirstOrDefault(p => p.CustomerId == dto.CustomerId);
                var package = db.TransportPackages.FirstOrDefault(p => p.UniqueId == dto.PackageId && p.CustomerId == dto.CustomerId);
                string refusal = CheckPayment(db, customer, dto.CustomerId, dto.CurrencyCode, dto.PayAmount);
                if (refusal == null && package == null)
                {
                    refusal = "转运包裹不存在:" + dto.PackageId;
                }
                if (refusal != null)
                {
                    return Task.FromResult(new BaseResponse { State = false, Message = refusal });
                }
                var detail = Debit(db, dto.WebsiteId, customer, dto.CurrencyCode, dto.PayAmount, dto.ExchangeRate, dto.PayAmountRMB, package.ExpressNo, package.BoxSerialNo);
                db.SaveChanges();
                return Task.FromResult(new BaseResponse { State = true, Message = detail.SerialNo });
            }
        }

        /// <summary>
        /// Why the customer can't pay the amount from the balance of the currency, or null when it can.
        /// </summary>
        private static string CheckPayment(ErpEntities db, Customer customer, long customerId, string currencyCode, decimal amount)
        {
            if (customer == null)
            {
                return "客户不存在:" + customerId;
            }
            if (customer.IsLock)
            {
                return "客户已锁定:" + customer.CustomerCode;
            }
            if (amount <= 0)
            {
                return "支付金额无效:" + amount;
            }
            if (Balance(db, customerId, currencyCode) < amount)
            {
                return "余额不足:" + currencyCode + " " + amount;
            }
            return null;
        }

        private static decimal Balance(ErpEntities db, long customerId, string currencyCode)
        {
            return db.BalanceDetails.Where(b => b.CustomerId == customerId && b.CurrencyCode == currencyCode)
                .Select(b => (decimal?)(b.Income - b.Pay)).Sum() ?? 0;
        }

        private static BalanceDetail Debit(ErpEntities db, int websiteId, Customer customer, string currencyCode, decimal amount, decimal rate, decimal amountRmb, string orderNo, string boxNo)
        {
            decimal balance = Balance(db, customer.CustomerId, currencyCode);
            BalanceDetail detail = BalanceDetailsBLL.SetBalanceDetail(websiteId, customer.CustomerId, customer.CustomerName, 0, 0, (byte)PaymentModes.TransportFreight, amount, balance - amount, currencyCode, orderNo, "", boxNo, null, DB.GetSequenceNo<string>("BalanceDetails", "SerialNo"), rate, amountRmb);
            db.BalanceDetails.AddObject(detail);
            return detail;
        }
    }
}
