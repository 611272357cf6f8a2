/*
 * Unit checks for the Common helpers: the numeric validators, password hashing with
 * connection-string decryption, and column-click sorting of a bound DataGridView. The hashing test
 * also reads connString from the test project's configuration, so that entry must exist in the
 * encrypted form DecryptConn expects.
 */
using Common;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class CommonTests
    {
        [Fact]
        public void ValidatorsFollowTheirCallersRules()
        {
            // The expected results fix each validator's range: IsInteger takes positive integers
            // only (0, -3 and the empty string fail), IsInteger2 takes zero and up with no
            // fraction, IsInteger3 allows a sign, and isNumber allows a sign and one decimal
            // point.
            Assert.True(DataValidate.IsInteger("12"));
            Assert.False(DataValidate.IsInteger("0"));
            Assert.False(DataValidate.IsInteger("-3"));
            Assert.True(DataValidate.IsInteger2("0"));
            Assert.False(DataValidate.IsInteger2("-1"));
            Assert.False(DataValidate.IsInteger2("1.5"));
            Assert.True(DataValidate.IsInteger3("-300"));
            Assert.False(DataValidate.IsInteger3("3a"));
            Assert.True(DataValidate.isNumber("-12.75"));
            Assert.False(DataValidate.isNumber("1.2.3"));
            // isRealnumber accepts positive values with at most one decimal place, so 3.5 passes
            // while 3.55, 0 and -3.5 fail; isRealnumber2 rejects any fraction.
            Assert.True(DataValidate.isRealnumber("3.5"));
            Assert.False(DataValidate.isRealnumber("3.55"));
            Assert.False(DataValidate.isRealnumber("0"));
            Assert.False(DataValidate.isRealnumber("-3.5"));
            Assert.True(DataValidate.isRealnumber2("300"));
            Assert.False(DataValidate.isRealnumber2("300.5"));
            Assert.False(DataValidate.IsInteger(""));
        }

        [Fact]
        public void PasswordHashIsLowercaseHexSha1AndConnStringDecrypts()
        {
            // The expected value is a fixed 40-character lowercase hex digest. AdminLogin in
            // DatabaseTests is given this same output, so its letter case and encoding must match
            // what the database stores.
            Assert.Equal("7c4a8d09ca3762af61e59520943dc26494f8941b", StringSecurity.StringToSHA1Hash("123456"));
            string conn = StringSecurity.DecryptConn(ConfigurationManager.ConnectionStrings["connString"].ToString());
            Assert.StartsWith("Data Source=127.0.0.1,", conn);
        }

        public class Row
        {
            public string Name { get; set; }
            public int Age { get; set; }
        }

        [Fact]
        public void SortDataViewSortsByClickedColumnAndToggles()
        {
            // AutoGenerateColumns is off, so only the two columns added below exist: index 0 is
            // Name and index 1 is Age.
            using (DataGridView dgv = new DataGridView { AutoGenerateColumns = false })
            {
                dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name" });
                dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Age" });
                dgv.DataSource = new BindingList<Row> { new Row { Name = "b", Age = 2 }, new Row { Name = "c", Age = 10 }, new Row { Name = "a", Age = 1 } };
                // Row index -1 is the header row, so this is a click on the Age column header.
                var click = new DataGridViewCellMouseEventArgs(1, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                DataGridViewStyle.SortDataView(dgv, click);
                // Ages come back as 1, 2, 10, which is numeric order and not the text order 1, 10,
                // 2. The source is still a BindingList<Row>.
                Assert.Equal(new[] { 1, 2, 10 }, ((BindingList<Row>)dgv.DataSource).Select(r => r.Age));
                // A second click on the same column reverses the order. The later click on Name
                // expects ascending order again.
                DataGridViewStyle.SortDataView<Row>(dgv, click);
                Assert.Equal(new[] { 10, 2, 1 }, ((BindingList<Row>)dgv.DataSource).Select(r => r.Age));
                DataGridViewStyle.SortDataView<Row>(dgv, new DataGridViewCellMouseEventArgs(0, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.Equal(new[] { "a", "b", "c" }, ((BindingList<Row>)dgv.DataSource).Select(r => r.Name));
            }
        }
    }
}
