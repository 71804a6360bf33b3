/*
 * Tests that AsyncOrderClient.BeginGetOrder turns a mocked Begin/End service pair into a
 * GetOrderCompleted event, and that a fault from EndGetOrder propagates without raising it. xUnit
 * builds a new instance per test, so each test gets the constructor's BeginGetOrder(3) setup. That
 * setup invokes the callback synchronously, so the client's callback work finishes before
 * BeginGetOrder returns.
 */
using System;
using System.ServiceModel;
using Moq;
using Xunit;

namespace MockWCFServicesMoqDemo.Tests
{
    public class AsyncOrderClientTests
    {
        /// <summary>
        /// One shared result is both passed to the callback and returned from Begin, so EndGetOrder
        /// setups keyed on it match either one.
        /// </summary>
        private readonly Mock<IAsyncResult> result = new Mock<IAsyncResult>();
        private readonly Mock<IAsyncOrderService> service = new Mock<IAsyncOrderService>();

        public AsyncOrderClientTests()
        {
            // Completes synchronously: the mock calls back at once with its result.
            service.Setup(s => s.BeginGetOrder(3, It.IsAny<AsyncCallback>(), It.IsAny<object>()))
                .Callback<int, AsyncCallback, object>((id, callback, state) => callback(result.Object))
                .Returns(result.Object);
        }

        [Fact]
        public void BeginGetOrder_RaisesCompletedWithOrderFromEndGetOrder()
        {
            var order = new Order { Id = 3 };
            service.Setup(s => s.EndGetOrder(result.Object)).Returns(order);
            var client = new AsyncOrderClient(service.Object);
            Order completed = null;
            client.GetOrderCompleted += (sender, e) => completed = e.Order;

            client.BeginGetOrder(3);

            Assert.Same(order, completed);
        }

        [Fact]
        public void BeginGetOrder_RethrowsFaultWithoutRaisingCompleted()
        {
            service.Setup(s => s.EndGetOrder(result.Object)).Throws(new FaultException("no such order"));
            var client = new AsyncOrderClient(service.Object);
            var raised = false;
            client.GetOrderCompleted += (sender, e) => raised = true;

            // The fault is thrown inside the synchronous callback, so it reaches this call
            // directly.
            Assert.Throws<FaultException>(() => client.BeginGetOrder(3));
            Assert.False(raised);
        }
    }
}
