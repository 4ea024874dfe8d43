// Stand-in for the RabbitMQ producer of the Loda framework (Loda.Framework.Rabbit), which can't be
// had here; 025's ExpressManage announces flash-delivery orders through it. It names the exchange
// and routing key as the code sets them; Build hands out a producer that keeps each published
// message, with where it was sent, in Published instead of sending it to a broker.
using System;
using System.Collections.Generic;

namespace Loda.Framework.Rabbit
{
    public class RabbitProducerBuilder
    {
        /// <summary>
        /// Every message published by a producer of this stand-in: exchange, routing key, body.
        /// </summary>
        public static readonly List<string[]> Published = new List<string[]>();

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
            public string Exchange { get; private set; }

            public string ExchangeType { get; private set; }

            public bool Durable { get; private set; }

            public string RoutingKey { get; private set; }

            internal RabbitProducer(string exchange, string exchangeType, bool durable, string routingKey)
            {
                Exchange = exchange;
                ExchangeType = exchangeType;
                Durable = durable;
                RoutingKey = routingKey;
            }

            public void PublishMessage(string message, int priority = 0)
            {
                lock (Published)
                {
                    Published.Add(new[] { Exchange, RoutingKey, message });
                }
            }
        }
    }
}
