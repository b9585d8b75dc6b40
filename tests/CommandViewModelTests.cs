/*
 * Checks that CommandViewModel raises PropertyChanged for IsExpanded once for a real change and
 * not again when the same value is assigned.
 */
using System.Collections.Generic;
using Xunit;

namespace WpfApplication1.Tests
{
    public class CommandViewModelTests
    {
        [Fact]
        public void IsExpandedNotifiesOnlyWhenItChanges()
        {
            CommandViewModel command = new CommandViewModel();
            List<string> raised = new List<string>();
            command.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            command.IsExpanded = true;
            // Repeats the current value, so no second name may be recorded.
            command.IsExpanded = true;

            Assert.True(command.IsExpanded);
            Assert.Equal(new[] { "IsExpanded" }, raised);
        }
    }
}
