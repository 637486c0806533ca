using System.Windows.Forms;
using SqlDAL;
using Xunit;

namespace Shop.Tests
{
    public class DataLayerTests
    {
        [Fact]
        public void SettingsAreSavedAndReadBack()
        {
            TestDb.Fresh();
            Assert.True(new Arguments().Update(new ArgumentsInfo(true, false, true)));
            var row = new Arguments().GetItem().Rows[0];
            Assert.Equal("True", row["Number_Neg"].ToString());
            Assert.Equal("False", row["Pur_Mod"].ToString());
            Assert.Equal("True", row["Price_Mod"].ToString());
        }

        [Fact]
        public void MessageBoxIsAnswered()
        {
            var seen = TestDb.Modal(() => MessageBox.Show("hello"));
            Assert.Equal(new[] { "hello" }, seen);
        }
    }
}
