// Stand-in for the maker's test helper XRite.Utility.Rhino.MockTestClass, written here from the
// project's tests: a fresh MockRepository before each test, and ReplayAndVerify around the code under test.
using System;
using NUnit.Framework;
using Rhino.Mocks;

namespace XRite.Utility.Rhino
{
    public abstract class MockTestClass
    {
        protected MockRepository Mocks { get; private set; }

        [SetUp]
        public void SetUpMocks()
        {
            Mocks = new MockRepository();
            SetupImpl();
        }

        protected abstract void SetupImpl();

        protected void ReplayAndVerify(Action action)
        {
            Mocks.ReplayAll();
            action();
            Mocks.VerifyAll();
        }
    }
}
