/*
 * Checks, by reflection, that each interface carrying ServiceContractAttribute in the contracts
 * assembly yields a WCF client channel. Building the channel validates the contract description
 * without sending any call.
 */
using System;
using System.Linq;
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Models;
using Xunit;

namespace Welletec.Plm.Tests
{
    public class ServiceContractTests
    {
        [Fact]
        public void EveryServiceContractYieldsAClientChannel()
        {
            var contracts = typeof(FilePath).Assembly.GetTypes()
                .Where(type => type.IsInterface && type.IsDefined(typeof(ServiceContractAttribute), false))
                .ToList();

            var failures = contracts.Select(contract => (contract, error: CreateChannel(contract)))
                .Where(result => result.error != null)
                .Select(result => $"{result.contract.FullName}: {result.error}")
                .ToList();

            // The test fails when the number of contracts found differs from 77, so adding or
            // removing a contract means updating this count.
            Assert.Equal(77, contracts.Count);
            Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
        }

        private static string CreateChannel(Type contract)
        {
            try
            {
                var factoryType = typeof(ChannelFactory<>).MakeGenericType(contract);
                // The endpoint only names a loopback address. Creating a channel does not connect,
                // and Abort releases the factory without a close handshake.
                var factory = (ChannelFactory)Activator.CreateInstance(factoryType,
                    new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:8080/" + contract.Name));
                factoryType.GetMethod("CreateChannel", Type.EmptyTypes).Invoke(factory, null);
                factory.Abort();
                return null;
            }
            catch (Exception ex)
            {
                // Reflection wraps constructor and Invoke failures in TargetInvocationException,
                // so the inner exception carries the real cause.
                var inner = ex.InnerException ?? ex;
                return inner.GetType().Name + ": " + inner.Message;
            }
        }
    }
}
