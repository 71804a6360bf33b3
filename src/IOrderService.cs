/*
 * Synchronous WCF contract that fetches one order by its id.
 */
using System.ServiceModel;

namespace MockWCFServicesMoqDemo
{
    [ServiceContract]
    public interface IOrderService
    {
        [OperationContract]
        Order GetOrder(int orderId);
    }
}
