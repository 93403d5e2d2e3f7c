/*
 * Checks that RelayCommand hands Execute's parameter to its delegate, and that a command built
 * with only that delegate reports CanExecute as true.
 */
using MovieMaker.Infrastructure.Interfaces;
using Xunit;

namespace MovieMaker.Infrastructure.Tests
{
    public class RelayCommandTests
    {
        [Fact]
        public void ExecuteHandsTheParameterToTheDelegate()
        {
            object received = null;
            var command = new RelayCommand(p => received = p);
            command.Execute("go");
            Assert.Equal("go", received);
            Assert.True(command.CanExecute(null));
        }
    }
}
