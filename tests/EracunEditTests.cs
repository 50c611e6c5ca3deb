/*
 * Opens the editor form directly, with no licence check, confirms it becomes visible, then closes
 * and disposes it.
 */
using Xunit;

namespace Altetro.Tests
{
    public class EracunEditTests
    {
        [Fact]
        public void EditorFormShowsAndCloses()
        {
            using (var form = new EracunEdit())
            {
                form.Show();
                Assert.True(form.Visible);
                form.Close();
            }
        }
    }
}
