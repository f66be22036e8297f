/*
 * Starts the app twice on one data folder: the first start shows the guide and the agreement
 * popup, and the second, reading what the first left there, opens on login.
 */
using Xunit;

namespace DradaTix.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstLaunchShowsTheGuideThenTheLoginPage()
        {
            var data = Session.NewDataFolder();
            using (var first = new Session(data))
            {
                Assert.Contains("== (GuidePage) ==", first.Screen);
                Assert.Contains("(AgreementPopup)", first.Screen);
            }
            using (var later = new Session(data))
            {
                Assert.StartsWith("== (LoginPage) ==", later.Screen);
            }
        }
    }
}
