/*
 * Loads and stores customer questionnaire answers. Get verifies the signed query and returns the
 * questionnaire built by QuestionnairesMamager, folding custom errors into the response's error
 * fields instead of throwing. Post verifies the signature and adds one CustomerAnswer per
 * submitted choice to the entity context. It saves them all with one SaveChanges, then tries to
 * grant a coupon whose amount comes from the first answered title. Coupon failures are only
 * logged, so a saved submission is never undone by them.
 */
using PelbeRex.CustomerAPI.BLL;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Server.Services.Contracts;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using CustomerAnswer = Mellatec.Data.SqlClient.CustomerAnswer;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 用户调查问卷
    /// </summary>
    [WebApiAuthFilter]
    public class CustomerQuestionnairesController : MellatecApiController
    {
        // GET: /CustomerQuestionnaires/
        public IEnumerable<string> Get()
        {
            // Returns a fixed two-item list and touches no data.
            return new string[] { "value1", "value2" };
        }

        /// <summary>
        /// 加载问卷
        /// </summary>
        /// <param name="QuestionnairesType">1:老用户调查问卷;2:新用户调查问卷,响应数据集中的CustomerId-为0 or > 0</param>
        /// <returns></returns>
        public QuestionnairesResponse Get(string App_Key, Guid UniqueId, string Language, long FrontWebSiteId, string Sign, string QuestionnairesType = "")
        {
            // Created before the try so the MellatecException catch can fill its error fields and
            // still return it.
            QuestionnairesResponse resp = new QuestionnairesResponse();

            // Read outside the try so both catch blocks can log the customer id.
            MellatecIdentity mellatecIdentity = (MellatecIdentity)HttpContext.Current.User.Identity;

            try
            {
                //初始化服务请求和响应
                var request = new QuestionnairesRequest
                {
                    App_Key = App_Key,
                    UniqueId = UniqueId,
                    Language = Language,
                    Sign = Sign,
                    FrontWebSiteId=FrontWebSiteId,
                    QuestionnairesType=QuestionnairesType

                };

                var signMgr = new SignUtils<QuestionnairesRequest>(request);
                // A failed check here is a MellatecException and so comes back inside resp rather
                // than as a thrown error.
                signMgr.VerificationReq(request.Sign);

                // QuestionnairesType is passed as the raw string, empty when the caller leaves it
                // out.
                resp = QuestionnairesMamager.LoadQuestionnaires(mellatecIdentity.CustomerId, Language, FrontWebSiteId, QuestionnairesType);
                
            }
            catch (MellatecException tex)
            {
                Mellatec.Trace.ServerSide.Instance.Info(string.Format("加载问卷自定义异常,新用户:{0}", mellatecIdentity.CustomerId), tex.Message);
                // SubErrMsg gets the same text as ErrMsg; other exceptions are logged and rethrown
                // unchanged by the next catch.
                resp.ErrCode = tex.ErrorCode;
                resp.ErrMsg = tex.ErrorMsg;
                resp.SubErrMsg = tex.ErrorMsg;
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Info(string.Format("加载问卷系统异常,新用户:{0}", mellatecIdentity.CustomerId), ex);
                throw;
            }

            return resp;
        }
        /// <summary>
        /// 提交用户问卷调查
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public QuestionnairesResponse Post([FromBody]QuestionnairesRequest value)
        {
            //初始化响应
            var resp = new QuestionnairesResponse();

            MellatecIdentity mellatecIdentity = (MellatecIdentity)HttpContext.Current.User.Identity;

            //签名验证
            var signMgr = new SignUtils<QuestionnairesRequest>(value);
            // Post has no try block, so a failed signature check or a duplicate answer reaches the
            // caller as a thrown exception.
            signMgr.VerificationReq(value.Sign);

            using (var erp = new ErpEntities())
            {
                // The coupon amount comes from the first submitted answer's title. First throws on
                // an empty ChoiceAnswerList or an unknown title, and Value throws if that title
                // has no coupon, all before anything is saved.
                var titleId = value.ChoiceAnswerList.First().TitleId;

                var valueCoupon = erp.QuestionnairesTitles
                                     .First(p => p.TitleId == titleId).Coupon.Value;
                
                foreach (var choice in value.ChoiceAnswerList)
                {
                    CustomerAnswer customerAnswer = new CustomerAnswer();
                    customerAnswer.CustomerLoginAccountId = mellatecIdentity.CustomerId;//将用户登陆的账户 存入设置的属性中
                    customerAnswer.TitleId = choice.TitleId;
                    // Only answers already saved are searched, so several choices for one title
                    // within the same submission all pass this check.
                    var questionAnswer = erp.CustomerAnswers.Where(ca => ca.CustomerLoginAccountId == mellatecIdentity.CustomerId && ca.TitleId == choice.TitleId).FirstOrDefault();
                    if (questionAnswer != null)
                    {
                        // Throwing here leaves the context unsaved, so no answer from this
                        // submission is stored.
                        throw new MellatecException(300, 176, 34, value.Language);
                    }
                    customerAnswer.CreatedOn = DateTime.Now;
                    customerAnswer.CreatedById = mellatecIdentity.CustomerId;
                    customerAnswer.CreatedByName = "问卷api";
                    customerAnswer.ModifiedOn = DateTime.Now;
                    customerAnswer.ModifiedByName = "问卷api";
                    customerAnswer.ModifiedById = mellatecIdentity.CustomerId;
                    customerAnswer.DeletionStateCode = 0;
                    customerAnswer.UniqueId = Guid.NewGuid();
                    // Choice-type questions keep both ChoiceAnswerId and Text, fill-in questions
                    // keep only Text, and a type not listed adds nothing for that entry.
                    switch ((int)choice.QuestionnairesTypeId)
                    {
                        case (int)QuestionnairesType.SingleChoices://单选
                        case (int)QuestionnairesType.MultipleChoice://多选
                        case (int)QuestionnairesType.DropDownMenu://下拉框
                        case (int)QuestionnairesType.ChoiceAndFillIn://带填空的多选
                            customerAnswer.Text = choice.Text;
                            customerAnswer.ChoiceAnswerId = choice.ChoiceAnswerId;
                            erp.CustomerAnswers.AddObject(customerAnswer);
                            break;
                        case (int)QuestionnairesType.FillInTheBlanks://填空
                            customerAnswer.Text = choice.Text;//将答案存储在Text字段
                            erp.CustomerAnswers.AddObject(customerAnswer);
                            break;
                    }
                }
                // The coupon step runs only when at least one row was written.
                if (erp.SaveChanges() > 0)
                {
                    try
                    {
                        // Any non-empty ActivityReward setting turns the reward on; a missing
                        // setting throws in ToString and is caught below like any other coupon
                        // failure.
                        string isReward = System.Configuration.ConfigurationManager.AppSettings["ActivityReward"].ToString();
                        if (!string.IsNullOrEmpty(isReward))
                        {
                            // The coupon runs from now until 30 days later.
                            DateTime toTime = DateTime.Now.AddDays(30);
                            if (DateTime.Now <= toTime)
                            {
                                ICouponService cs = Kernel.GetService<ICouponService>();
                                // decimal.ToInt32 drops the fraction toward zero, so 12.9 becomes
                                // 12; a value beyond the int range throws and is caught below.
                                int doortodoor = decimal.ToInt32(valueCoupon);
                                string currencycode = value.DefaultCurrencyCode;
                                //默认的是红包泰铢 因为印尼展的时候 币种切换的原因 所以 但是value.DefaultCurrencyCode 是从网站获取的，网站又没有传，所以就出现泰铢兑换成印尼盾了。 现在红包改成印尼盾
                                if (currencycode == "IDR")
                                {
                                  // IDR customers always get 50000, whatever coupon value the
                                  // title holds.
                                  doortodoor =50000; 
                                 
                                }
                                // Convert.ToInt32 throws OverflowException for a FrontWebSiteId
                                // above the int range; that is logged by the catch below and no
                                // coupon is made.
                                cs.CreatedCoupon(Convert.ToInt32(value.FrontWebSiteId),doortodoor,value.DefaultCurrencyCode, DateTime.Now, toTime, 1, 4, 4, 0, "系统", null, "系统", mellatecIdentity.CustomerId, CouponTypes.服务活动, CouponStatus.网站优惠, CouponConsumeRanges.门到门);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only a log line is written; resp is still returned without errors, so
                        // the caller cannot tell whether a coupon was issued.
                        Mellatec.Trace.ServerSide.Instance.Info(string.Format("提交问卷送优惠卷异常，用户:{0}", mellatecIdentity.CustomerId), ex.Message +","+ex.StackTrace);
                    }
            
                }
                return resp;
            }
        }

        // PUT api/customerquestionnaires/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/customerquestionnaires/5
        public void Delete(int id)
        {
        }
        /// <summary>
        /// Static fields are shared by every request and thread in the application domain, not held
        /// per controller instance.
        /// </summary>
        private static int num = 0;
        private static List<long> customerid;
    }
}
