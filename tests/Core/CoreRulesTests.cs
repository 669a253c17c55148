// The core's rules that the jobs rest on: version order (content and app updates) and date-of-birth checks (registration).
using System;
using MIRINOR.Common.AMS;
using MIRINOR.Common.Helpers;
using Xunit;

namespace MIRINOR.Tests
{
    public class CoreRulesTests
    {
        [Fact]
        public void VersionsCompareByNumberNotByText()
        {
            // Under numeric comparison 1.10 is greater than 1.9, and 10.0 is greater than 9.0. An
            // ordinal string comparison would order both pairs the other way, because '1' sorts
            // before '9'.
            Assert.True(VersionHelper.MakeVersion("1.10").CompareTo(VersionHelper.MakeVersion("1.9")) > 0);
            Assert.True(VersionHelper.MakeVersion("10.0").CompareTo(VersionHelper.MakeVersion("9.0")) > 0);
            // Surrounding spaces must not change the parsed version.
            Assert.Equal(VersionHelper.MakeVersion("1.2"), VersionHelper.MakeVersion(" 1.2 "));
        }

        [Fact]
        public void DateOfBirthMustBeARealDateNotInTheFuture()
        {
            // 2001 is not a leap year, so 29 February is reported as DateTime.MinValue rather than
            // by throwing. In 2000, a leap year, the same day parses.
            Assert.Equal(DateTime.MinValue, Validator.validateDOBFromInputFieldValues("29", "02", "2001"));
            Assert.Equal(new DateTime(2000, 2, 29), Validator.validateDOBFromInputFieldValues("29", "02", "2000"));
            // Tomorrow fails with the invalid-DOB code, while a date 30 years back passes and
            // gives null.
            Assert.Equal(AmsStatusCode.STR_INVALID_DOB, Validator.validateDOBWithRules(DateTime.Today.AddDays(1)));
            Assert.Null(Validator.validateDOBWithRules(DateTime.Today.AddYears(-30)));
        }
    }
}
