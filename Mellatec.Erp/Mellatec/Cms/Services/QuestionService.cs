namespace Mellatec.Cms.Services
{
    using Mellatec.Api.Enums;
    using Mellatec.Data.FAQ.SqlClient;
    using Mellatec.Server.Services.Contracts;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The customers' questions and feedback. The Questions table holds the title; the text is kept as the
    /// customer's first reply (QuestionReplys, IsByCustomer), whose author is the contact. The model keeps no
    /// telephone, e-mail, sex or question type, so those arguments are not stored.
    /// </summary>
    public class QuestionService : IQuestionService
    {
        public List<Api.Domain.Question> GetQuestionList(long customer_id, int page_size, int page_index, out long total)
        {
            using (FaqEntities db = new FaqEntities())
            {
                var dt = db.Questions.Where(o => o.CustomerId == customer_id && o.DeletionStateCode == (byte)GeneralStatuses.Normal);
                // total counts every matching row before paging, so it stays the same for every
                // page.
                total = dt.LongCount();
                // page_index is zero-based and questions come newest first: page_size 10 and
                // page_index 2 skip 20 rows and return rows 21 to 30.
                var questions = dt.OrderByDescending(o => o.CreatedOn).Skip(page_size * page_index).Take(page_size).ToList();
                return questions.Select(q => ToDomain(db, q)).ToList();
            }
        }

        public Api.Domain.Question GetQuestion(long customer_id, int type_id, Guid unique_id)
        {
            using (FaqEntities db = new FaqEntities())
            {
                // The customer id is part of the match, so another customer's unique id finds
                // nothing and throws.
                var q = db.Questions.FirstOrDefault(o => o.UniqueId == unique_id && o.CustomerId == customer_id);
                if (q == null)
                {
                    throw new MellatecException("该留言不存在");
                }
                return ToDomain(db, q);
            }
        }

        public Api.Domain.Question CreateQuestion(long customer_id, long created_by_id, string created_by_name, string title, string description,
            string contact_name, string name, string tel, string email, string modified_by_name, int sex_type_id, int question_type_id, string language)
        {
            using (FaqEntities db = new FaqEntities())
            {
                DateTime now = DateTime.Now;
                var question = new Data.SqlClient.Question
                {
                    CustomerId = customer_id,
                    Title = title,
                    CreatedOn = now,
                    ModifiedOn = now,
                    DeletionStateCode = (byte)GeneralStatuses.Normal,
                    UniqueId = Guid.NewGuid()
                };
                // The question is linked through the reply's Question navigation, so adding the
                // reply also adds the question. One SaveChanges inserts both.
                db.QuestionReplys.AddObject(new Data.SqlClient.QuestionReply
                {
                    Question = question,
                    Reply = description ?? string.Empty,
                    IsByCustomer = true,
                    CreatedOn = now,
                    CreatedById = created_by_id,
                    CreatedByName = contact_name ?? created_by_name,
                    ModifiedOn = now,
                    ModifiedById = created_by_id,
                    ModifiedByName = modified_by_name,
                    DeletionStateCode = (byte)GeneralStatuses.Normal,
                    UniqueId = Guid.NewGuid()
                });
                db.SaveChanges();
                return ToDomain(db, question);
            }
        }

        private static Api.Domain.Question ToDomain(FaqEntities db, Data.SqlClient.Question q)
        {
            // The earliest customer reply supplies desc and ContactName. Both are null when the
            // question has no customer reply.
            var first = db.QuestionReplys.Where(r => r.QuestionId == q.QuestionId && r.IsByCustomer)
                .OrderBy(r => r.CreatedOn).FirstOrDefault();
            return new Api.Domain.Question
            {
                UniqueId = q.UniqueId,
                Title = q.Title,
                CreatedOn = q.CreatedOn,
                ModifiedOn = q.ModifiedOn,
                desc = first == null ? null : first.Reply,
                ContactName = first == null ? null : first.CreatedByName
            };
        }
    }
}
