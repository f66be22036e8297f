/*
 * Checks how push messages change a project's status in the app's list. A push naming a project's
 * id moves it to Ready to download or to Failed, and a push naming an unknown id changes nothing.
 */
using System;
using System.Linq;
using Com.Xiaomi.Mipush.Sdk;
using StandInServer;
using Xunit;
using static DradaTix.Tests.ProjectTests;

namespace DradaTix.Tests
{
    public class PushTests
    {
        [Fact]
        public void AfterUploadingAPushSuccessMakesTheProjectDownloadable()
        {
            using var s = new Session();
            var user = SignIn(s);
            var context = Xamarin.Essentials.Platform.AppContext;
            // Signing in must leave the push client with the signed-in user's id as its only
            // alias.
            Assert.Contains("None", MiPushClient.GetAllTopic(context));
            Assert.Equal(new[] { user.Id.ToString() }, MiPushClient.GetAllAlias(context));

            Photos(s, 3);
            var name = Name("Pushed");
            UploadAndWatch(s, name, () => UploadPhotos(s, name));
            var p = Project(name);
            // The push is sent only once the server holds an archive for the project, and until
            // then the list should read Processing.
            WaitOnServer(_ => p.Archive != null);
            Assert.Contains($"{name} | Processing", s.Screen);
            s.Run($"push {p.FpId} success");
            s.WaitFor($"{name} | Ready to download");
            s.Tap($"{name} | Ready to download");
            s.WaitFor($"{name} | Ready to view");
        }

        [Fact]
        public void APushFailMarksTheProjectFailedAndOneForAnUnknownProjectChangesNothing()
        {
            using var s = new Session();
            ServerProject first = null;
            SignIn(s, u =>
            {
                first = AddProject(u, Name("Busy"), 5);
                AddProject(u, Name("Busy"), 5);
            });
            s.WaitFor($"{first.Name} | Processing");
            // A freshly made id matches no project, so both added projects must still read
            // Processing in the output that Run returns.
            var before = s.Run($"push {ServerState.NewId()} success");
            Assert.Equal(2, before.Split('\n').Count(l => l.Contains("| Processing")));
            s.Run($"push {first.FpId} fail");
            s.WaitFor($"{first.Name} | Failed");
            Assert.Single(s.Screen.Split('\n'), l => l.Contains("| Processing"));
        }
    }
}
