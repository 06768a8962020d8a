using System;
using ConceptComTimeSurvey;
using Stubs;
using Xunit;
using static Tests.EventHookup;

namespace Tests
{
    public class ConceptComTimeSurveyTests
    {
        private readonly Component component = new Component(typeof(__cptTimeSurveyQty));
        private readonly __cptTimeSurveyQty_Event events;
        private int calls;

        public ConceptComTimeSurveyTests()
        {
            this.events = Provider<__cptTimeSurveyQty_Event>(this.component);
        }

        private void Count()
        {
            this.calls++;
        }

        private void RaiseChange()
        {
            this.component.Raise<__cptTimeSurveyQty>(sink => sink.ChangeRilRight());
        }

        [Fact]
        public void ChangeRilRightReachesItsHandler()
        {
            this.events.ChangeRilRight += this.Count;

            this.RaiseChange();

            Assert.Equal(1, this.calls);
        }

        [Fact]
        public void HandlerAddedTwiceIsCalledTwiceAndOneRemoveLeavesOneCall()
        {
            this.events.ChangeRilRight += this.Count;
            this.events.ChangeRilRight += this.Count;
            this.RaiseChange();
            Assert.Equal(2, this.calls);

            this.events.ChangeRilRight -= this.Count;
            this.RaiseChange();
            Assert.Equal(3, this.calls);
            Assert.Equal(1, this.component.AdvisedSinks);
        }

        [Fact]
        public void RemoveUnadvisesOnlyTheSinkOfItsOwnHandler()
        {
            bool otherCalled = false;
            this.events.ChangeRilRight += this.Count;
            this.events.ChangeRilRight += () => otherCalled = true;

            this.events.ChangeRilRight -= () => { };
            Assert.Equal(2, this.component.AdvisedSinks);

            this.events.ChangeRilRight -= this.Count;
            this.RaiseChange();
            Assert.Equal(1, this.component.AdvisedSinks);
            Assert.Equal(0, this.calls);
            Assert.True(otherCalled);
        }

        [Fact]
        public void DisposeUnadvisesEverySink()
        {
            this.events.ChangeRilRight += this.Count;
            this.events.ChangeRilRight += this.Count;

            ((IDisposable) this.events).Dispose();
            this.RaiseChange();

            Assert.Equal(0, this.component.AdvisedSinks);
            Assert.Equal(0, this.calls);
        }
    }
}
