/*
 * Calls stored procedures in the Orders database to claim packages that have no owner and to list
 * them with their pictures. OperActionPackagesManage sends the claim details plus a picture table
 * as a table-valued parameter, converts the returned table into an OperResultValueResponse and
 * passes its status to ExceptionOperDeal, which throws when the status marks a failure.
 * GetListResponse uses GetList to fetch one page, reads the total count from the first row,
 * converts both result tables into models and attaches pictures to their packages by id. Any
 * listing error is logged and replaced by one fixed MellatecException code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Mellatec;
using Mellatec.Api.Response.Admin;
using Mellatec.Api.Domain.Packages;
using Mellatec.Api.Response.Packages;

namespace PelbeRex.OrdersApi.Core
{
    public class ClaimUnownedPackagesManage
    {
        /// <summary>
        /// 操作无主包裹认领
        /// </summary>
        /// <returns></returns>
        public OperResultValueResponse OperActionPackagesManage(string ExpressNo, long CustomerId, string PackageName, long OperUserId, string OperUserName, DataTable datePic, string Language)
        {
            OperResultValueResponse response = new OperResultValueResponse();
            DataSet ds = new DataSet();
            try
            {
                // Values are set by index below, so the order of this array must stay aligned with
                // those assignments.
                SqlParameter[] pars = new SqlParameter[]
                {
                    new SqlParameter("@ExpressNo",SqlDbType.NVarChar),
                    new SqlParameter("@CustomerId",SqlDbType.BigInt),
                    new SqlParameter("@PackageName",SqlDbType.NVarChar),
                    new SqlParameter("@OperUserId",SqlDbType.BigInt),
                    new SqlParameter("@OperUserName",SqlDbType.NVarChar),
                    new SqlParameter("@udt_ExpressPicList",SqlDbType.Structured)
                };
                pars[0].Value = ExpressNo;
                pars[1].Value = CustomerId;
                pars[2].Value = PackageName;
                pars[3].Value = OperUserId;
                pars[4].Value = OperUserName;
                // The columns of datePic must fit the table type the procedure expects for
                // @udt_ExpressPicList.
                pars[5].Value = datePic;
                ds = Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.Orders, "dbo.OperActionClaimUnownedPackages", pars);
                // Indexing Tables[0] throws when the procedure returns no result set; that case
                // falls into the generic catch.
                DataTable dt = ds.Tables[0];

                if (dt != null)
                {
                    response = dt.ToEntity<OperResultValueResponse>();
                    // The status check runs only after conversion, so a failure reported by the
                    // procedure surfaces here as a thrown exception, not as a returned response.
                    ExceptionOperDeal(response.OkStaus, response.StatusErrorcode, "操作无主包裹认领", Language);
                }
            }
            catch (Mellatec.MellatecException ex)
            {
                // MellatecException passes through so its error codes reach the caller; any other
                // exception is replaced by a plain Exception holding only its message.
                throw ex;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return response;

        }

        /// <summary>
        /// 获取无主包裹列表
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="query_value"></param>
        /// <param name="sort"></param>
        /// <returns></returns>
        public DataSet GetList(int pageIndex, int pageSize, string query_value, string sort)
        {
            // The parameter types are inferred from the values; note that pageIndex is bound to
            // @page_number.
            SqlParameter[] pars = new SqlParameter[]
            {
                    new SqlParameter("@page_size",pageSize),
                    new SqlParameter("@page_number",pageIndex),
                    new SqlParameter("@query_value",query_value),
                    new SqlParameter("@sort",sort)
            };
            return Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.Orders, "dbo.GetClaimUnownedPackagesList", pars);
        }

        /// <summary>
        /// An error code such as "300.245.3" is split into three integers for MellatecException. It
        /// needs at least three dot-separated numeric parts, or the parse itself throws.
        /// </summary>
        private void ExceptionOperDeal(int okstaus, string StatusErrorcode, string ListName, string Language)
        {
            // Only status 1 counts as failure; any other value returns without effect. A failure
            // with an empty code throws a generic internal-error Exception instead of a coded one.
            if (okstaus == 1)
            {
                if (!StatusErrorcode.Equals(string.Empty))
                {
                    var send = StatusErrorcode.Split('.');
                    throw new Mellatec.MellatecException(int.Parse(send[0]), int.Parse(send[1]), int.Parse(send[2]), Language);
                }
                else
                    throw new Exception("内部出错,请联系管理人员");
            }
        }


        /// <summary>
        /// 获取未认领包裹列表
        /// </summary>
        public ClaimUnownedPackagesListResponse GetListResponse(int pageIndex, int PageSize, string Option_Value, string language)
        {
            var response = new ClaimUnownedPackagesListResponse();
            var listResult = new List<ClaimUnownedPackages>();
            var listPic = new List<ClaimUnownedPackagePics>();
            try
            {
                DataSet ds = new DataSet();
                // No sort order is passed, so the procedure receives an empty string for @sort.
                ds = this.GetList(pageIndex, PageSize, Option_Value, "");
                // For an empty page the response is returned with TotalRecordsCount at its default
                // and ClaimUnownedPackagesList left unset.
                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                {
                    // The total is read from the first row only; for example, a page of 20 rows
                    // out of 57 matches gives 57 when row_count carries that total.
                    response.TotalRecordsCount = int.Parse(ds.Tables[0].Rows[0]["row_count"].ToString());
                    listResult = Mellatec.Utilities.Helpers.MellatecConvert.ToModelList<ClaimUnownedPackages>(ds.Tables[0]);
                    // The second table holds the pictures of every package on the page; it is read
                    // only when it has rows.
                    if (ds.Tables[1] != null && ds.Tables[1].Rows.Count > 0)
                    {
                        listPic = Mellatec.Utilities.Helpers.MellatecConvert.ToModelList<ClaimUnownedPackagePics>(ds.Tables[1]);
                    }
                    if (listPic != null && listPic.Count > 0)
                    {
                        foreach (var item in listResult)
                        {
                            // Pictures are linked by PackageId equal to the package Id, so a
                            // package with no matching rows keeps its default picture list.
                            var picList = listPic.Where(p => p.PackageId == item.Id).ToList();
                            if (picList != null && picList.Count > 0)
                            {
                                item.ClaimUnownedPackagePics = picList;
                            }
                        }
                    }
                    response.ClaimUnownedPackagesList = listResult;
                }
                return response;
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Info(String.Format("条件：{0} 获取无主包裹列表失败：{1}", Option_Value, ex.Message), ex);
                // Whatever went wrong, the caller sees the same code 300.245.3, localized by
                // language; the details exist only in the log written just above.
                throw new Mellatec.MellatecException(300, 245, 3, language);
            }


        }

    }
}
