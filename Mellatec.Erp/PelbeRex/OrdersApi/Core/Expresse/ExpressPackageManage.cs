/*
 * Reads package templates, lists a customer's package openings, shows the usage details of one
 * opening, and opens a new package for a customer. Each public method creates and disposes its own
 * ErpEntities context. The only state shared across calls is the pay service, resolved once per
 * instance. Opening a package runs checks in a set order before anything is staged: the customer
 * exists, the template statuses are synced, the template exists with a positive amount, and the
 * one-time trial rule holds. Only after all of these pass are the wallet charge and the open
 * record staged and saved.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Mellatec.Api;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response.Express;
using Mellatec.Data.SqlClient;
using Mellatec.Finance.Contracts;
using Mellatec.Trace.ServerSide;
using Mellatec.Utilities;
using PelbeRex.Wms.Core;

namespace PelbeRex.OrdersApi.Core.Expresse
{
    /// <summary>
    /// 客户体验金方案+套餐管理
    /// </summary>
    public class ExpressPackageManage
    {
        /// <summary>
        /// Resolved from the kernel when the instance is constructed and reused by every
        /// OpenCustomerPackage call on that instance.
        /// </summary>
        private readonly IPayService _payService = Mellatec.Kernel.GetService<IPayService>();

        /// <summary>
        /// 获取套餐模板列表
        /// </summary>
        /// <returns></returns>
        public List<Mellatec.Api.Response.Express.ExpressPackageTemplate> GetPackageTemplates()
        {
            using (var cm = new ErpEntities())
            {
                // Returns every template, newest CreatedOn first, with no filter or paging.
                var list = cm.ExpressPackageTemplates.OrderByDescending(x => x.CreatedOn)
                    .Select(x => new Mellatec.Api.Response.Express.ExpressPackageTemplate()
                    {
                        UniqueId = x.UniqueId, PackageName = x.PackageName, PackageAmount = x.PackageAmount,
                        PackageQuota = x.PackageQuota, PackageType = x.PackageType, UseScope = x.UseScope,
                        ValidityDays = x.ValidityDays, CreatedOn = x.CreatedOn, Remark = x.Remark
                    }).ToList();
                return list;
            }
        }

        /// <summary>
        /// 获取套餐开通记录列表
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="customerCode"></param>
        /// <param name="startOnFrom"></param>
        /// <param name="startOnTo"></param>
        /// <param name="page_index"></param>
        /// <param name="page_size"></param>
        public CustomerPackageOpenResponse GetCustomerPackageOpenList(long customerId, string customerCode, DateTime? startOnFrom, DateTime? startOnTo, int page_index, int page_size)
        {
            using (var cm = new ErpEntities())
            {
                // The customerId filter always applies. The optional filters below only narrow the
                // result further, and both date bounds are inclusive and compare CreatedOn.
                var query = cm.CustomerAndExpressTemplates.Where(x => x.CustomerId == customerId);
                if (!string.IsNullOrEmpty(customerCode))
                {
                    query = query.Where(x => x.CustomerCode == customerCode);
                }
                if (startOnFrom.HasValue)
                {
                    query = query.Where(x => x.CreatedOn >= startOnFrom.Value);
                }
                if (startOnTo.HasValue)
                {
                    query = query.Where(x => x.CreatedOn <= startOnTo.Value);
                }
                var result = new CustomerPackageOpenResponse();
                // Counted before Skip/Take, so the total covers all matching rows, not just the
                // current page.
                result.TotalRecordsCount = query.Count();
                // Page numbers start at 1. For example, page_index 3 with page_size 20 skips 40
                // rows and returns rows 41–60 in descending CreatedOn order.
                result.Data = query.OrderByDescending(x => x.CreatedOn)
                    .Select(x => new CustomerPackageOpen()
                    {
                        UniqueId = x.UniqueId, CustomerCode = x.CustomerCode, PackageName = x.PackageName,
                        PackageAmount = x.PackageAmount, PackageQuota = x.PackageQuota, UsedQuota = x.UsedQuota,
                        CreatedOn = x.CreatedOn, StartOn = x.StartOn, EndOn = x.EndOn, Status = x.Status,
                        PayStatus = x.PayStatus, PayOn = x.PayOn, PayBy = x.PayBy
                    })
                    .Skip((page_index - 1) * page_size).Take(page_size).ToList();
                return result;
            }
        }

        /// <summary>
        /// 获取套餐使用明细（面单使用）
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="templateUniqueId"></param>
        public CustomerPackageUsageResponse GetPackageUsageDetail(long customerId, Guid templateUniqueId)
        {
            using (var cm = new ErpEntities())
            {
                // Matching on both the record id and customerId means an id that belongs to
                // another customer is treated the same as a missing one.
                var record = cm.CustomerAndExpressTemplates.Where(x => x.UniqueId == templateUniqueId && x.CustomerId == customerId).Select(x => new CustomerPackageUsageResponse()
                {
                    UniqueId = x.UniqueId, CustomerCode = x.CustomerCode, PackageName = x.PackageName,
                    PackageAmount = x.PackageAmount, PackageQuota = x.PackageQuota, UsedQuota = x.UsedQuota,
                    CreatedOn = x.CreatedOn, StartOn = x.StartOn, EndOn = x.EndOn, Status = x.Status,
                    PayStatus = x.PayStatus, PayOn = x.PayOn, PayBy = x.PayBy, Remark = x.Remark
                }).FirstOrDefault();

                if (record == null)
                {
                    throw new Exception("未找到套餐开通记录");
                }

                // Details are selected by the template record id only. Ownership was already
                // checked above. With no OrderBy, their order is not fixed by this query.
                record.Details = cm.CustomerAndExpressTemplateDetails.Where(x => x.TemplateUniqueId == templateUniqueId)
                    .Select(x => new CustomerPackageUsageDetail()
                    {
                        UniqueId = x.UniqueId, ExpressNo = x.ExpressNo, CreatedOn = x.CreatedOn,
                        IsDeducted = x.IsDeducted, DeductOn = x.DeductOn
                    }).ToList();
                return record;
            }
        }

        /// <summary>
        /// 客户开通套餐（扣费写入dsp_sales_allocation）
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="customerName"></param>
        /// <param name="packageTemplateId"></param>
        /// <param name="language"></param>
        /// <param name="remark"></param>
        public void OpenCustomerPackage(long customerId, string customerName, int packageTemplateId, string language, string remark)
        {
            // This first timestamp is used only for the status sync. The record's own times are
            // taken again after the charge is staged.
            var now = DateTime.Now;
            using (var cm = new ErpEntities())
            {
                var customer = cm.Customers.FirstOrDefault(x => x.CustomerId == customerId);
                if (customer == null)
                {
                    throw new Exception("未找到客户信息");
                }

                // 同步当前客户套餐模板的过期状态
                CustomerPackageTemplateService.SyncTemplateStatus(cm, customerId, now);

                // packageTemplateId is an int matched against the template's UniqueId, which is
                // also copied to PackageTemplateId on the record.
                var packageTemplate = cm.ExpressPackageTemplates.Where(x => x.UniqueId == packageTemplateId).FirstOrDefault();
                if (packageTemplate == null)
                {
                    throw new Exception("未找到套餐模板");
                }
                // Rejects zero or negative amounts before any charge is staged.
                if (packageTemplate.PackageAmount <= 0)
                {
                    throw new Exception("套餐金额必须大于0，才能进行电子钱包扣费");
                }

                // Type 1 is the kind the error message calls a trial card, and it is limited to
                // one per customer.
                if (packageTemplate.PackageType == 1)
                {
                    // Counts every earlier record of type 1 for the customer, whatever its status,
                    // so even an expired trial blocks a new one.
                    var hasTrial = cm.CustomerAndExpressTemplates.Any(x => x.CustomerId == customerId && x.PackageType == 1);
                    if (hasTrial)
                    {
                        throw new Exception("体验卡每个客户只能申请一次，该客户已申请过体验卡");
                    }
                }

                // The charge and the open record are staged on the same context and stored by the
                // one SaveChanges below, in one transaction, so neither is kept without the other.
                _payService.PayInterFreight(cm, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerCode, customer.CustomerName, 0, 0, 0,
                    packageTemplate.PackageAmount, customer.DefaultCurrencyCode, 1, null, null, language, customer.CustomerId, customer.CustomerName)
                    .Remark = $"客户套餐开通扣费：{packageTemplate.PackageName}";
                // Refreshed so that StartOn, PayOn, CreatedOn and ModifiedOn all share one instant
                // taken after the charge was staged.
                now = DateTime.Now;
                // EndOn is StartOn plus ValidityDays; for example, a start at 10:00 with 30 days
                // ends at 10:00 thirty days later. UsedQuota starts at 0. The payer and creator
                // fall back to the customer's own name when customerName is null. A blank remark
                // is stored as null.
                var openRecord = new CustomerAndExpressTemplate()
                {
                    UniqueId = Guid.NewGuid(), CustomerId = customerId, CustomerCode = customer.CustomerCode,
                    PackageTemplateId = packageTemplate.UniqueId, PackageName = packageTemplate.PackageName,
                    PackageAmount = packageTemplate.PackageAmount, PackageQuota = (int)packageTemplate.PackageQuota,
                    PackageType = packageTemplate.PackageType, UsedQuota = 0, StartOn = now,
                    EndOn = now.AddDays(packageTemplate.ValidityDays), Status = 1, PayStatus = 1, PayOn = now,
                    PayBy = customerName ?? customer.CustomerName, CloseOn = null, CloseBy = null, CreatedOn = now,
                    CreatedBy = customerName ?? customer.CustomerName, ModifiedOn = now, ModifiedBy = customerName ?? customer.CustomerName,
                    Remark = string.IsNullOrWhiteSpace(remark) ? null : remark
                };
                cm.CustomerAndExpressTemplates.AddObject(openRecord);
                // SaveChanges returns the number of entries written, so zero means nothing was
                // stored and the call fails with an exception.
                if (cm.SaveChanges() <= 0)
                {
                    throw new Exception("套餐开通记录保存失败");
                }
            }
        }
    }
}
