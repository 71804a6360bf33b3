/*
 * Service implementation that echoes the requested id back in a new Order.
 */
namespace MockWCFServicesMoqDemo
{
    public class OrderService : IOrderService
    {
        public Order GetOrder(int orderId)
        {
            return new Order { Id = orderId };
        }
    }
}
