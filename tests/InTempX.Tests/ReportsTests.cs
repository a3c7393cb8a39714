using System.Linq;
using InTempX.ViewModels;
using Xunit;
using Xunit.Abstractions;

namespace InTempX.Tests
{
    [Collection("app")]
    public class ReportsTests
    {
        readonly RunningApp _app;
        readonly ITestOutputHelper _out;

        public ReportsTests(RunningApp app, ITestOutputHelper output)
        {
            _app = app;
            _out = output;
        }

        [Fact]
        public void Explore()
        {
            _app.LogInStandalone();
            var page = _app.OpenTab(2);
            _out.WriteLine("shown: " + _app.ShownPage?.GetType().Name + " " + page.GetType().Name);
        }
    }
}
