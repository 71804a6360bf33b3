/*
 * Checks that OrderClient forwards GetOrder to IOrderService, with a mock that answers only id 7.
 */
using Moq;
using Xunit;

namespace MockWCFServicesMoqDemo.Tests
{
    public class OrderClientTests
    {
        [Fact]
        public void GetOrder_PassesIdToServiceAndReturnsItsOrder()
        {
            var order = new Order { Id = 7 };
            var service = new Mock<IOrderService>();
            service.Setup(s => s.GetOrder(7)).Returns(order);

            // Assert.Same requires the exact returned instance.
            Assert.Same(order, new OrderClient(service.Object).GetOrder(7));
        }
    }
}
