using System;
using System.Collections.Generic;
using System.Linq;
using Stubs;
using WelraVan;
using Xunit;
using static Tests.EventHookup;

namespace Tests
{
    public class WelraVanDialogsTests
    {
        private readonly Component component = new Component(typeof(__xnDialogs));
        private readonly __xnDialogs_Event events;
        private readonly List<string> log = new List<string>();
        private bool cancel;
        private int wParam;
        private int lParam;

        public WelraVanDialogsTests()
        {
            this.events = Provider<__xnDialogs_Event>(this.component);
        }

        private void RaiseAll()
        {
            this.cancel = false;
            this.wParam = 1;
            this.lParam = 2;
            this.component.Raise<__xnDialogs>(sink => sink.DialogClose());
            this.component.Raise<__xnDialogs>(sink => sink.DialogOK(ref this.cancel));
            this.component.Raise<__xnDialogs>(sink => sink.FileChange(3));
            this.component.Raise<__xnDialogs>(sink => sink.FolderChange(4));
            this.component.Raise<__xnDialogs>(sink => sink.InitDialog(5));
            this.component.Raise<__xnDialogs>(sink => sink.TypeChange(6));
            this.component.Raise<__xnDialogs>(sink => sink.WMCommand(9, ref this.wParam, ref this.lParam));
        }

        private static string[] Received(string name)
        {
            return new[] { name + " DialogClose", name + " DialogOK", name + " FileChange 3", name + " FolderChange 4", name + " InitDialog 5", name + " TypeChange 6", name + " WMCommand 9 1 2" };
        }

        [Fact]
        public void EachEventReachesOnlyItsOwnHandlerAndByRefValuesComeBack()
        {
            new Handlers(this.log, "A").AddTo(this.events);

            this.RaiseAll();

            Assert.Equal(Received("A"), this.log);
            Assert.True(this.cancel);
            Assert.Equal(7, this.wParam);
            Assert.Equal(8, this.lParam);
        }

        [Fact]
        public void HandlersAddedTwiceAreCalledTwiceAndOneRemoveLeavesOneCall()
        {
            Handlers a = new Handlers(this.log, "A");
            a.AddTo(this.events);
            a.AddTo(this.events);
            this.RaiseAll();
            // The second WMCommand handler gets the values that the first one set.
            Assert.Equal(Received("A").SelectMany(entry => new[] { entry, entry.Replace(" 1 2", " 7 8") }), this.log);

            a.RemoveFrom(this.events);
            this.log.Clear();
            this.RaiseAll();
            Assert.Equal(Received("A"), this.log);
        }

        [Fact]
        public void RemoveUnadvisesOnlyTheSinksOfItsOwnHandlers()
        {
            Handlers a = new Handlers(this.log, "A");
            a.AddTo(this.events);
            new Handlers(this.log, "B").AddTo(this.events);

            new Handlers(this.log, "A").RemoveFrom(this.events);
            Assert.Equal(14, this.component.AdvisedSinks);

            a.RemoveFrom(this.events);
            this.RaiseAll();
            Assert.Equal(7, this.component.AdvisedSinks);
            Assert.Equal(Received("B"), this.log);
        }

        [Fact]
        public void DisposeUnadvisesEverySink()
        {
            new Handlers(this.log, "A").AddTo(this.events);

            ((IDisposable) this.events).Dispose();
            this.RaiseAll();

            Assert.Equal(0, this.component.AdvisedSinks);
            Assert.Empty(this.log);
        }

        private sealed class Handlers
        {
            private readonly List<string> log;
            private readonly string name;

            public Handlers(List<string> log, string name)
            {
                this.log = log;
                this.name = name;
            }

            public void AddTo(__xnDialogs_Event events)
            {
                events.DialogClose += this.DialogClose;
                events.DialogOK += this.DialogOK;
                events.FileChange += this.FileChange;
                events.FolderChange += this.FolderChange;
                events.InitDialog += this.InitDialog;
                events.TypeChange += this.TypeChange;
                events.WMCommand += this.WMCommand;
            }

            public void RemoveFrom(__xnDialogs_Event events)
            {
                events.DialogClose -= this.DialogClose;
                events.DialogOK -= this.DialogOK;
                events.FileChange -= this.FileChange;
                events.FolderChange -= this.FolderChange;
                events.InitDialog -= this.InitDialog;
                events.TypeChange -= this.TypeChange;
                events.WMCommand -= this.WMCommand;
            }

            private void DialogClose() => this.log.Add(this.name + " DialogClose");
            private void FileChange(int hDlg) => this.log.Add(this.name + " FileChange " + hDlg);
            private void FolderChange(int hDlg) => this.log.Add(this.name + " FolderChange " + hDlg);
            private void InitDialog(int hDlg) => this.log.Add(this.name + " InitDialog " + hDlg);
            private void TypeChange(int hDlg) => this.log.Add(this.name + " TypeChange " + hDlg);

            private void DialogOK(ref bool cancel)
            {
                this.log.Add(this.name + " DialogOK");
                cancel = true;
            }

            private void WMCommand(int hDlg, ref int wParam, ref int lParam)
            {
                this.log.Add($"{this.name} WMCommand {hDlg} {wParam} {lParam}");
                wParam = 7;
                lParam = 8;
            }
        }
    }

    public class WelraVanTimerTests
    {
        private readonly Component component = new Component(typeof(__xnTimer));
        private readonly __xnTimer_Event events;
        private int calls;

        public WelraVanTimerTests()
        {
            this.events = Provider<__xnTimer_Event>(this.component);
        }

        private void Count()
        {
            this.calls++;
        }

        private void RaiseTimer()
        {
            this.component.Raise<__xnTimer>(sink => sink.OnTimer());
        }

        [Fact]
        public void OnTimerReachesItsHandler()
        {
            this.events.OnTimer += this.Count;

            this.RaiseTimer();

            Assert.Equal(1, this.calls);
        }

        [Fact]
        public void HandlerAddedTwiceIsCalledTwiceAndOneRemoveLeavesOneCall()
        {
            this.events.OnTimer += this.Count;
            this.events.OnTimer += this.Count;
            this.RaiseTimer();
            Assert.Equal(2, this.calls);

            this.events.OnTimer -= this.Count;
            this.RaiseTimer();
            Assert.Equal(3, this.calls);
        }

        [Fact]
        public void RemoveUnadvisesOnlyTheSinkOfItsOwnHandler()
        {
            bool otherCalled = false;
            this.events.OnTimer += this.Count;
            this.events.OnTimer += () => otherCalled = true;

            this.events.OnTimer -= () => { };
            Assert.Equal(2, this.component.AdvisedSinks);

            this.events.OnTimer -= this.Count;
            this.RaiseTimer();
            Assert.Equal(1, this.component.AdvisedSinks);
            Assert.Equal(0, this.calls);
            Assert.True(otherCalled);
        }

        [Fact]
        public void DisposeUnadvisesEverySink()
        {
            this.events.OnTimer += this.Count;
            this.events.OnTimer += this.Count;

            ((IDisposable) this.events).Dispose();
            this.RaiseTimer();

            Assert.Equal(0, this.component.AdvisedSinks);
            Assert.Equal(0, this.calls);
        }
    }
}
