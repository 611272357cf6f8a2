using JalmeVex.Properties;
using Xunit;

namespace Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void SavedLayoutSettingIsReadBackByANewSettingsInstance()
        {
            Assert.Equal(1.2m, new Settings().LogManagerLeading);
            try
            {
                Settings.Default.LogManagerLeading = 2.5m;
                Settings.Default.Save();
                Assert.Equal(2.5m, new Settings().LogManagerLeading);
            }
            finally
            {
                Settings.Default.Reset();
            }
        }
    }
}
