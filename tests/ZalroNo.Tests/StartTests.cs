/*
 * Opens UploadForm for accounts 1001 and 1002 and checks that it always starts on the simple page,
 * with the batch and settings buttons shown only for 1001.
 */
using System.Windows.Forms;
using Xunit;

namespace ZalroNo.Tests
{
    public class StartTests
    {
        [Theory]
        [InlineData(1001, true)]
        [InlineData(1002, false)]
        public void OpensInSimpleModeWithBatchAndSettingsFromAccessLevelTwo(int accountId, bool shown)
        {
            // The using block disposes the form even when an assertion fails.
            using (var form = new UploadForm(StandIn.Account(accountId)))
            {
                form.Show();

                Assert.True(StandIn.Find<SimpleModePage>(form, "_simpleModePage").Visible);
                Assert.False(StandIn.Find<BatchModePage>(form, "_batchModePage").Visible);
                Assert.Equal(shown, StandIn.Find<PictureBox>(form, "_batchModeButton").Visible);
                Assert.Equal(shown, StandIn.Find<PictureBox>(form, "_userSettingsModeButton").Visible);
            }
        }
    }
}
