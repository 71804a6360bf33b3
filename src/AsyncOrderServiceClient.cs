/*
 * Typed WCF proxy for the async contract. Each method forwards to the channel ClientBase builds,
 * so AsyncOrderClient can take it as its IAsyncOrderService.
 */
using System;
using System.ServiceModel;

namespace MockWCFServicesMoqDemo
{
    public class AsyncOrderServiceClient : ClientBase<IAsyncOrderService>, IAsyncOrderService
    {
        public IAsyncResult BeginGetOrder(int orderId, AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginGetOrder(orderId, callback, asyncState);
        }

        public Order EndGetOrder(IAsyncResult result)
        {
            return this.Channel.EndGetOrder(result);
        }
    }
}
