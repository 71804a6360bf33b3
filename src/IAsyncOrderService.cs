/*
 * Begin/End async form of the order contract, named IOrderService so it matches the synchronous
 * contract the host exposes.
 */
using System;
using System.ServiceModel;

namespace MockWCFServicesMoqDemo
{
    [ServiceContract(Name = "IOrderService")]
    public interface IAsyncOrderService
    {
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetOrder(int orderId, AsyncCallback callback, object asyncState);
        Order EndGetOrder(IAsyncResult result);
    }
}
