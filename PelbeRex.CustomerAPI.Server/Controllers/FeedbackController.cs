/*
 * Lists and records customer feedback entries through the question service, always for the
 * customer taken from the authenticated identity. The parameterless Get reads the current
 * customer's questions with one paged call and maps each one to Question_API. The two-argument Get
 * creates a new question and reports failures inside the response instead of throwing. The
 * class-level WebApiAuthFilter runs before either action, and both cast User.Identity straight to
 * MellatecIdentity.
 */
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using Mellatec.Api.Domain;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web;
using System.Web.Http;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    ///  意见反馈
    /// </summary>
    [WebApiAuthFilter]
    public class FeedbackController : MellatecApiController
    {
        public List<Question_API> Get()
        {
            var result = new List<Question_API>();

          // The total count comes back through count but is never read, so the result holds only
          // the entries this single call returns with the paging arguments 10 and 0.
          var qus = Kernel.GetService<IQuestionService>().GetQuestionList(((MellatecIdentity)User.Identity).CustomerId,10,0, out long count);
            // Every mapped item gets SexTypeId 1 whatever the stored record holds; Phone, Contact
            // and Description are filled from Tel, ContactName and desc.
            qus.ForEach(p => { result.Add(new Question_API() { Title = p.Title ,SexTypeId=1,Phone=p.Tel,Contact=p.ContactName,Description=p.desc,Email=p.Email}); });
                return result;
        }
        /// <summary>
        /// 反馈意见提交
        /// </summary>
        /// <returns></returns> 
        public FeedbackCreateResponse Get(string description,string language)
        {
            try
            {
                IQuestionService questionService = Kernel.GetService<IQuestionService>();
                MellatecIdentity user = (MellatecIdentity)User.Identity;
                var response = new FeedbackCreateResponse();
                // The customer id fills two slots, and the display name and login name fill
                // several others. The fixed text marks the mobile client as the source, so every
                // entry created here carries the same wording.
                response.Feedback = questionService.CreateQuestion(user.CustomerId, user.CustomerId, user.DisplayName, "客户从手机客户端反馈意见", description, user.DisplayName, user.Name, string.Empty,
                    string.Empty, user.Name, 1, 2, language);
                return response;
            }
            catch (Exception e)
            {
                // Any failure, including the identity cast, is logged at info level and becomes a
                // normal response carrying ErrCode and the exception message, so the client never
                // sees an HTTP error from this action.
                ServerSide.Instance.Info(e.Message, e.StackTrace);
                FeedbackCreateResponse response = new FeedbackCreateResponse();
                response.ErrCode = "500.15.2";
                response.ErrMsg = e.Message;
                return response;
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
