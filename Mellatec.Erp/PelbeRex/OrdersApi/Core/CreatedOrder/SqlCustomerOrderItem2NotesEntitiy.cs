/*
 * Carries one note line attached to an order item, with a new Guid id and a creation time taken
 * when it is constructed.
 */
using Newtonsoft.Json;
using System;

namespace PelbeRex.OrdersApi.Core.CreatedOrder
{
    public class SqlCustomerOrderItem2NotesEntitiy: ISqlInsertEntity
    {
        public Guid Id { get; set; }
        /// <summary>
        /// OrderItemId is not a constructor parameter, so it stays 0 until it is assigned after
        /// construction.
        /// </summary>
        public long OrderItemId { get; set; }
        public Guid NoteId { get; set; }
        public Guid NoteItemId { get; set; }
        public string NoteItemName { get; set; }
        public decimal Price { get; set; }
        public DateTime CreatedOn { get; set; }
        public long CreatedById { get; set; }
        public string CreatedByName { get; set; }
        [JsonIgnore]
        public string TableName => "trade.CustomerOrderItem2Notes";

        public SqlCustomerOrderItem2NotesEntitiy(Guid noteId, Guid noteItemId, string noteItemName, decimal price, long createdById, string createdByName)
        {
            // Id and CreatedOn come from the Guid generator and the clock rather than from
            // arguments.
            Id = Guid.NewGuid();
            CreatedOn = DateTime.Now;
            NoteId = noteId;
            NoteItemId = noteItemId;
            NoteItemName = noteItemName;
            Price = price;
            CreatedById = createdById;
            CreatedByName = createdByName;
        }
    }
}
