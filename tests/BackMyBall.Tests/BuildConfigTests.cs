/*
 * Checks the name of every BuildConfig value, in the order Enum.GetValues returns them, and that a
 * value outside the enum, cast from 99, throws ArgumentOutOfRangeException.
 */
using System;
using Xunit;

namespace BackMyBall.Tests
{
    public class BuildConfigTests
    {
        [Fact]
        public void everyConfigHasItsNameAndAnUnknownOneThrows()
        {
            Assert.Equal(new[] { "Dev", "Debug", "Release", "Profiling", "AdHoc", "AppStore" },
                Array.ConvertAll((BuildConfig[])Enum.GetValues(typeof(BuildConfig)), config => config.getName()));
            Assert.Throws<ArgumentOutOfRangeException>(() => ((BuildConfig)99).getName());
        }
    }
}
