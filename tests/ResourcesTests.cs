/*
 * Checks that a user setting written through the shared Settings instance and saved is read back
 * by a separately constructed Settings instance.
 */
using JalmeVex.Properties;
using Xunit;

namespace Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void SavedLayoutSettingIsReadBackByANewSettingsInstance()
        {
            // Adding 0.1 makes the saved value differ from the stored one, so the check cannot
            // pass on the old value.
            decimal leading = new Settings().LogManagerLeading + 0.1m;
            try
            {
                Settings.Default.LogManagerLeading = leading;
                Settings.Default.Save();
                Assert.Equal(leading, new Settings().LogManagerLeading);
            }
            finally
            {
                // Reset in finally restores the stored settings even when the assertion fails.
                Settings.Default.Reset();
            }
        }
    }
}
