/*
 * Self-hosts OrderService over net.tcp, then fetches order 1 twice, first through the blocking
 * client and then through the event-based async client, printing each id.
 */
using System;
using System.ServiceModel;
using System.Threading;

namespace MockWCFServicesMoqDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            using (var host = new ServiceHost(typeof(OrderService)))
            {
                host.AddServiceEndpoint(typeof(IOrderService), new NetTcpBinding(), "net.tcp://localhost:8080/OrderService");
                host.Open();

                var orderServiceClient = new OrderServiceClient();
                var orderClient = new OrderClient(orderServiceClient);
                var order = orderClient.GetOrder(1);
                orderServiceClient.Close();

                Console.WriteLine(order.Id);

                var asyncOrderServiceClient = new AsyncOrderServiceClient();
                var asyncOrderClient = new AsyncOrderClient(asyncOrderServiceClient);
                var waitHandle = new AutoResetEvent(false);
                Order asyncOrder = null;

                // Subscribe before starting the call so a quick completion is not missed. The
                // handler stores the order and signals the waiting main thread.
                asyncOrderClient.GetOrderCompleted += (sender, e) =>
                {
                    asyncOrder = e.Order;
                    waitHandle.Set();
                };

                asyncOrderClient.BeginGetOrder(1);
                // Blocks until the callback fires. Without this, asyncOrder could still be null
                // when printed.
                waitHandle.WaitOne();
                waitHandle.Dispose();
                asyncOrderServiceClient.Close();

                Console.WriteLine(asyncOrder.Id);
            }
        }
    }
}
