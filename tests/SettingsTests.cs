/*
 * Checks that Settings.Default is one shared, synchronized instance and that Save and then Reload
 * run without throwing.
 */
using DeductionSpace.Properties;
using Xunit;

namespace DeductionSpace.Tests {
    public class SettingsTests {
        [Fact]
        public void DefaultIsOneSynchronizedStoreThatSavesAndReloads() {
            Assert.Same(Settings.Default, Settings.Default);
            Assert.True(Settings.Default.IsSynchronized);
            Settings.Default.Save();
            Settings.Default.Reload();
        }
    }
}
