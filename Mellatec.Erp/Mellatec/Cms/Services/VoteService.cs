/*
 * Reads questionnaires and their questions from the database for display, and records customers'
 * answers to them. The listing methods skip rows whose deletion state is not normal. They count
 * every match into the out total, take one page using a zero-based page index, and map the
 * entities to domain objects. SubmitVotes saves choice and text answers in one batch, then may
 * issue a coupon worth the summed coupon amount to the customer behind the first answer's login
 * account. Each method opens and disposes its own context, so no state is shared between calls.
 */
namespace Mellatec.Cms.Services
{
    using Mellatec.Api.Domain;
    using Mellatec.Server.Services.Contracts;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Mellatec.Data.SqlClient;
    using Mellatec.Server.Services;
    using Mellatec.Api.Enums;

    public class VoteService : IVoteService
    {
        public List<Api.Domain.Questionnaire> GetQuestionNairs(int front_website_id, string order_by, string sort_order, int page_size, int page_index, out int total)
        {
            using (Db db = new Db(true))
            {
                var dt = db.Questionnaires.Where(a => a.DeletionStateCode == (byte)GeneralStatuses.Normal && a.FrontWebsiteId == front_website_id);
                // The total is counted before ordering and paging, so it covers every matching
                // questionnaire on the site, not just the returned page.
                total = dt.Count();

                // Any other order_by value, including null, falls back to sorting by ModifiedOn.
                // Any sort_order other than "asc", including null, sorts descending.
                if (order_by == "title")
                {
                    if (sort_order == "asc")
                        dt = dt.OrderBy(o => o.Title);
                    else
                        dt = dt.OrderByDescending(o => o.Title);
                }
                else if (order_by == "created")
                {
                    if (sort_order == "asc")
                        dt = dt.OrderBy(o => o.CreatedOn);
                    else
                        dt = dt.OrderByDescending(o => o.CreatedOn);
                }
                else if (order_by == "modified")
                {
                    if (sort_order == "asc")
                        dt = dt.OrderBy(o => o.ModifiedOn);
                    else
                        dt = dt.OrderByDescending(o => o.ModifiedOn);
                }
                else
                {
                    if (sort_order == "asc")
                        dt = dt.OrderBy(o => o.ModifiedOn);
                    else
                        dt = dt.OrderByDescending(o => o.ModifiedOn);
                }

                // The page index is zero-based: with page_index 2 and page_size 10, rows 1–20 are
                // skipped and rows 21–30 are returned. A page_size of 0 returns an empty list
                // while total still counts all matches.
                List<Data.SqlClient.Questionnaire> questionnaire_list = dt.Skip(page_index * page_size).Take(page_size).ToList();
                List<Api.Domain.Questionnaire> return_list = new List<Api.Domain.Questionnaire>();
                foreach (var q in questionnaire_list)
                {
                    return_list.Add(new Api.Domain.Questionnaire()
                    {
                        Title = q.Title,
                        Intro = q.Intro,
                        CreatedById = q.CreatedById,
                        CreatedByName = q.CreatedByName,
                        CreatedOn = q.CreatedOn,
                        ModifiedById = q.ModifiedById,
                        ModifiedByName = q.ModifiedByName,
                        ModifiedOn = q.ModifiedOn,
                        FrontWebsiteId = q.FrontWebsiteId,
                        UniqueId = q.UniqueId
                    });
                }

                return return_list;
            }
        }

        public List<Vote> GetQuestions(System.Guid question_nair_unique_id, int page_size, int page_index, out int total)
        {
            using (Db db = new Db(true))
            {
                // Only the title's own deletion state is checked, not the parent questionnaire's.
                // The newest titles come first, and the same ordered query serves both the count
                // and the page.
                var dt = db.QuestionnairesTitles.Include("Questionnaire").Where(a => a.DeletionStateCode == (byte)GeneralStatuses.Normal && a.Questionnaire.UniqueId == question_nair_unique_id).OrderByDescending(a => a.CreatedOn);
                total = dt.Count();

                List<Data.SqlClient.QuestionnairesTitle> title_list = dt.Skip(page_index * page_size).Take(page_size).ToList();
                List<Vote> return_list = new List<Vote>();
                foreach (var q in title_list)
                {
                    return_list.Add(new Vote()
                    {
                        Title = q.Title,
                        QuestionTypeId = q.QuestionTypeId,
                        CreatedById = q.CreatedById,
                        CreatedByName = q.CreatedByName,
                        CreatedOn = q.CreatedOn,
                        ModifiedById = q.ModifiedById,
                        ModifiedByName = q.ModifiedByName,
                        ModifiedOn = q.ModifiedOn,
                        UniqueId = q.UniqueId
                    });
                }

                return return_list;
            }
        }

        /// <summary>
        /// 获取带选项的调研标题列表
        /// </summary>
        public List<Vote> GetQuestionsWithOptions(Guid question_nair_unique_id, int page_size, int page_index, out int total)
        {
            List<Vote> return_list = new List<Vote>();

            using (Db db = new Db(true))
            {
                // The questionnaire is found by UniqueId whatever its deletion state. When none
                // matches, a plain Exception with no message is thrown.
                Data.SqlClient.Questionnaire questionnaire = db.Questionnaires.FirstOrDefault(o => o.UniqueId == question_nair_unique_id);
                if (questionnaire == null)
                    throw new Exception();
                // Filtering runs in memory over the questionnaire's title collection with no
                // ordering, so page contents follow the collection's order.
                List<Data.SqlClient.QuestionnairesTitle> all_titles = questionnaire.QuestionnairesTitles.Where(a => a.DeletionStateCode == (byte)GeneralStatuses.Normal).ToList();
                List<Data.SqlClient.QuestionnairesTitle> questionnairesTitles =  all_titles.Skip(page_index * page_size).Take(page_size).ToList();
                foreach (Data.SqlClient.QuestionnairesTitle title in questionnairesTitles)
                {
                    Vote vote = new Vote();
                    vote.UniqueId = title.UniqueId;
                    vote.Title = title.Title;
                    vote.QuestionTypeId = title.QuestionTypeId;
                    vote.Choices = new List<Api.Domain.Choice>();
                    vote.TitleId = title.TitleId;
                    // Every answer of the title becomes a choice, with no deletion-state filter.
                    // The answer's Choice text becomes the choice Text, and its AnswerId becomes
                    // ChoiceId.
                    foreach (Data.SqlClient.Answer answer in title.Answers.ToList())
                    {
                        Api.Domain.Choice choice = new Api.Domain.Choice();
                        choice.UniqueId = answer.UniqueId;
                        choice.Text = answer.Choice;
                        choice.ChoiceId = answer.AnswerId;

                        vote.Choices.Add(choice);
                    }

                    return_list.Add(vote);
                }

                // The total is taken from all non-deleted titles before paging, not from the
                // returned page.
                total = all_titles.Count;
            }

            return return_list;
        }


        public void SubmitVotes(List<Api.Domain.CustomerAnswer> customer_answers)
        {
            ICouponService c = Kernel.GetService<ICouponService>();

            decimal amount = 0;
            // The coupon amount is summed across every submitted answer, choice and text alike,
            // before anything is saved.
            amount = customer_answers.Sum(o => o.CouponAmount);
            long? customer_id = null;

            Data.SqlClient.MemberLoginAccount login_account = null;

            using (ErpEntities db = new ErpEntities())
            {
                foreach (var item in customer_answers)
                {
                    // An item with a ChoiceId is stored as a choice answer. Every other item is
                    // stored as a free-text answer from its Text.
                    if(item.ChoiceId.HasValue)
                    {
                        Data.SqlClient.CustomerAnswer answer = new Data.SqlClient.CustomerAnswer();
                        answer.CustomerLoginAccountId = item.LoginAccountId;
                        answer.TitleId = item.VoteId;
                        answer.ChoiceAnswerId = item.ChoiceId.Value;
                        answer.CreatedById = item.CreatedById;
                        answer.CreatedByName = item.CreatedByName;
                        answer.CreatedOn = item.CreatedOn;
                        answer.ModifiedById = item.ModifiedById;
                        answer.ModifiedByName = item.ModifiedByName;
                        answer.ModifiedOn = item.ModifiedOn;
                        answer.DeletionStateCode = (byte)GeneralStatuses.Normal;
                        answer.UniqueId = item.UniqueId;

                        db.CustomerAnswers.AddObject(answer);
                    }
                    else
                    {
                        Data.SqlClient.CustomerTextAnswer answer = new Data.SqlClient.CustomerTextAnswer();
                        answer.CustomerLoginAccountId = item.LoginAccountId;
                        answer.TitleId = item.VoteId;
                        answer.Text = item.Text;
                        answer.CreatedById = item.CreatedById;
                        answer.CreatedByName = item.CreatedByName;
                        answer.CreatedOn = item.CreatedOn;
                        answer.ModifiedById = item.ModifiedById;
                        answer.ModifiedByName = item.ModifiedByName;
                        answer.ModifiedOn = item.ModifiedOn;
                        answer.DeletionStateCode = (byte)GeneralStatuses.Normal;
                        answer.UniqueId = item.UniqueId;

                        db.CustomerTextAnswers.AddObject(answer);
                    }

                    // The login account is looked up only once, using the first item's
                    // LoginAccountId, and its customer id is kept for the coupon. The accounts of
                    // later items are never checked. If the account is missing, the exception
                    // comes before SaveChanges, so no answers are written.
                    if(customer_id == null)
                    {
                        login_account = db.MemberLoginAccounts.FirstOrDefault(o => o.AccountId == item.LoginAccountId);
                        if (login_account == null)
                            throw new Exception("该用户不存在！");
                        customer_id = login_account.CustomerId;
                    }
                }

                // All queued answers are written in this single call.
                db.SaveChanges();

                // login_account can only be null here when the list was empty. In that case
                // nothing was saved, and the same exception as for a missing account is thrown.
                if(login_account == null)
                {
                    throw new Exception("该用户不存在！");
                }

                // The cast drops any fraction, so a total of 12.7 creates a coupon of 12, and
                // totals of zero or below create none. The coupon's dates run from now to 90 days
                // later, and its creator comes from the current context user. The coupon is
                // created after SaveChanges, so the answers are already stored when this call
                // runs.
                if(amount > 0)
                    c.CreatedCoupon(login_account.Customer.FrontWebsiteId, (int)amount, "TH", DateTime.Now, DateTime.Now.AddDays(90), 1, (int)CouponTypes.Integral, (int)CouponTypes.Integral, (int)MellatecContext.Current.User.UserId, MellatecContext.Current.User.NativeName, null, "", customer_id, CouponTypes.BonusVips, CouponStatus.NoBind, CouponConsumeRanges.Product);
            }
        }
    }
}
