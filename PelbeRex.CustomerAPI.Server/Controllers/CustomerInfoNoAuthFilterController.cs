/*
 * Serves customer lookups without the class-level auth filter that the email controller uses. One
 * GET returns a fixed pair of strings. A second finds a customer by unique id and returns only the
 * name, and a third finds a customer by numeric id after a signature check and returns the name,
 * unique id and exposed id. Both lookups read through an ErpEntities context and report failures,
 * including not found, as a response with ErrCode "500.0.345" and the exception message instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Mellatec;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using Mellatec.Trace.ServerSide;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Domain;
using Mellatec.Portal.ApiClient.Helpers;
using Customer = Mellatec.Api.Domain.Customer;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    public class CustomerInfoNoAuthFilterController : MellatecApiController
    {

        // GET api/<controller>
        public IEnumerable<string> Get()
        {
            // Returns the same two strings whatever the request.
            return new string[] { "value1", "value2" };
        }

        // GET api/<controller>/5
        public CustomerGetResponse Get(string uniqueId)
        {
            CustomerGetResponse rsp = new CustomerGetResponse();
            try
            {
                // A uniqueId that is not a GUID throws FormatException here, and the catch returns
                // it as a 500.0.345 response.
                Guid uniqueid = Guid.Parse(uniqueId);
                // The context is disposed at the end of the using block, after its single
                // FirstOrDefault query.
                using (ErpEntities db = new ErpEntities())
                {
                    var customer = db.Customers.FirstOrDefault(o => o.UniqueId == uniqueid);

                    if (customer != null)
                    {
                        Customer _customer = new Customer
                        {
                            CustomerName = customer.CustomerName
                        };
                        rsp.Customer = _customer;
                    }
                    else
                    {
                        // Although this is a MellatecException, the general catch below turns it
                        // into an error response rather than letting it propagate.
                        throw new MellatecException("没找到该账号");
                    }
                }


                return rsp;
            }
            catch (Exception ex)
            {
                ServerTrace.Instance.Info(ex.Message, ex.StackTrace);
                // ErrMsg carries the exception text, such as the not-found message, to the caller.
                return new CustomerGetResponse { ErrCode = "500.0.345", ErrMsg = ex.Message };
            }
        }

        // GET api/<controller>/5
        public CustomerGetResponse Get(long customerid, string a, string App_Key, string Sign)
        {
            try
            {
                // 签名验证：签的是查询串里除Sign外的各值
                new SignUtils<object>(new { App_Key, customerid, a }).VerificationReq(Sign);
                CustomerGetResponse rsp = new CustomerGetResponse();
                using (ErpEntities db = new ErpEntities())
                {
                    var customer = db.Customers.FirstOrDefault(o => o.CustomerId == customerid);
                    if (customer != null)
                    {
                        Customer _customer = new Customer
                        {
                            CustomerName = customer.CustomerName,
                            UniqueId = customer.UniqueId,
                            OutCustomerId = customer.ExposedId.ToString(),

                        };
                        rsp.Customer = _customer;
                    }
                    else
                    {
                        // Not-found and signature failures share the same catch and ErrCode, so
                        // the caller can tell them apart only by ErrMsg.
                        throw new Exception("没找到该账号");
                    }
                }


                return rsp;
            }
            catch (Exception ex)
            {
                ServerTrace.Instance.Info(ex.Message, ex.StackTrace);
                return new CustomerGetResponse { ErrCode = "500.0.345", ErrMsg = ex.Message };
            }
        }

        // POST api/<controller>
        public void Post([FromBody]string value)
        {
        }

        // PUT api/<controller>/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/<controller>/5
        public void Delete(int id)
        {
        }
    }
}
