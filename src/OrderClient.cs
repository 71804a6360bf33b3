/*
 * Fetches orders through any IOrderService, so either a WCF proxy or a test double can be passed
 * in.
 */
using System.ServiceModel;

namespace MockWCFServicesMoqDemo
{
    public class OrderClient
    {
        private readonly IOrderService orderService;

        public OrderClient(IOrderService orderService)
        {
            this.orderService = orderService;
        }

        public Order GetOrder(int orderId)
        {
            return orderService.GetOrder(orderId);
        }
    }
}
