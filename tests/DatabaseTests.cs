using BLL;
using Common;
using Models;
using Xunit;

namespace Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void AdminLoginChecksThePasswordHash()
        {
            SysAdminManager manager = new SysAdminManager();
            SysAdmin admin = manager.AdminLogin(new SysAdmin { LoginId = "admin", LoginPwd = StringSecurity.StringToSHA1Hash("123456") });
            Assert.NotNull(admin);
            Assert.Equal(1, admin.ScStatusId);
            Assert.Null(manager.AdminLogin(new SysAdmin { LoginId = "admin", LoginPwd = StringSecurity.StringToSHA1Hash("654321") }));
        }
    }
}
