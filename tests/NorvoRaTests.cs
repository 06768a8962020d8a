using System;
using NorvoRa;
using Stubs;
using Xunit;
using static Tests.EventHookup;

namespace Tests
{
    public class NorvoRaTests
    {
        private readonly Component component = new Component(typeof(__xnErrors));
        private readonly __xnErrors_Event events;
        private int calls;

        public NorvoRaTests()
        {
            this.events = Provider<__xnErrors_Event>(this.component);
        }

        private void Count(int number, string description, string source, string helpFile, int helpContext, int lastDllError)
        {
            this.calls++;
        }

        private void RaiseError()
        {
            this.component.Raise<__xnErrors>(sink => sink.OnError(11, "Division by zero", "Module1", "app.chm", 42, 5));
        }

        [Fact]
        public void OnErrorHandlerReceivesTheSixValuesRaised()
        {
            object[] received = null;
            this.events.OnError += (number, description, source, helpFile, helpContext, lastDllError) =>
                received = new object[] { number, description, source, helpFile, helpContext, lastDllError };

            this.RaiseError();

            Assert.Equal(new object[] { 11, "Division by zero", "Module1", "app.chm", 42, 5 }, received);
        }

        [Fact]
        public void HandlerAddedTwiceIsCalledTwiceAndOneRemoveLeavesOneCall()
        {
            this.events.OnError += this.Count;
            this.events.OnError += this.Count;
            this.RaiseError();
            Assert.Equal(2, this.calls);

            this.events.OnError -= this.Count;
            this.RaiseError();
            Assert.Equal(3, this.calls);
            Assert.Equal(1, this.component.AdvisedSinks);
        }

        [Fact]
        public void RemoveUnadvisesOnlyTheSinkOfItsOwnHandler()
        {
            bool otherCalled = false;
            this.events.OnError += this.Count;
            this.events.OnError += (number, description, source, helpFile, helpContext, lastDllError) => otherCalled = true;

            this.events.OnError -= (number, description, source, helpFile, helpContext, lastDllError) => { };
            Assert.Equal(2, this.component.AdvisedSinks);

            this.events.OnError -= this.Count;
            this.RaiseError();
            Assert.Equal(1, this.component.AdvisedSinks);
            Assert.Equal(0, this.calls);
            Assert.True(otherCalled);
        }

        [Fact]
        public void DisposeUnadvisesEverySink()
        {
            this.events.OnError += this.Count;
            this.events.OnError += this.Count;

            ((IDisposable) this.events).Dispose();
            this.RaiseError();

            Assert.Equal(0, this.component.AdvisedSinks);
            Assert.Equal(0, this.calls);
        }
    }
}
