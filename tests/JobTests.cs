using System.Windows.Forms;
using Xunit;
using static TelteVel.Tests.Harness;

namespace TelteVel.Tests
{
    public class JobTests
    {
        [Fact]
        public void StartShowsTheListsOfTheExeFolder()
        {
            string dir = NewAppFolder();
            WriteList(dir, "TV.list", Channel("Romania", "TV One", ChannelType.Television));
            WriteList(dir, "radio.list", Channel("Romania", "Radio One", ChannelType.Radio));
            FrmMain main = Start();
            Assert.True(main.Visible);
            Assert.Equal(new[] { "TV One" }, Names(Get<ListView>(main, "lstChannels")));
            Assert.Equal(new[] { "Radio One" }, Names(Get<ListView>(main, "lstRadio")));
            Assert.Equal(3, Get<TabControl>(main, "tabPlayList").TabCount);
            main.Close();
        }

        [Fact]
        public void MissingList()
        {
            NewAppFolder("TV.list", "myRenvebex.list");
            var said = AnswerMessage(DialogResult.OK);
            DialogResult result;
            Assert.Null(Start(out result));
            Assert.Equal(DialogResult.Abort, result);
            Assert.Contains("Cannot find Radio Channel List file", said[0]);
        }
    }
}
