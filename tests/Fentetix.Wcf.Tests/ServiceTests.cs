/*
 * Runs Service end to end. xUnit builds a fresh instance per test, so each test opens its own
 * host, calls it through a channel proxy, and closes the host in Dispose.
 */
using System;
using System.ServiceModel;
using Fentetix.Wcf.ExContracts;
using Fentetix.Wcf.ExceptionHandler;
using Xunit;

namespace Fentetix.Wcf.Tests
{
    public class ServiceTests : IDisposable
    {
        /// <summary>
        /// Port 8001 keeps the tests apart from the console host on 8000.
        /// </summary>
        private const string Address = "http://localhost:8001/Service";
        private readonly ServiceHost host = new ServiceHost(typeof(Service));
        private readonly IService client;

        public ServiceTests()
        {
            host.AddServiceEndpoint(typeof(IService), new BasicHttpBinding(), Address);
            host.Open();
            client = new ChannelFactory<IService>(new BasicHttpBinding(), Address).CreateChannel();
        }

        public void Dispose()
        {
            host.Close();
        }

        [Fact]
        public void GetWelcomeInfoGreetsAndRefusesNull()
        {
            Assert.Equal("Hello,Tom", client.GetWelcomeInfo("Tom"));
            // ThrowsAny accepts any FaultException subtype, so the null fault's detail type is not
            // pinned.
            Assert.ThrowsAny<FaultException>(() => client.GetWelcomeInfo(null));
        }

        [Fact]
        public void DevideDividesAndFaultsOnZero()
        {
            Assert.Equal(5, client.Devide(10, 2));
            // A zero divisor must come back as a typed fault whose detail holds the error code and
            // message.
            FaultException<ExceptionMsg> fault = Assert.Throws<FaultException<ExceptionMsg>>(() => client.Devide(1, 0));
            Assert.Equal("001", fault.Detail.ErrorCode);
            Assert.Equal("除数不能为0", fault.Detail.Message);
        }
    }
}
