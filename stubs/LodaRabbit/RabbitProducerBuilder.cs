// Stand-in for the RabbitMQ producer of the Loda framework (Loda.Framework.Rabbit), which can't be
// had here; 025's ExpressManage announces flash-delivery orders through it. Written from its callers:
// the builder takes the exchange (name, type: direct when not given, as every caller that names one names it; durable: false when not given), the queue that the message waits on
// (declared and bound to the exchange with the routing key, when one is set) and the routing key, and the producer publishes
// each message as UTF-8 text, with its priority, through stubs/GalrenexRabbit's Publish (RabbitMQ.Client, to the
// broker that the setting "RabbitMQ" names). With no broker there, PublishMessage throws, as a failed publish does.
using System;

namespace Loda.Framework.Rabbit
{
    public class RabbitProducerBuilder
    {
        private string _exchange;
        private string _exchangeType;
        private bool _durable;
        private string _routingKey;
        private string _queue;

        public RabbitProducerBuilder SetExchange(string exchange, string exchangeType = "direct", bool durable = false)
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

        public class RabbitProducer : IRabbitProducer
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

            public void PublishMessage(string message, int priority = 0)
            {
                Galrenex.Framework.Rabbit.RabbitProducerBuilder.Publish(_exchange, _exchangeType, _durable, _routingKey, _queue, message, (byte)priority);
            }
        }
    }
}
