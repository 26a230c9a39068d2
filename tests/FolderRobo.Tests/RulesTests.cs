/*
 * Checks path and log-name rules without opening any window. It tests the last path name after
 * either kind of separator, and how LogFormat builds the quoted log path from folder, prefix, date
 * and time.
 */
using FolderRobo;
using Xunit;

namespace FolderRobo.Tests
{
    public class RulesTests
    {
        [Theory]
        [InlineData(@"C:\data\Photos", "Photos")]
        [InlineData(@"D:\", "")]
        [InlineData("/data/photos", "photos")]
        public void LastPathNameTakesWhatFollowsTheLastSeparator(string path, string name)
        {
            // D:\ ends in a separator, so nothing follows it and the name is empty.
            Assert.Equal(name, new FileOp().Get_LastPathName(path));
        }

        /// <summary>
        /// (なし) drops that part, so prefix nightly with time _HH-mm-ss gives, for example,
        /// "/logs\nightly_12-34-56.log", with the folder and name joined by a backslash.
        /// </summary>
        [Theory]
        [InlineData("(なし)", "_HH-mm-ss", @"^""/logs\\nightly_\d\d-\d\d-\d\d\.log""$")]
        [InlineData("-yyyy-MM-dd", "(なし)", @"^""/logs\\nightly-\d{4}-\d\d-\d\d\.log""$")]
        public void LogFileNameLeavesOutWhatIsNone(string date, string time, string pattern)
        {
            LogFormat logFormat = new LogFormat();
            logFormat.set_LogDirPath("/logs");
            logFormat.set_prefixLogName("nightly");
            logFormat.set_dateFormatStr(date);
            logFormat.set_timeFormatStr(time);

            logFormat.set_LogFileNamePath();

            Assert.Matches(pattern, logFormat.get_LogFileNamePath());
        }

        [Fact]
        public void DisabledDateAndTimeAreLeftOut()
        {
            LogFormat logFormat = new LogFormat();
            logFormat.set_LogDirPath("/logs");
            logFormat.set_prefixLogName("nightly");
            // With both formats disabled, the name is the bare prefix, and the robocopy log path
            // matches the file path.
            logFormat.disable_dateFormatStr();
            logFormat.disable_timeFormatStr();

            logFormat.set_LogFileNamePath();

            Assert.Equal(@"""/logs\nightly.log""", logFormat.get_LogFileNamePath());
            Assert.Equal(@"""/logs\nightly.log""", logFormat.get_robocopyLogPath());
        }
    }
}
