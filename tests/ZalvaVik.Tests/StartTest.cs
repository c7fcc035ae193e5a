using System;
using System.IO;
using Xunit;
using ZalvaVik.Device;

// Every test drives the one app process of the phone (the UI thread, Forms and the platform are process-wide), so
// tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalvaVik.Tests
{
    /// <summary>
    /// Job 1 and 2: the app starts from MainActivity on the phone and shows the main page; SETUP on an app that is
    /// not configured opens the sign-in sheet.
    /// </summary>
    public class StartTest
    {
        [Fact]
        public void StartsOnMainPageAndSetupOpensSignInSheet()
        {
            var data = Path.Combine(Path.GetTempPath(), "zalvavik-test-" + Guid.NewGuid().ToString("N"));
            using (var phone = new Phone(data))
            {
                var screen = phone.Start();

                // The first start asks for the app's runtime permissions, one dialog after the other.
                while (phone.WaitFor(s => s.Contains("--- permission:"), TimeSpan.FromSeconds(3)))
                    screen = phone.Execute("answer allow");

                Assert.Contains("=== MainPage ===", screen);
                Assert.Contains("button: POS", screen);
                Assert.Contains("button: SETUP", screen);
                Assert.DoesNotContain("CUSTOM SETUP", screen);

                screen = phone.Execute("tap SETUP");

                Assert.Contains("SIGN IN", screen);
                Assert.Contains("button: D365 Business Central - Cloud", screen);
                Assert.Contains("button: D365 Business Central - OnPrem", screen);
                Assert.Contains("tap: CUSTOM SETUP", screen);
                Assert.Empty(phone.Crashes);
            }
        }
    }
}
