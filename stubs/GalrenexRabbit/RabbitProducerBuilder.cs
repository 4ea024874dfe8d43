// Stand-in for the RabbitMQ producer of the maker's framework (Galrenex.Framework.Rabbit), which can't be had
// here; 029's ExpressService tells the flash-delivery service through it that a package was paid. Written from
// its callers: the builder takes the exchange (name, type, durable), the queue that the message waits on (declared
// and bound to the exchange with the routing key, when one is set) and the routing key, and the producer
// publishes each message as UTF-8 text through the RabbitMQ client (RabbitMQ.Client) to the broker that the
// setting "RabbitMQ" names (an amqp:// address; this machine's default port when it is missing). With no broker
// there, PublishMessage throws, as a failed publish does.
using System;
using System.Configuration;
using System.Text;
using RabbitMQ.Client;

namespace Galrenex.Framework.Rabbit
{
    public class RabbitProducerBuilder
    {
        private string _exchange;
        private string _exchangeType;
        private bool _durable;
        private string _routingKey;
        private string _queue;

        /// <summary>The exchange; a direct one, not durable, unless a type is given (025's TemuParcelManage names only the exchange).</summary>
        public RabbitProducerBuilder SetExchange(string exchange, string exchangeType = ExchangeType.Direct, bool durable = false)
        {
            _exchange = exchange;
            _exchangeType = exchangeType;
            _durable = durable;
            return this;
        }

        public RabbitProducerBuilder SetQueue(string queue)
        {
            _queue = queue;
            return this;
        }

        public RabbitProducerBuilder SetRoutingKey(string routingKey)
        {
            _routingKey = routingKey;
            return this;
        }

        public RabbitProducer Build()
        {
            if (string.IsNullOrEmpty(_exchange))
            {
                throw new InvalidOperationException("no exchange set");
            }
            return new RabbitProducer(_exchange, _exchangeType, _durable, _routingKey, _queue);
        }

        public class RabbitProducer
        {
            private readonly string _exchange;
            private readonly string _exchangeType;
            private readonly bool _durable;
            private readonly string _routingKey;
            private readonly string _queue;

            internal RabbitProducer(string exchange, string exchangeType, bool durable, string routingKey, string queue)
            {
                _queue = queue;
                _exchange = exchange;
                _exchangeType = exchangeType;
                _durable = durable;
                _routingKey = routingKey;
            }

            public void PublishMessage(string message)
            {
                Publish(_exchange, _exchangeType, _durable, _routingKey, _queue, message, null);
            }

            /// <summary>With its priority (025's DeliveryExpressManage.FlashDelivery).</summary>
            public void PublishMessage(string message, int priority)
            {
                Publish(_exchange, _exchangeType, _durable, _routingKey, _queue, message, (byte)priority);
            }
        }

        /// <summary>
        /// Publishes the message as UTF-8 text, with the priority if one is given, to the exchange (declared as given) on
        /// the broker of the setting "RabbitMQ", after declaring the queue, if one is given, and binding it to the exchange
        /// with the routing key; the Loda framework's stand-in publishes through it too.
        /// </summary>
        internal static void Publish(string exchange, string exchangeType, bool durable, string routingKey, string queue, string message, byte? priority)
        {
            var factory = new ConnectionFactory
            {
                Uri = new Uri(ConfigurationManager.AppSettings["RabbitMQ"] ?? "amqp://guest:guest@127.0.0.1:5672/")
            };
            using (IConnection connection = factory.CreateConnection())
            using (IModel channel = connection.CreateModel())
            {
                channel.ExchangeDeclare(exchange, exchangeType, durable, false, null);
                if (!string.IsNullOrEmpty(queue))
                {
                    channel.QueueDeclare(queue, durable, false, false, null);
                    channel.QueueBind(queue, exchange, routingKey ?? string.Empty, null);
                }
                IBasicProperties properties = channel.CreateBasicProperties();
                properties.ContentType = "application/json";
                properties.Persistent = durable;
                if (priority.HasValue)
                {
                    properties.Priority = priority.Value;
                }
                channel.BasicPublish(exchange, routingKey ?? string.Empty, properties, Encoding.UTF8.GetBytes(message));
            }
        }
    }
}
