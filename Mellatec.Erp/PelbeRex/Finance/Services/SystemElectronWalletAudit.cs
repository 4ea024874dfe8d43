/*
 * Runs as a scheduled background job that audits wallet balance records. Each unaudited record is
 * checked once: later copies of it are marked as duplicates (201), and its stored balance is
 * compared with a running sum of the customer's income minus payments (200 when equal, 202 when
 * not). A second pass then rechecks records flagged 202 in the last hour. Progress goes to the
 * BackgroundWorker passed to Run, so Run must be given it before anything else reports.
 */
namespace PelbeRex.Finance.Services;

using System;
using System.ComponentModel;
using System.Linq;

using Mellatec.Api.Domain.ThirdPartyPayment;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;

/// <summary>
/// Holds a status code, a description and a WingNotifyBody result as plain settable properties.
/// </summary>
public class newJson
{
    public string status_code { get; set; }
    public string description { get; set; }
    public WingNotifyBody result { get; set; }
}

/// <summary>
/// Same shape as newJson, except it has a tran_id where newJson has status_code.
/// </summary>
public class AbaJson
{
    public string tran_id { get; set; }
    public string description { get; set; }
    public WingNotifyBody result { get; set; }
}

/// <summary>
/// 电子钱包查账
/// </summary>
public class SystemElectronWalletAudit : IAsyncWorker
{
    private BackgroundWorker bw;

    public string Description => this.Name;

    public BackgroundWorker BackgroundWorker => this.bw;

    public TimeSpan EndTime => new TimeSpan(23, 30, 00);

    public TimeSpan FromTime => new TimeSpan(8, 30, 00);

    public string GroupName => string.Empty;

    /// <summary>
    /// 3600 seconds is one hour, which matches the one-hour window used by the second pass in Run.
    /// </summary>
    public int IntevalSecondes => 3600;

    public string Name => "电子钱包查账";

    public void Run(BackgroundWorker bw)
    {
        this.bw = bw;
        var repCount = 0;
        this.bw.ReportProgress(5, "电子钱包查账准备中。。。");

        using var entity = new ErpEntities();
        // Taken once at the start of the run, so the second pass covers records created up to one
        // hour before the job began.
        var timeHours = DateTime.Now.AddHours(-1);
        // Loaded once and kept in memory, so a status that one iteration sets on a later record is
        // seen when the loop reaches that record.
        var newList = entity.BalanceDetails.Where(a => a.SystemAuditOn == null).OrderBy(a => a.CreatedOn).ToList();
        for (int i = 0; i < newList.Count; i++)
        {
            var item = newList[i];
            // A record marked 201 by an earlier iteration gets only its audit timestamp, so the
            // next run does not select it again.
            if (item.BalanceDetailAuditStatusId == 201)
            {
                item.SystemAuditOn = DateTime.Now;
                entity.SaveChanges();
                continue;
            }
            // The list includes item itself, and because it is ordered by CreatedOn, list[0] is
            // the earliest of the identical records.
            var list = newList.Where(a => a.CustomerId == item.CustomerId && a.Pay == item.Pay && a.Income == item.Income && a.Balance == item.Balance
            && a.IncomeModeId == item.IncomeModeId && a.BalanceDetailTypes == item.BalanceDetailTypes && a.PaymentModeId == item.PaymentModeId && (Math.Abs((a.CreatedOn - item.CreatedOn).Hours) < 1)).OrderBy(a => a.CreatedOn).ToList();
            if (list.Count > 1)
            {
                // Starting at 1 keeps the earliest record. For example, three identical rows give
                // two records marked 201 and add 2 to repCount.
                for (int k = 1; k < list.Count; k++)
                {
                    //把相同记录状态改为重复错误
                    list[k].BalanceDetailAuditStatusId = 201;
                    repCount += 1;
                }
            }

            //3.总查账
            var totalBalance = entity.BalanceDetails.Where(p => p.CustomerId == item.CustomerId && p.CreatedOn <= item.CreatedOn && p.ChargeId <= item.ChargeId && (p.BalanceDetailAuditStatusId == null || p.BalanceDetailAuditStatusId == 200)).ToList().Sum(p => p.Income - p.Pay);
            // Income 100, then income 50, then pay 30 sums to 120, so a stored Balance of 120
            // gives 200 and any other value gives 202.
            if (item.Balance != totalBalance)
            {
                item.BalanceDetailAuditStatusId = 202;
            }
            else
            {
                item.BalanceDetailAuditStatusId = 200;
            }
            item.SystemAuditOn = DateTime.Now;
            // Saving after each record keeps the audit progress that is already done if a later
            // record throws.
            entity.SaveChanges();
        }

        // Rechecks only records still flagged as mismatched, using the same duplicate and sum
        // rules as the first pass.
        var orderList = entity.BalanceDetails.Where(a => a.BalanceDetailAuditStatusId == 202 && a.CreatedOn >= timeHours).OrderBy(a => a.CreatedOn).ToList();
        for (int i = 0; i < orderList.Count; i++)
        {
            var item = orderList[i];
            // Skips records that an earlier iteration of this pass marked as duplicates in memory.
            if (item.BalanceDetailAuditStatusId == 201)
            {
                continue;
            }
            var list = orderList.Where(a => a.CustomerId == item.CustomerId && a.Pay == item.Pay && a.Income == item.Income && a.Balance == item.Balance
            && a.IncomeModeId == item.IncomeModeId && a.BalanceDetailTypes == item.BalanceDetailTypes && a.PaymentModeId == item.PaymentModeId && (Math.Abs((a.CreatedOn - item.CreatedOn).Hours) < 1)).OrderBy(a => a.CreatedOn).ToList();
            if (list.Count > 1)
            {
                for (int k = 1; k < list.Count; k++)
                {
                    //把相同记录状态改为重复错误
                    list[k].BalanceDetailAuditStatusId = 201;
                    repCount += 1;
                }
            }

            //3.总查账
            var totalBalance = entity.BalanceDetails.Where(p => p.CustomerId == item.CustomerId && p.CreatedOn <= item.CreatedOn && p.ChargeId <= item.ChargeId && (p.BalanceDetailAuditStatusId == null || p.BalanceDetailAuditStatusId == 200)).ToList().Sum(p => p.Income - p.Pay);
            if (item.Balance != totalBalance)
            {
                item.BalanceDetailAuditStatusId = 202;
            }
            else
            {
                item.BalanceDetailAuditStatusId = 200;
            }
            item.SystemAuditOn = DateTime.Now;
            entity.SaveChanges();
        }
        //worker 进度报告
        this.bw.ReportProgress(100, string.Format("完成电子钱包查账。出现重复记录：{0} 条", repCount));
    }
}
