using System.Windows.Forms;
using Xunit;

namespace fireWallParser.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void StartOpensTheMainWindowWithConvertDisabled()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Application.DoEvents();
                Assert.True(form.Visible);
                Assert.Equal("Kerio to Agnitum IP Blocking Convertor", form.Text.Trim());
                Assert.NotNull(form.Icon);
                Assert.False(((Button)form.Controls["bConvert"]).Enabled);
                Assert.True(form.Controls["bOpenKerio"].Enabled && form.Controls["bOpenAgnitum"].Enabled);
            }
        }
    }
}
