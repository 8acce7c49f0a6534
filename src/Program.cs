/*
 * Holds application-wide state as static members and runs startup. Main shows the splash dialog
 * and copies the channel, radio and Renvebex lists it loaded into static fields. It then runs the
 * main form with the splash's recent and favorites lists. The three lists stay null until the
 * splash dialog closes with anything other than Abort, so readers of ChannelList, RadioList and
 * RenvebexList must run after that point. The Mod flags and the other settings are plain stored
 * values with no logic behind them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace TelteVel
{
    static class Program
    {
        /// <summary>
        /// The two widths differ by 280, which matches PLAYER_LEFT_OFFSET: 840 - 560 = 280.
        /// </summary>
        public const int PLAYER_WIDTH_W_CHANNELLIST = 840;
        public const int PLAYER_WIDTH_WO_CHANNELLIST = 560;
        public const int PLAYER_LEFT_OFFSET = 280;

        /// <summary>
        /// One shared comparer instance, created when the class is first used.
        /// </summary>
        public static XMLChannelComparer chanComp = new XMLChannelComparer();

        private static string appPath;
        private static bool modChannelList = false;
        private static bool modRadioList = false;
        private static bool modRenvebexList = false;
        private static string languagePath;
        /// <summary>
        /// Defaults to 7 until set through RecentListDays.
        /// </summary>
        private static int recentListDays = 7;

        public static string LanguagePath
        {
            get { return languagePath; }
            set { languagePath = value; }
        }

        public static int RecentListDays
        {
            get { return recentListDays; }
            set { recentListDays = value; }
        }

        public static string ApplicationPath
        {
            get { return appPath; }
        }

        public static List<XMLChannel> ChannelList
        {
            get { return channelList; }
        }

        public static List<XMLChannel> RadioList
        {
            get { return radioList; }
        }
        public static List<XMLChannel> RenvebexList
        {
            get { return renvebexList; }
        }

        public static bool ModChannelList
        {
            get { return modChannelList; }
            set { modChannelList = value; }
        }

        public static bool ModRadioList
        {
            get { return modRadioList; }
            set { modRadioList = value; }
        }

        public static bool ModRenvebexList
        {
            get { return modRenvebexList; }
            set { modRenvebexList = value; }
        }

        private static List<XMLChannel> channelList;
        private static List<XMLChannel> radioList;
        private static List<XMLChannel> renvebexList;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Directory of the running executable; set before the splash dialog opens, so
            // ApplicationPath already holds it while the splash runs.
            appPath = Path.GetDirectoryName(Application.ExecutablePath);

            //Get the channels that must be monitored or modified
            FrmSplash splashWindow = new FrmSplash();
            
            // Abort from the splash ends Main at once, before any list is copied or the main form
            // is built.
            if(splashWindow.ShowDialog()  == DialogResult.Abort)
            {
                return;
            }
            channelList = splashWindow.ChannelList;
            radioList = splashWindow.RadioList;
            renvebexList = splashWindow.RenvebexList;

            FrmMain mainForm = new FrmMain(splashWindow.RecentList, splashWindow.FavoritesList);

            mainForm.Visible = false;

            try
            {
                // An exception that escapes the message loop is shown as a message box, after
                // which Main returns and the process ends.
                Application.Run(mainForm);                
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

    }
}
