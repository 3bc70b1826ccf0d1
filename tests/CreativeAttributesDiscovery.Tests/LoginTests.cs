/*
 * Checks VerifyUserAndGetUsersRights against the fixture's service: valid accounts report their
 * user id and rights flags, a wrong password is InvalidLogin and a disabled account is
 * DisabledAccount.
 */
using Xunit;

namespace CreativeAttributesDiscovery.Tests
{
    public class LoginTests : IClassFixture<ServiceFixture>
    {
        private readonly ServiceFixture _service;

        public LoginTests(ServiceFixture service)
        {
            _service = service;
        }

        private eLoginResults Login(string user, string password, out clsUserInfo userInfo)
        {
            // A new client with the proxy on is made for each call, so no login state carries from
            // one assert to the next.
            return new clsWebService(user, password, _service.Url, true).VerifyUserAndGetUsersRights(out userInfo);
        }

        [Fact]
        public void ValidUsersGetTheirRights()
        {
            // admin is user 1 with all four rights; titler is user 3 with titling only.
            Assert.Equal(eLoginResults.ValidLogin, Login("admin", "admin", out var admin));
            Assert.Equal(1, admin.UserID);
            Assert.True(admin.EnableCATTitling && admin.EnableCATVerification && admin.EnableCATManagerReview && admin.EnableCATBrandIdentification);

            Assert.Equal(eLoginResults.ValidLogin, Login("titler", "titler", out var titler));
            Assert.Equal(3, titler.UserID);
            Assert.True(titler.EnableCATTitling);
            Assert.False(titler.EnableCATVerification || titler.EnableCATBrandIdentification);
        }

        [Fact]
        public void WrongPasswordIsInvalidAndDisabledAccountIsRefused()
        {
            // The rights are discarded; only the result value is checked here.
            Assert.Equal(eLoginResults.InvalidLogin, Login("admin", "wrong", out _));
            Assert.Equal(eLoginResults.DisabledAccount, Login("disabled", "disabled", out _));
        }
    }
}
