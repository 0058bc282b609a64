using System;
using System.Collections.Generic;
using System.Windows.Input;
using TordeTix.SDK.MVVM.Commands;
using TordeTix.SDK.UIComposition;
using Xunit;

namespace Tests
{
    public class MvvmCommandTests
    {
        [Fact]
        public void SimpleCommand_RunsItsAction_AndPreviewCanCancel()
        {
            var seen = new List<object>();
            var command = new SimpleCommand(p => seen.Add(p));
            object executed = null;
            command.OnExecuted += (s, e) => executed = e.Parameter;

            command.Execute("first");
            // The preview handler is attached only after "first" has run, so only "second" is
            // cancelled. A cancelled run reaches neither the action nor OnExecuted, which is why
            // executed ends at "third" and "second" is never seen.
            command.OnPreviewExecuting += (s, e) => e.Cancel = "second".Equals(e.Parameter);
            command.Execute("second");
            command.Execute("third");

            Assert.Equal(new object[] { "first", "third" }, seen);
            Assert.Equal("third", executed);
        }

        [Fact]
        public void SimpleCommand_CanExecute_WithAndWithoutParameter()
        {
            bool allowed = false;
            // The parameterless predicate ignores the argument, so "anything" and null get the
            // same answer.
            ICommand plain = new SimpleCommand(p => { }, () => allowed);
            ICommand parametrized = new SimpleCommand(p => { }, p => "ok".Equals(p));

            Assert.False(plain.CanExecute("anything"));
            allowed = true;
            Assert.True(plain.CanExecute(null));
            Assert.True(parametrized.CanExecute("ok"));
            Assert.False(parametrized.CanExecute("no"));
            // A null parameter fails the "ok" comparison, so null is refused like any other value.
            Assert.False(parametrized.CanExecute(null));
        }

        [Fact]
        public void MultipleCommand_RunsAllInOrder_AndCanExecuteOnlyIfAllCan()
        {
            var order = new List<string>();
            bool secondAllowed = true;
            var multiple = new MultipleCommand
            {
                Commands = new ICommand[]
                {
                    new SimpleCommand(p => order.Add("a:" + p)),
                    new SimpleCommand(p => order.Add("b:" + p), () => secondAllowed)
                }
            };
            int changed = 0;
            // a bound control asks again as soon as it is told
            multiple.CanExecuteChanged += (s, e) => { if (++changed < 10) multiple.CanExecute(null); };

            Assert.True(multiple.CanExecute(null));
            multiple.Execute(1);
            secondAllowed = false;

            Assert.Equal(new[] { "a:1", "b:1" }, order);
            Assert.False(multiple.CanExecute(null));
            Assert.Equal(2, changed);
        }

        [Fact]
        public void ChangeState_FollowsStateProvider()
        {
            // The state name is unique because StateProvider.Current is shared, and a fixed name
            // could already exist from another test.
            string state = "State_" + Guid.NewGuid();
            var command = new ChangeState(state);
            int changed = 0;
            command.CanExecuteChanged += (s, e) => changed++;

            Assert.False(command.CanExecute(null));
            StateProvider.Current.AddState(state);
            Assert.Equal(1, changed);
            Assert.True(command.CanExecute(null));

            command.Execute(null);
            Assert.Equal(state, StateProvider.Current.CurrentState);
            // Dispose ends the command's link with StateProvider, so later state changes no longer
            // reach it.
            command.Dispose();
        }
    }
}
