/*
 * End-to-end xUnit facts that drive the program's real forms. Each fact makes a fresh folder with
 * NewAppFolder and writes list files into it. It then starts the splash and main window through
 * Harness.Start, calls private handlers by name and reads private controls by reflection. Playback
 * goes through the AxWindowsMediaPlayer class here: it reads its first 16000 bytes without delay,
 * then sleeps so that later bytes arrive at 16000 a second. The byte count of a file made by
 * Harness.Stream therefore sets how long the channel plays. Results that come later are awaited
 * with Pump, and modal dialogs are answered by timers armed before the handler that opens them.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using AxWMPLib;
using EConTech.Windows.MACUI;
using Xunit;
using static TelteVel.Tests.Harness;

namespace TelteVel.Tests
{
    /// <summary>One test for each thing a user does with the program, through its own handlers.</summary>
    public class JobTests
    {
        [Fact]
        public void StartShowsTheListsOfTheExeFolder()
        {
            // With no names given, this creates empty TV.list, radio.list and myRenvebex.list and
            // points Program's appPath at the folder. The two lists written next replace two of
            // those empty files.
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
        public void TypeSwitchesTheChannelListAndRecentAndFavorites()
        {
            string dir = NewAppFolder();
            // Recent with 0 days still sets LastAccess an hour back, which is well inside the
            // seven days the recent list keeps.
            XMLChannel tv = Recent(Channel("Romania", "TV One", ChannelType.Television), 0);
            XMLChannel radio = Recent(Channel("Romania", "Radio One", ChannelType.Radio), 0);
            // The same two objects go into both lists, so the type box alone must split them.
            WriteList(dir, "recent.list", tv, radio);
            WriteList(dir, "favorites.list", tv, radio);
            FrmMain main = Start();
            Assert.Equal(new[] { "TV One" }, Names(Get<ListView>(main, "lstRecent")));
            // Setting SelectedIndex raises the change handler at once, so the checks that follow
            // need no Pump.
            Get<ComboBox>(main, "cmbType").SelectedIndex = 1;
            Assert.True(Get<ListView>(main, "lstRadio").Visible);
            Assert.False(Get<ListView>(main, "lstChannels").Visible);
            Assert.Equal(new[] { "Radio One" }, Names(Get<ListView>(main, "lstRecent")));
            Assert.Equal(new[] { "Radio One" }, Names(Get<ListView>(main, "lstFavorites")));
            main.Close();
        }

        [Fact]
        public void CountryFilterAndAll()
        {
            string dir = NewAppFolder();
            WriteList(dir, "TV.list", Channel("Romania", "TV One", ChannelType.Television),
                                      Channel("Germany", "TV Two", ChannelType.Television));
            FrmMain main = Start();
            ComboBox country = Get<ComboBox>(main, "cmbCountry");
            country.SelectedItem = "Germany";
            Assert.Equal(new[] { "TV Two" }, Names(Get<ListView>(main, "lstChannels")));
            // Neither list file holds "(All)", so this entry comes from the program itself.
            // Selecting it restores both rows in file order.
            country.SelectedItem = "(All)";
            Assert.Equal(new[] { "TV One", "TV Two" }, Names(Get<ListView>(main, "lstChannels")));
            main.Close();
        }

        [Fact]
        public void PlayShowsTheStatusAndJoinsRecent()
        {
            string dir = NewAppFolder();
            // Port 1 on the loopback address normally refuses the connection, so WebRequest fails
            // at once and the player raises MediaError.
            WriteList(dir, "TV.list", Channel("Romania", "TV One", ChannelType.Television, Stream(dir, 200000)),
                                      Channel("Romania", "Dead TV", ChannelType.Television, "http://127.0.0.1:1/none"));
            FrmMain main = Start();
            Play(main, Get<ListView>(main, "lstChannels"), "TV One");
            // The message argument is read after Pump returns, so a failed wait reports the status
            // that was actually shown.
            Assert.True(Pump(() => Status(main) == "Stream status - Playing channel : TV One"), Status(main));
            Assert.Equal(new[] { "TV One" }, Names(Get<ListView>(main, "lstRecent")));

            // Opening Dead TV starts a new player session, so reads left over from TV One are no
            // longer reported and only the failure reaches the status.
            Play(main, Get<ListView>(main, "lstChannels"), "Dead TV");
            Assert.True(Pump(() => Status(main) == "Stream status - The channel is not broadcasting at this moment"), Status(main));

            Get<TabControl>(main, "tabPlayList").SelectedIndex = 1;
            Get<ListView>(main, "lstRecent").Items[0].Selected = true;
            // Plays the selected Recent row, which brings back TV One's stream.
            Call(main, "toolPlayRec_Click", null, null);
            Assert.True(Pump(() => Status(main) == "Stream status - Playing channel : TV One"), Status(main));
            main.Close();
        }

        [Fact]
        public void PlayerControls()
        {
            string dir = NewAppFolder();
            WriteList(dir, "TV.list", Channel("Romania", "TV One", ChannelType.Television, Stream(dir, 200000)));
            FrmMain main = Start();
            AxWindowsMediaPlayer player = Get<AxWindowsMediaPlayer>(main, "MP");
            Play(main, Get<ListView>(main, "lstChannels"), "TV One");
            // 200000 bytes keep the channel playing for about twelve seconds. Three 4096-byte
            // reads (12288 bytes) come without delay, then each later read sleeps 256 ms, which
            // covers the remaining 187712 bytes at 16000 a second.
            Assert.True(Pump(() => player.status == "Playing"));

            CheckBox play = Get<CheckBox>(main, "btnPlay");
            // Pause and the resume from Paused both set the status on the UI thread, so each
            // change is already visible when Checked returns.
            play.Checked = true;
            Assert.Equal("Paused", player.status);
            play.Checked = false;
            Assert.Equal("Playing", player.status);
            // Stop sets Stopped at once. The read thread only notices the changed session at its
            // next read, and nothing it posts is shown after that.
            Call(main, "btnStop_Click", null, null);
            Assert.Equal("Stopped", player.status);

            Get<CheckBox>(main, "btnMute").Checked = true;
            Assert.True(player.settings.mute);
            // MACTrackBar raises its own ValueChanged from TrackBar's, so setting Value reaches
            // the program's volume handler, which also clears the mute box.
            Get<MACTrackBar>(main, "trakVolume").Value = 60;
            Assert.Equal(60, player.settings.volume);
            Assert.False(Get<CheckBox>(main, "btnMute").Checked);

            Call(main, "btnFullScreen_Click", null, null);
            Assert.True(player.fullScreen);
            // 27 is the key code of Escape, passed as the short that the KeyUp event carries.
            Call(main, "MP_KeyUpEvent", player, new _WMPOCXEvents_KeyUpEvent(27));
            Assert.False(player.fullScreen);
            Call(main, "btnFullScreen_Click", null, null);
            Call(main, "MP_DoubleClickEvent", player, new _WMPOCXEvents_DoubleClickEvent());
            Assert.False(player.fullScreen);

            Call(main, "btnAlwaysOnTop_Click", null, null);
            Assert.True(main.TopMost);
            main.Close();
        }

        [Fact]
        public void NextPreviousAndContinuousPlay()
        {
            string dir = NewAppFolder();
            // A's 20000 bytes finish in about half a second: 12288 arrive at once, then sleeps of
            // 256 ms and 226 ms. B lasts about twelve seconds.
            WriteList(dir, "TV.list", Channel("Romania", "A", ChannelType.Television, Stream(dir, 20000)),
                                      Channel("Romania", "B", ChannelType.Television, Stream(dir, 200000)));
            FrmMain main = Start();
            // No channel is current yet, so Next starts at the first row. crtChannel is set before
            // the call returns.
            Call(main, "btnNextVideo_Click", null, null);
            Assert.Equal("A", Get<XMLChannel>(main, "crtChannel").Name);
            Call(main, "btnNextVideo_Click", null, null);
            Assert.Equal("B", Get<XMLChannel>(main, "crtChannel").Name);
            Call(main, "btnPrevVideo_Click", null, null);
            Assert.Equal("A", Get<XMLChannel>(main, "crtChannel").Name);

            // Continuous play moves on when a stream ends, so the status names B only after A's
            // short stream has finished.
            Call(main, "btnContPlay_Click", null, null);
            Assert.True(Pump(() => Status(main) == "Stream status - Playing channel : B"), Status(main));
            main.Close();
        }

        [Fact]
        public void WindowButtons()
        {
            NewAppFolder();
            FrmMain main = Start();
            int left = main.Left, top = main.Top, width = main.Width;
            Panel titleBar = Get<Panel>(main, "panTitleBar");
            // The window follows the mouse by its offset from the press point: pressing at (10,
            // 10) and moving to (30, 25) shifts it 20 right and 15 down.
            Call(main, "panTitleBar_MouseDown", titleBar, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Call(main, "panTitleBar_MouseMove", titleBar, new MouseEventArgs(MouseButtons.Left, 0, 30, 25, 0));
            Assert.Equal(left + 20, main.Left);
            Assert.Equal(top + 15, main.Top);

            // Release is armed before MouseDown is called, so its timer can fire while the press
            // is still held and end the growing.
            Release(main, "btnIncreaseSize_MouseUp");
            Call(main, "btnIncreaseSize_MouseDown", Get<Button>(main, "btnIncreaseSize"), new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            Assert.True(main.Width > width);
            width = main.Width;
            Release(main, "btnDecreaseSize_MouseUp");
            Call(main, "btnDecreaseSize_MouseDown", Get<Button>(main, "btnDecreaseSize"), new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            Assert.True(main.Width < width);

            Call(main, "btnHideChannels_Click", null, null);
            Assert.True(Get<SplitContainer>(main, "MainContainer").Panel2Collapsed);
            Assert.Equal(560, main.Width);
            Call(main, "btnHideChannels_Click", null, null);
            Assert.False(Get<SplitContainer>(main, "MainContainer").Panel2Collapsed);

            // Mono leaves WindowState Normal while maximized, so its restore branch is not reached here.
            Call(main, "btnMaximize_Click", null, null);
            // Pump is used because the new bounds may only be applied once the message loop has
            // run.
            Assert.True(Pump(() => main.Bounds == Screen.PrimaryScreen.Bounds));
            Call(main, "btnMinimize_Click", null, null);
            Assert.True(Pump(() => main.WindowState == FormWindowState.Minimized));

            Call(main, "btnExit_Click", null, null);
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void ChannelInfoWithoutInfoUrlSaysSo()
        {
            string dir = NewAppFolder();
            WriteList(dir, "TV.list", Channel("Romania", "TV One", ChannelType.Television));
            WriteList(dir, "recent.list", Recent(Channel("Romania", "TV One", ChannelType.Television), 0));
            FrmMain main = Start();
            Get<ListView>(main, "lstChannels").Items[0].Selected = true;
            // AnswerMessage is armed before the handler because the message box is modal and
            // blocks the call until the timer answers it. By the time the call returns, said holds
            // the box's text.
            var said = AnswerMessage(DialogResult.OK);
            Call(main, "toolViewInfo_Click", null, null);
            Assert.Contains("Channel info not available", said[0]);

            Get<TabControl>(main, "tabPlayList").SelectedIndex = 1;
            Get<ListView>(main, "lstRecent").Items[0].Selected = true;
            said = AnswerMessage(DialogResult.OK);
            // The Recent tab's info command uses its own wording, unlike the channel list's.
            Call(main, "toolInfoRec_Click", null, null);
            Assert.Contains("Channel information missing.", said[0]);
            main.Close();
        }

        [Fact]
        public void Favorites()
        {
            string dir = NewAppFolder();
            WriteList(dir, "TV.list", Channel("Romania", "A", ChannelType.Television, Stream(dir, 200000)),
                                      Channel("Romania", "B", ChannelType.Television),
                                      Channel("Romania", "C", ChannelType.Television));
            WriteList(dir, "recent.list", Recent(Channel("Romania", "B", ChannelType.Television), 0));
            FrmMain main = Start();
            ListView favorites = Get<ListView>(main, "lstFavorites");
            Play(main, Get<ListView>(main, "lstChannels"), "A");
            // Adds the channel now playing, so A is the first favorite.
            Get<Button>(main, "btnFavorite").PerformClick();
            // Items[2] is C, since rows follow file order.
            Get<ListView>(main, "lstChannels").Items[2].Selected = true;
            Call(main, "toolAddTofavorites_Click", null, null);
            Get<TabControl>(main, "tabPlayList").SelectedIndex = 1;
            Get<ListView>(main, "lstRecent").Items[0].Selected = true;
            Call(main, "toolAddToFav_Click", null, null);
            // Favorites keep the order in which they were added, not the order of the channel
            // list.
            Assert.Equal(new[] { "A", "C", "B" }, Names(favorites));

            Call(main, "btnSelAll_Click", null, null);
            Assert.Equal(3, favorites.CheckedItems.Count);
            Call(main, "btnDeselAll_Click", null, null);
            Assert.Empty(favorites.CheckedItems);

            // Item 1 is C. Answering No must leave all three, and answering Yes removes only the
            // checked row.
            favorites.Items[1].Checked = true;
            var asked = AnswerMessage(DialogResult.No);
            Call(main, "btnDelSelected_Click", null, null);
            Assert.Contains("delete selected channels from favorites", asked[0]);
            Assert.Equal(3, favorites.Items.Count);
            AnswerMessage(DialogResult.Yes);
            Call(main, "btnDelSelected_Click", null, null);
            Assert.Equal(new[] { "A", "B" }, Names(favorites));
            main.Close();
        }

        [Fact]
        public void AddEditAndRemoveChannels()
        {
            NewAppFolder();
            FrmMain main = Start();
            ComboBox type = Get<ComboBox>(main, "cmbType");
            string[] lists = { "lstChannels", "lstRadio", "lstMyRenvebex" };
            for (int i = 0; i < 3; i++)
            {
                type.SelectedIndex = i;
                FillEditor("Land " + i, "Channel " + i);
                // For indexes 1 and 2 the same toolAddChannelTV_Click fills the radio list and
                // then the MyRenvebex list, so it follows the selected type.
                Call(main, i == 0 ? "btnAddChannel_Click" : "toolAddChannelTV_Click", null, null);
                Assert.Equal(new[] { "Channel " + i }, Names(Get<ListView>(main, lists[i])));
                // The country typed in the editor is new, so it comes back as NewCountry and joins
                // the main country box.
                Assert.Contains("Land " + i, Get<ComboBox>(main, "cmbCountry").Items.Cast<object>());
            }
            // The new channel's type comes from the type passed into the editor, not from any
            // field on the form.
            Assert.Equal(ChannelType.MyRenvebex, Program.RenvebexList[0].Type);

            ListView renvebex = Get<ListView>(main, "lstMyRenvebex");
            renvebex.Items[0].Selected = true;
            // The editor writes into the selected channel object itself, so the row shows the new
            // name.
            FillEditor("Land 2", "Renamed");
            Call(main, "toolEditChannelTV_Click", null, null);
            Assert.Equal(new[] { "Renamed" }, Names(renvebex));

            renvebex.Items[0].Selected = true;
            AnswerMessage(DialogResult.Yes);
            Call(main, "toolRemoveChannelTV_Click", null, null);
            Assert.Empty(renvebex.Items);
            Assert.Empty(Program.RenvebexList);
            main.Close();
        }

        [Fact]
        public void RecentKeepsSevenDays()
        {
            string dir = NewAppFolder();
            // Recent sets LastAccess the given days plus one hour back. "Fresh", 7 days 1 hour
            // old, is kept and "Old", 8 days 1 hour old, is dropped, so the cut-off lies between
            // them.
            WriteList(dir, "recent.list", Recent(Channel("Romania", "Fresh", ChannelType.Television), 7),
                                          Recent(Channel("Romania", "Old", ChannelType.Television), 8));
            FrmMain main = Start();
            Assert.Equal(new[] { "Fresh" }, Names(Get<ListView>(main, "lstRecent")));
            main.Close();
        }

        [Fact]
        public void SaveOnExitIsReadAtTheNextStart()
        {
            string dir = NewAppFolder();
            WriteList(dir, "TV.list", Channel("Romania", "B", ChannelType.Television, Stream(dir, 20000)));
            FrmMain main = Start();
            // Start cleared the three changed-list flags, so only the changes made below mark
            // lists to be saved.
            Get<ComboBox>(main, "cmbType").SelectedIndex = 0;
            FillEditor("Germany", "A");
            Call(main, "toolAddChannelTV_Click", null, null);
            Get<ComboBox>(main, "cmbType").SelectedIndex = 2;
            FillEditor("Romania", "Mine");
            Call(main, "toolAddChannelTV_Click", null, null);
            Play(main, Get<ListView>(main, "lstChannels"), "B");
            Get<Button>(main, "btnFavorite").PerformClick();
            // Closing saves the changed lists into the folder, and the second Start reads them
            // back through a new splash.
            main.Close();

            main = Start();
            // A comes first although it was added after B, so the reloaded list is not kept in the
            // order of adding.
            Assert.Equal(new[] { "A", "B" }, Names(Get<ListView>(main, "lstChannels")));
            Assert.Equal(new[] { "Mine" }, Names(Get<ListView>(main, "lstMyRenvebex")));
            Assert.Equal(new[] { "B" }, Names(Get<ListView>(main, "lstRecent")));
            Assert.Equal(new[] { "B" }, Names(Get<ListView>(main, "lstFavorites")));
            main.Close();
        }

        [Fact]
        public void TrialEndStopsPlayingShowsRegisterAndCloses()
        {
            string dir = NewAppFolder();
            WriteList(dir, "TV.list", Channel("Romania", "TV One", ChannelType.Television, Stream(dir, 200000)),
                                      Channel("Romania", "TV Two", ChannelType.Television, Stream(dir, 200000)));
            FrmMain main = Start();
            Assert.True(Get<System.Windows.Forms.Timer>(main, "tmrExpire").Enabled);
            // 300000 ms is five minutes.
            Assert.Equal(300000, Get<System.Windows.Forms.Timer>(main, "tmrExpire").Interval);
            AxWindowsMediaPlayer player = Get<AxWindowsMediaPlayer>(main, "MP");
            Play(main, Get<ListView>(main, "lstChannels"), "TV One");
            Assert.True(Pump(() => player.status == "Playing"));
            // With recent.list deleted, the last check shows that the trial end writes it again.
            File.Delete(Path.Combine(dir, "recent.list"));

            // Continuous play is on, so the Stopped status seen later also shows that stopping did
            // not move on to TV Two.
            Call(main, "btnContPlay_Click", null, null);
            string status = null;
            var shown = WhenShown(form => form is FrmRegister, form =>
            {
                // This runs while FrmRegister is open modally. Pumping 1.5 seconds here gives any
                // late player posts time to arrive before the status is read.
                Pump(() => false, 1500);
                status = player.status;
                form.Close();
            });
            // The tick is called directly instead of waiting five minutes. It returns only after
            // the register form is closed, and by then the main form is disposed.
            Call(main, "tmrExpire_Tick", null, null);
            Assert.Equal("Stopped", status);
            Assert.Contains("register", shown[0]);
            Assert.True(main.IsDisposed);
            Assert.True(File.Exists(Path.Combine(dir, "recent.list")));
        }

        [Fact]
        public void BufferingShowsItsProgressAndTheAnimatedImage()
        {
            string dir = NewAppFolder();
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint
            // below.
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            ManualResetEvent done = new ManualResetEvent(false);
            Thread live = new Thread(() =>
            {
                using (Socket client = server.AcceptSocket())
                {
                    client.Receive(new byte[4096]);
                    // A bare HTTP/1.0 reply with no Content-Length, so the client keeps reading
                    // until the socket closes.
                    client.Send(System.Text.Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Type: audio/mpeg\r\n\r\n"));
                    // 4000 bytes give 4000 * 100 / 16000 = 25 percent of the player's buffer. The
                    // server then holds the connection open, so the status stays at Buffering 25%.
                    client.Send(new byte[4000]);
                    done.WaitOne(10000);
                }
            });
            live.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port + "/live";
            WriteList(dir, "TV.list", Channel("Romania", "Live", ChannelType.Television, url));
            FrmMain main = Start();
            Play(main, Get<ListView>(main, "lstChannels"), "Live");
            Assert.True(Pump(() => Status(main) == "Stream status - Buffering 25%"), Status(main));
            Button image = Get<Button>(main, "toolBufferingImg");
            Assert.True(image.Visible);
            int frame = image.ImageIndex;
            // The buffering image animates by changing ImageIndex, so a different frame must
            // appear within two seconds.
            Assert.True(Pump(() => image.ImageIndex != frame, 2000));
            main.Close();
            // Set only after the form is closed, so the server thread stops holding the socket and
            // can be joined.
            done.Set();
            live.Join();
            server.Stop();
        }
    }
}
