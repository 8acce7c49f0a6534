using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelteVel.Tests
{
    /// <summary>
    /// Joins the program's parts as Program.Main does, in a folder of its own, and reaches the
    /// forms' private controls and handlers through reflection.
    /// </summary>
    static class Harness
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static string NewAppFolder(params string[] requiredLists)
        {
            string dir = Path.Combine(Path.GetTempPath(), "telte-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string name in requiredLists.Length > 0 ? requiredLists : new[] { "TV.list", "radio.list", "myRenvebex.list" })
                File.WriteAllBytes(Path.Combine(dir, name), new byte[0]);
            typeof(Program).GetField("appPath", Any).SetValue(null, dir);
            return dir;
        }

        public static XMLChannel Channel(string country, string name, ChannelType type, string url = "file:///none")
        {
            XMLChannel chan = new XMLChannel();
            chan.Country = country;
            chan.Name = name;
            chan.URL = url;
            chan.Type = type;
            return chan;
        }

        public static XMLChannel Recent(XMLChannel chan, int daysAgo)
        {
            chan.LastAccess = DateTime.Now.AddDays(-daysAgo).AddHours(-1);
            return chan;
        }

        /// <summary>A file of that many bytes, played as a stream through its file: address.</summary>
        public static string Stream(string dir, int bytes)
        {
            string file = Path.Combine(dir, Guid.NewGuid().ToString("N") + ".stream");
            File.WriteAllBytes(file, new byte[bytes]);
            return new Uri(file).AbsoluteUri;
        }

        public static void WriteList(string dir, string name, params XMLChannel[] channels)
        {
            Assert.True(XMLUtils.WriteXMLFile(Path.Combine(dir, name), new List<XMLChannel>(channels), true));
        }

        /// <summary>The splash, then the main window, as Program.Main joins them.</summary>
        public static FrmMain Start(out DialogResult splashResult)
        {
            FrmSplash splash = new FrmSplash();
            splashResult = splash.ShowDialog();
            if (splashResult == DialogResult.Abort)
                return null;
            typeof(Program).GetField("channelList", Any).SetValue(null, splash.ChannelList);
            typeof(Program).GetField("radioList", Any).SetValue(null, splash.RadioList);
            typeof(Program).GetField("renvebexList", Any).SetValue(null, splash.RenvebexList);
            foreach (string flag in new[] { "modChannelList", "modRadioList", "modRenvebexList" })
                typeof(Program).GetField(flag, Any).SetValue(null, false);
            return new FrmMain(splash.RecentList, splash.FavoritesList);
        }

        public static FrmMain Start()
        {
            DialogResult result;
            FrmMain main = Start(out result);
            Assert.Equal(DialogResult.OK, result);
            return main;
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        public static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, Any).Invoke(owner, args);
        }

        public static string[] Names(ListView list)
        {
            List<string> names = new List<string>();
            foreach (ListViewItem item in list.Items)
                names.Add(item.SubItems[1].Text);
            return names.ToArray();
        }

        /// <summary>Selects the row of that name and double-clicks the list, as a user does.</summary>
        public static void Play(FrmMain main, ListView list, string name)
        {
            foreach (ListViewItem item in list.Items)
                item.Selected = item.SubItems[1].Text == name;
            Call(main, "listView_MouseDoubleClick", list, null);
        }

        public static bool Pump(Func<bool> until, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return until();
        }

        public static string Status(FrmMain main)
        {
            return Get<ToolStripStatusLabel>(main, "toolStatus").Text;
        }

        /// <summary>
        /// Once a modal form that matches is open, hands it to answer; returns what the form said.
        /// A message box answered with a DialogResult closes with that result.
        /// </summary>
        public static List<string> WhenShown(Func<Form, bool> match, Action<Form> answer)
        {
            List<string> seen = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                    if (match(form))
                    {
                        timer.Stop();
                        seen.Add(Texts(form));
                        answer(form);
                        return;
                    }
            };
            timer.Start();
            return seen;
        }

        /// <summary>Fills the next channel editor with a country and a name, and presses OK.</summary>
        public static void FillEditor(string country, string name)
        {
            WhenShown(form => form is FrmEditChannel, form =>
            {
                Get<ComboBox>(form, "cmbCountry").Text = country;
                Get<TextBox>(form, "txtName").Text = name;
                Get<TextBox>(form, "txtURL").Text = "file:///none";
                Get<Button>(form, "btnOK").PerformClick();
            });
        }

        /// <summary>Lets go of a held grow or shrink button a moment after it was pressed.</summary>
        public static void Release(FrmMain main, string mouseUp)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                timer.Stop();
                Call(main, mouseUp, null, null);
            };
            timer.Start();
        }

        public static List<string> AnswerMessage(DialogResult answer)
        {
            return WhenShown(form => form.GetType().Name.Contains("MessageBox"), form => form.DialogResult = answer);
        }

        static string Texts(Control control)
        {
            // Mono's message box draws its text, which it keeps in the field msgbox_text.
            FieldInfo message = control.GetType().GetField("msgbox_text", Any);
            string text = control.Text + (message != null ? " " + message.GetValue(control) : "");
            foreach (Control child in control.Controls)
                text += " " + Texts(child);
            return text;
        }
    }
}
