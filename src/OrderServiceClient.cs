using System.ServiceModel;

namespace MockWCFServicesMoqDemo
{
    /// <summary>
    /// A typed client to interact with service
    /// </summary>
    public class OrderServiceClient : ClientBase<IOrderService>, IOrderService
    {
        /// <summary>
        /// Each call goes through the proxy channel, so the host must already be open.
        /// </summary>
        public Order GetOrder(int orderId)
        {
            return this.Channel.GetOrder(orderId);
        }
    }
}
