using System;
using System.IO;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.SqliteLib;
using Xunit;

namespace GPLX.Tests.Lormetec
{
    public class LormetecDalTests
    {
        [Fact]
        public void SystemConfigParameter_WritesUpdatesAndReadsBack()
        {
            string file = Path.Combine(Path.GetTempPath(), "SystemConfigParameter_" + Guid.NewGuid().ToString("N") + ".db");
            try
            {
                var bo = new SystemConfigParameterBO(file);
                bo.CreateOrUpdate("MA_DONVI", "2901");
                bo.CreateOrUpdate("MA_DONVI", "2902");

                // A new instance over the same file sees the stored value; an unknown key gives null.
                var again = new SystemConfigParameterBO(file);
                Assert.Equal("2902", again.GetOneByPk("MA_DONVI"));
                Assert.Single(again.GetAll());
                Assert.Null(again.GetOneByPk("USER_LOGIN"));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Theory]
        [InlineData(1, "111110111110", true)]   // check digit (index 5) = sum of the other 11 mod 10
        [InlineData(1, "111111111110", false)]  // wrong check digit
        [InlineData(1, "11111A111110", false)]  // a non-digit fails
        [InlineData(1, "12345", true)]          // not 12 characters: passes unchecked
        [InlineData(18, "111111111110", true)]  // record types 17-19 skip the check
        [InlineData(1, null, false)]            // null fails
        public void ValidateFormatSoGplx_FollowsTheCheckDigitRule(int loaiHoso, string soGplx, bool expected)
        {
            Assert.Equal(expected, CommonBO.ValidateFormatSoGplx(loaiHoso, soGplx));
        }
    }
}
