/*
 * Web API endpoints for the signed-in customer's FAQ questions: a paged list, one question's
 * detail, a soft delete, and creation of a new question. Each is keyed by the CustomerId from the
 * current identity. Listing goes through FAQManager, detail and creation go through an
 * IQuestionService taken from Kernel, and deletion edits the Questions table directly through
 * FaqEntities. The Get overloads are told apart by their parameter names. The detail, delete and
 * create calls report errors inside their return value instead of throwing.
 */
using PelbeRex.CustomerAPI.BLL;
using System;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Response;
using Mellatec.Data.FAQ.SqlClient;
using Mellatec.Security;
using Mellatec.Server.Services.Contracts;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// FAQ
    /// </summary>
    [WebApiAuthFilter]
    public class FaqController : MellatecApiController
    {
        /// <summary>
        /// pageIndex and pageSize go straight to FAQManager.GetQuestionList without a try block, so
        /// any exception reaches the caller.
        /// </summary>
        public FAQResponse Get(int pageIndex, int pageSize)
        {
            MellatecIdentity user_Info = (MellatecIdentity)HttpContext.Current.User.Identity;
            return FAQManager.GetQuestionList(user_Info.Customer.CustomerId, pageIndex, pageSize);

        }

        /// <summary>
        /// 查看单条问题详情
        /// </summary>
        /// <param name="uniqueId"></param>
        /// <returns></returns>
        public Mellatec.Api.Domain.Question Get(string uniqueId)
        {
            Mellatec.Api.Domain.Question q = new Mellatec.Api.Domain.Question();
            try
            {
                IQuestionService qs = Kernel.GetService<IQuestionService>();
                // Guid.Parse throws on a malformed uniqueId, which lands in the catch below.
                q = qs.GetQuestion(((MellatecIdentity)base.User.Identity).CustomerId, 1, Guid.Parse(uniqueId));
            }
            catch (Exception ex)
            {
                // On failure the caller still gets a Question, with the error text in desc and
                // other fields at their defaults.
                q.desc = "获取留言出现异常：" + ex.Message;
            }

            return q;
        }

        /// <summary>
        /// 删除留言
        /// </summary>
        /// <param name="unique_id"></param>
        /// <returns></returns>
        public string Get(string unique_id, string delete)
        {
            try
            {
                Guid uniqueId = Guid.Parse(unique_id);
                long customerId = ((MellatecIdentity)base.User.Identity).CustomerId;
                using (var db = new FaqEntities())
                {
                    // Matching CustomerId as well as UniqueId means a question owned by another
                    // customer returns the not-found text.
                    var question = db.Questions.FirstOrDefault(o => o.UniqueId == uniqueId && o.CustomerId == customerId);
                    if (question == null)
                    {
                        return "该留言不存在";
                    }

                    // This is a soft delete: the row stays and only DeletionStateCode changes.
                    question.DeletionStateCode = 1;

                    // SaveChanges reports how many entries were written. Zero, for example when
                    // the question was already marked 1, gives an empty string.
                    if (db.SaveChanges() > 0)
                        return "success";
                    else
                        return "";
                }
            }
            catch (Exception ex)
            {
                return "删除操作出现异常：" + ex.Message;
            }
        }

        /// <summary>
        /// 留言提交
        /// </summary>
        /// <param name="description"></param>
        /// <param name="titile"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public FeedbackCreateResponse Get(string description, string titile, string language)
        {
            try
            {
                IQuestionService importService = Kernel.GetService<IQuestionService>();
                //获取登录信息
                MellatecIdentity mellatecIdentity = (MellatecIdentity)base.User.Identity;
                FeedbackCreateResponse resp = new FeedbackCreateResponse();
                // The customer id, display name and login name are each passed twice in the
                // service's argument order. The empty strings and the numbers 1 and 3 are passed
                // as given.
                resp.Feedback=importService.CreateQuestion(mellatecIdentity.CustomerId,
                    mellatecIdentity.CustomerId,
                    mellatecIdentity.DisplayName,
                    titile,
                    description,
                    mellatecIdentity.DisplayName,
                    mellatecIdentity.Name,
                    String.Empty,
                    String.Empty,
                    mellatecIdentity.Name,
                    1,
                    3, language);
                return resp;
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Info(ex.Message, ex.StackTrace);
                // Failures are returned rather than thrown, as a response with ErrCode "500.15.2"
                // and the exception message.
                return new FeedbackCreateResponse
                {
                    ErrCode = "500.15.2",
                    ErrMsg = ex.Message
                };
            }
        }

        public void Put(int id, [FromBody]string value)
        {
        }

        public void Delete(int id)
        {
        }
    }
}
