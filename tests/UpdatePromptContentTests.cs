/*
 * Checks that UpdatePromptContent.Create fills every prompt text with the matching English string
 * from the I18n table and puts the version into the message.
 */
using RemoteLockClient;
using Xunit;

namespace RemoteLockClient.Tests
{
    public class UpdatePromptContentTests
    {
        [Fact]
        public void Create_ResolvesEachTextFromItsOwnKey()
        {
            // The "2.1.0" version should replace the {0} placeholder of the update_msg_fmt text.
            var content = UpdatePromptContent.Create("2.1.0");

            Assert.Equal("Update available", content.WindowTitle);
            Assert.Equal("Remote Lock Client", content.AppName);
            Assert.Equal("A new version is available", content.Heading);
            Assert.Equal("Version 2.1.0 is ready to download. Download it now?", content.Message);
            Assert.Equal("Download now", content.ConfirmButtonText);
            Assert.Equal("Later", content.CancelButtonText);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("   ")]
        public void Create_ShowsDashForBlankVersion(string version)
        {
            var content = UpdatePromptContent.Create(version);

            // Null, empty and whitespace-only versions should all become "-" in the message.
            Assert.Equal("Version - is ready to download. Download it now?", content.Message);
        }
    }
}
