/*
 * Uses xUnit to check Manager's return codes: Initialize then Uninitialize each return 0, and
 * Uninitialize alone returns 1.
 */
using TorreZa.Utility;
using Xunit;

namespace TorreZa.Tests
{
    public class ManagerTests
    {
        [Fact]
        public void InitializeThenUninitializeSucceed()
        {
            Assert.Equal(0, Manager.Initialize());
            Assert.Equal(0, Manager.Uninitialize());
        }

        [Fact]
        public void UninitializeWithNothingAttachedFails()
        {
            // This test calls Uninitialize without first calling Initialize.
            Assert.Equal(1, Manager.Uninitialize());
        }
    }
}
