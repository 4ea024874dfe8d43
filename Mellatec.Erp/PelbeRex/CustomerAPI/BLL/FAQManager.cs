/*
 * Lists one customer's non-deleted FAQ questions, newest first, one page at a time, from the
 * FaqEntities context. Count reports every matching question, not just those on the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Mellatec.Api.Response;
using Mellatec.Api.Domain;
using Mellatec.Data.FAQ.SqlClient;
namespace PelbeRex.CustomerAPI.BLL
{
    public class FAQManager
    {
        public static FAQResponse GetQuestionList(long customer_id, int pageIndex, int pageSize)
        {
            FAQResponse response = new FAQResponse();
            try
            {

                using (FaqEntities edm = new FaqEntities())
                {
                    // All matching rows are loaded and paged in memory. pageIndex is 1-based, so
                    // pageIndex 2 with pageSize 10 skips 10 and returns questions 11 to 20.
                    var questionDB = edm.Questions.Where(o => o.CustomerId == customer_id && o.DeletionStateCode == 0).ToList();
                    List<Mellatec.Api.Domain.Question> questionList = new List<Mellatec.Api.Domain.Question>();
                    foreach (var q in questionDB)
                    {
                        Mellatec.Api.Domain.Question question = new Mellatec.Api.Domain.Question();
                        question.UniqueId = q.UniqueId;
                        question.CreatedOn = q.CreatedOn;
                        question.Title = q.Title;
                        if (q.ModifiedOn != null)
                        {
                            question.ModifiedOn = q.ModifiedOn;
                        }
                        questionList.Add(question);
                    }
                    response.Count = questionList.Count;
                    response.questionList = questionList.OrderByDescending(o => o.CreatedOn).Skip((pageIndex - 1) * pageSize).Take(pageSize).ToList();
                }


            }
            catch (Exception ex)
            {
                // Errors are not thrown: the exception message is put on the response, which is
                // returned with whatever fields were already set.
                response.Message = ex.Message;
            }
            return response;
        }
    }
}
