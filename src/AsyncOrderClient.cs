/*
 * Wraps the Begin/End async order contract in an event. BeginGetOrder starts the call with a
 * private callback, which completes it through EndGetOrder and raises GetOrderCompleted with the
 * returned order.
 */
using System;

namespace MockWCFServicesMoqDemo
{
    public class AsyncOrderClient
    {
        public event EventHandler<GetOrderCompletedEventArgs> GetOrderCompleted;

        private readonly IAsyncOrderService orderService;

        public AsyncOrderClient(IAsyncOrderService orderService)
        {
            this.orderService = orderService;
        }

        public void BeginGetOrder(int orderId)
        {
            orderService.BeginGetOrder(orderId, GetOrderCallback, null);
        }

        // called when server completes async GetOrder call
        private void GetOrderCallback(IAsyncResult result)
        {
            var order = orderService.EndGetOrder(result);
            // Raised on whatever thread runs the callback. With no subscribers, the fetched order
            // is dropped.
            GetOrderCompleted?.Invoke(this, new GetOrderCompletedEventArgs(order));
        }
    }

    public class GetOrderCompletedEventArgs : EventArgs
    {
        private readonly Order order;

        public GetOrderCompletedEventArgs(Order order)
        {
            this.order = order;
        }

        public Order Order
        {
            get { return this.order; }
        }
    }
}
