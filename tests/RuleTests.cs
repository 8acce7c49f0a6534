/*
 * Tests the rules beneath the jobs: list files written in either XML style must read back field
 * for field, a CSV line must keep the channel type, and a missing or garbled required list must
 * end startup with a message. Further tests cover the checks that refuse empty channel fields,
 * sorting by country and then name, channel moves at the list ends, and the editor's OK handling.
 * Each test that touches files first calls NewAppFolder, then writes its lists, and only then
 * creates FrmSplash or calls Start, so the forms read those lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static TelteVel.Tests.Harness;

namespace TelteVel.Tests
{
    /// <summary>The rules, branches and error paths that the jobs rest on.</summary>
    public class RuleTests
    {
        /// <summary>
        /// Runs once with and once without the cdata flag. The description holds "&amp;" and
        /// "&lt;", so the writer must escape or wrap it either way.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void EncryptedListKeepsEveryFieldOfEachType(bool cdata)
        {
            string dir = NewAppFolder();
            List<XMLChannel> written = new List<XMLChannel>();
            foreach (ChannelType type in Enum.GetValues(typeof(ChannelType)))
            {
                // One channel is made per enum value, so a type added later is covered without
                // changing the test.
                XMLChannel chan = Channel("Land " + type, "Name " + type, type, "http://127.0.0.1/" + type);
                chan.Category = "News";
                chan.Description = "About " + type + " & <more>";
                chan.InfoURL = "http://127.0.0.1/info/" + type;
                chan.LastAccess = new DateTime(2026, 12, 1, 10, 30, 0);
                // Only Radio is marked Original, so the list holds both values of that flag.
                chan.Original = type == ChannelType.Radio;
                written.Add(chan);
            }
            Assert.True(XMLUtils.WriteXMLFile(Path.Combine(dir, "favorites.list"), written, cdata));

            FrmSplash splash = new FrmSplash();
            Assert.Equal(DialogResult.OK, splash.ShowDialog());
            Assert.Equal(written.Count, splash.FavoritesList.Count);
            for (int i = 0; i < written.Count; i++)
                Assert.Equal(written[i].ToXmlString(true), splash.FavoritesList[i].ToXmlString(true));
        }

        [Fact]
        public void CsvLineKeepsTheChannelType()
        {
            foreach (ChannelType type in Enum.GetValues(typeof(ChannelType)))
                Assert.Equal(type, new XMLChannel(Channel("Romania", "A", type).ToCsvString().TrimEnd()).Type);
        }

        /// <summary>
        /// Covers each of the three required lists, first deleted and then overwritten with plain
        /// text. Both cases must give the same "Cannot find" wording.
        /// </summary>
        [Theory]
        [InlineData("TV.list", null, "Cannot find TV Channel List file")]
        [InlineData("radio.list", null, "Cannot find Radio Channel List file")]
        [InlineData("myRenvebex.list", null, "Cannot find Renvebex Channel List file")]
        [InlineData("TV.list", "not an encrypted list", "Cannot find TV Channel List file")]
        [InlineData("radio.list", "not an encrypted list", "Cannot find Radio Channel List file")]
        [InlineData("myRenvebex.list", "not an encrypted list", "Cannot find Renvebex Channel List file")]
        public void MissingOrUnreadableRequiredListSaysSoAndEnds(string list, string content, string message)
        {
            string dir = NewAppFolder();
            if (content == null)
                File.Delete(Path.Combine(dir, list));
            else
                File.WriteAllText(Path.Combine(dir, list), content);
            // The message answer is set up before Start, so the box is answered and its text lands
            // in said; said[0] is the first message shown.
            var said = AnswerMessage(DialogResult.OK);
            DialogResult result;
            Assert.Null(Start(out result));
            // Start returns no main form and reports Abort through its out value.
            Assert.Equal(DialogResult.Abort, result);
            Assert.Contains(message, said[0]);
        }

        [Fact]
        public void EmptyAndAbsentOptionalListsReadAsEmpty()
        {
            string dir = NewAppFolder();
            // A zero-byte recent.list must not be an error. The splash still returns OK, and all
            // three lists come back empty.
            File.WriteAllBytes(Path.Combine(dir, "recent.list"), new byte[0]);
            FrmSplash splash = new FrmSplash();
            Assert.Equal(DialogResult.OK, splash.ShowDialog());
            Assert.Empty(splash.ChannelList);
            Assert.Empty(splash.RecentList);
            Assert.Empty(splash.FavoritesList);
        }

        [Theory]
        [InlineData("", "http://127.0.0.1/a", "Romania", "Channel must have a name")]
        [InlineData("A", "", "Romania", "Please enter a URL address for channel A")]
        [InlineData("A", "http://127.0.0.1/a", "", "Please enter a country name for channel A")]
        public void ChannelChecksRefuseEmptyFields(string name, string url, string country, string message)
        {
            XMLChannel chan = Channel(country, name, ChannelType.Television, url);
            // ThrowsAny accepts any exception type, so only the message text is pinned. Both the
            // list-view path and the XML path must refuse with the same text.
            Assert.Equal(message, Assert.ThrowsAny<Exception>(() => chan.ToListViewItem()).Message);
            Assert.Equal(message, Assert.ThrowsAny<Exception>(() => chan.ToXmlString(true)).Message);
        }

        [Fact]
        public void ComparerOrdersByCountryThenName()
        {
            List<XMLChannel> list = new List<XMLChannel>
            {
                Channel("Romania", "B", ChannelType.Television),
                Channel("Germany", "Z", ChannelType.Television),
                Channel("Romania", "A", ChannelType.Television),
            };
            list.Sort(Program.chanComp);
            // Germany sorts before Romania, so Z comes first. Within Romania, the names put A
            // before B.
            Assert.Equal(new[] { "Z", "A", "B" }, list.ConvertAll(c => c.Name).ToArray());
        }

        [Fact]
        public void MoveChannelStopsAtTheEndsAndNeedsASelectionToGoBack()
        {
            string dir = NewAppFolder();
            WriteList(dir, "TV.list", Channel("Romania", "A", ChannelType.Television),
                                      Channel("Romania", "B", ChannelType.Television));
            FrmMain main = Start();
            ListView channels = Get<ListView>(main, "lstChannels");
            // With nothing selected, Previous selects nothing and sets no current channel.
            main.MoveChannel(ChannelDirection.Previous);
            Assert.Empty(channels.SelectedItems);
            Assert.Null(Get<XMLChannel>(main, "crtChannel"));

            channels.Items[0].Selected = true;
            main.MoveChannel(ChannelDirection.Previous);
            // At the first item Previous stays on index 0, and at the last item Next stays on
            // index 1. In both cases crtChannel stays null.
            Assert.Equal(0, channels.SelectedIndices[0]);
            Assert.Null(Get<XMLChannel>(main, "crtChannel"));

            channels.Items[1].Selected = true;
            main.MoveChannel(ChannelDirection.Next);
            Assert.Equal(1, channels.SelectedIndices[0]);
            Assert.Null(Get<XMLChannel>(main, "crtChannel"));
            main.Close();
        }

        [Fact]
        public void EditorRefusesAnEmptyFieldAndReportsOnlyANewCountry()
        {
            ComboBox countries = new ComboBox();
            countries.Items.AddRange(new object[] { "(All)", "Romania" });
            XMLChannel chan = Channel("Romania", "A", ChannelType.Radio);
            FrmEditChannel editor = new FrmEditChannel(countries.Items, chan);

            List<string> said = null;
            // The callback runs while ShowDialog below is open. It clicks OK with an empty name,
            // waits for the refusal, checks that the form is still shown, then fixes the name and
            // clicks OK again.
            WhenShown(form => form is FrmEditChannel, form =>
            {
                Get<TextBox>(form, "txtName").Text = "";
                said = AnswerMessage(DialogResult.OK);
                Get<Button>(form, "btnOK").PerformClick();
                Pump(() => said.Count > 0);
                Assert.True(form.Visible);
                Get<TextBox>(form, "txtName").Text = "B";
                Get<Button>(form, "btnOK").PerformClick();
            });
            Assert.Equal(DialogResult.OK, editor.ShowDialog());
            Assert.Contains("Channel must have a name", said[0]);
            // Editing returns the same channel object, changed in place. NewCountry is empty
            // because Romania is already listed.
            Assert.Same(chan, editor.NewChannel);
            Assert.Equal("B", chan.Name);
            Assert.Equal("", editor.NewCountry);

            // This constructor takes only a type, so the editor builds a new channel. Moldova is
            // not in the list, so it is reported as a new country.
            editor = new FrmEditChannel(countries.Items, ChannelType.Radio);
            FillEditor("Moldova", "C");
            Assert.Equal(DialogResult.OK, editor.ShowDialog());
            Assert.Equal("Moldova", editor.NewCountry);
            Assert.Equal(ChannelType.Radio, editor.NewChannel.Type);
        }
    }
}
