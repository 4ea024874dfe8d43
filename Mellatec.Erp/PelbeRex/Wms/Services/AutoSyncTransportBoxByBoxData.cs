/*
 * A scheduled worker that finds transport boxes not yet synced and queues their serial numbers on
 * a cache list. Run reads rows from a WayBill-database procedure and pushes each non-empty
 * BoxSerialNo onto the AutoSyncTransportBoxByRedis list. If there are no rows, it reports that
 * nothing was found.
 */
using Mellatec;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace PelbeRex.Wms.Services
{
    public class AutoSyncTransportBoxByBoxData : IAsyncWorker
    {
          BackgroundWorker _bw;
         
          public string Description
          {
              get { return string.Empty; }
          }

          /// <summary>
          /// The window runs past midnight, from 22:00 to 07:30.
          /// </summary>
          public TimeSpan EndTime
          {
              get { return new TimeSpan(7, 30, 0); }
          }

          public TimeSpan FromTime
          {
              get { return new TimeSpan(22, 0, 0); }
          }

          public string GroupName
          {
              get { return "tpBoxAtWare"; }
          }

          /// <summary>
          /// 60 * 30 gives a run every 1800 seconds, that is, every half hour.
          /// </summary>
          public int IntevalSecondes
          {
              get { return 60*30; }
          }

          public string Name
          {
              get { return "检测空运箱子未同步"; }
          }

          public System.ComponentModel.BackgroundWorker BackgroundWorker
          {
              get { return _bw; }
          }

          public void Run(System.ComponentModel.BackgroundWorker bw)
          {
              // Holds the last serial number pushed, so the error message names the last box
              // queued before a failure.
              string boxNo = string.Empty;
              _bw = bw;
              try
              {
                  var centerCacheService= Kernel.GetService<ICenterCacheService>();
                  SqlParameter[] pms = new SqlParameter[] {   
                };
                  DataTable dt = DB.GetData(DB.DataBase.WayBill, "dbo.GetUnFoundTranBoxByChinaBox", pms);
                     using (var erpEntities=new ErpEntities())
                     {
                  if (dt.Rows.Count > 0)
                  {
                      foreach (var item in dt.DefaultView)
                       {
                          string siralNo= ((DataRowView) item)["BoxSerialNo"].ToString();
                           if (!string.IsNullOrEmpty(siralNo))
                           {
                               boxNo = siralNo;
                               // LPush adds to the head of the list. A box listed twice by the
                               // procedure is queued twice.
                               centerCacheService.LPush("AutoSyncTransportBoxByRedis", siralNo);
                              }
                          
                          }}
                      else
                      {
                          _bw.ReportProgress(50, string.Format(" 未找到数据"));
                      }
                  }
                
              }
              catch (Exception ex)
              {
                  // Any exception ends the whole run. Boxes pushed before the exception stay on
                  // the list.
                  _bw.ReportProgress(100, string.Format("箱子号:{0}，处理失败,原因：{1}", boxNo, ex.Message));
              }
          }
    }
}
