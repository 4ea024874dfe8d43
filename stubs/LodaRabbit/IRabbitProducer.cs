// Stand-in for the Loda framework's RabbitMQ producer contract (Loda.Framework.Rabbit), which
// can't be had here; see RabbitProducerBuilder.
namespace Loda.Framework.Rabbit
{
    public interface IRabbitProducer
    {
        void PublishMessage(string message, int priority = 0);
    }
}
