using System;
using LORMETEC.GPLX.DAL.Common;
using Xunit;

namespace GPLX.Tests.Lormetec
{
    public class LormetecDalTests
    {
        [Theory]
        [InlineData(1, "111110111110", true)]   // check digit (index 5) = sum of the other 11 mod 10
        [InlineData(1, "111111111110", false)]  // wrong check digit
        [InlineData(1, "11111A111110", false)]  // a non-digit fails
        [InlineData(1, "12345", true)]          // not 12 characters: passes unchecked
        [InlineData(18, "111111111110", true)]  // record types 17-19 skip the check
        public void ValidateFormatSoGplx_FollowsTheCheckDigitRule(int loaiHoso, string soGplx, bool expected)
        {
            Assert.Equal(expected, CommonBO.ValidateFormatSoGplx(loaiHoso, soGplx));
        }

        [Fact]
        public void SaveUserLogin_GetUserLoginReturnsTheSavedLogin()
        {
            string user = "nv_" + Guid.NewGuid().ToString("N").Substring(0, 8);

            AppConfigUtils.SaveUserLogin(user);

            Assert.Equal(user, AppConfigUtils.GetUserLogin());
        }
    }
}
