// Stand-in for the RabbitMQ producer of the Loda framework (Loda.Framework.Rabbit), which can't be
// had here; 025's ExpressManage announces flash-delivery orders through it. Written from its callers:
// the builder takes the exchange (name, type, durable) and the routing key, and the producer publishes
// each message as UTF-8 text, with its priority, through the RabbitMQ client (RabbitMQ.Client) to the
// broker that the setting "RabbitMQ" names (an amqp:// address; this machine's default port when it is
// missing), as stubs/GalrenexRabbit does. With no broker there, PublishMessage throws, as a failed
// publish does.
using System;
using System.Configuration;
using System.Text;
using RabbitMQ.Client;

namespace Loda.Framework.Rabbit
{
    public class RabbitProducerBuilder
    {
        private string _exchange;
        private string _exchangeType;
        private bool _durable;
        private string _routingKey;

        public RabbitProducerBuilder SetExchange(string exchange, string exchangeType, bool durable)
        {
            _exchange = exchange;
            _exchangeType = exchangeType;
            _durable = durable;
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
            return new RabbitProducer(_exchange, _exchangeType, _durable, _routingKey);
        }

        public class RabbitProducer : IRabbitProducer
        {
            private readonly string _exchange;
            private readonly string _exchangeType;
            private readonly bool _durable;
            private readonly string _routingKey;

            internal RabbitProducer(string exchange, string exchangeType, bool durable, string routingKey)
            {
                _exchange = exchange;
                _exchangeType = exchangeType;
                _durable = durable;
                _routingKey = routingKey;
            }

            public void PublishMessage(string message, int priority = 0)
            {
                var factory = new ConnectionFactory
                {
                    Uri = new Uri(ConfigurationManager.AppSettings["RabbitMQ"] ?? "amqp://guest:guest@127.0.0.1:5672/")
                };
                using (IConnection connection = factory.CreateConnection())
                using (IModel channel = connection.CreateModel())
                {
                    channel.ExchangeDeclare(_exchange, _exchangeType, _durable, false, null);
                    IBasicProperties properties = channel.CreateBasicProperties();
                    properties.ContentType = "application/json";
                    properties.Persistent = _durable;
                    properties.Priority = (byte)priority;
                    channel.BasicPublish(_exchange, _routingKey ?? string.Empty, properties, Encoding.UTF8.GetBytes(message));
                }
            }
        }
    }
}
