/*
 * Loads the channel lists the program needs at start-up behind a small splash form, then hands
 * them out through read-only properties. Load checks that the TV, radio and Renvebex list files
 * exist and reads the optional recent and favorites lists on the UI thread. It then starts three
 * BackgroundWorkers, each running ReadXMLFile on one required file. ReadXMLFile reads a file's
 * bytes, decrypts them with XMLUtils and parses the text with XMLParse, reporting each stage to a
 * progress handler the three workers share. The completion handlers share the finished counter,
 * and the third successful completion sets DialogResult to OK and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;


namespace TelteVel
{
    /// <summary>
    /// Orders channels by the string form of Country, then by Name within the same country. For
    /// example, two channels with the same country named B and A compare positive, so A sorts
    /// first.
    /// </summary>
    public class XMLChannelComparer : IComparer<XMLChannel>
    {
        public int Compare(XMLChannel x, XMLChannel y)
        {
            int n;
            n = x.Country.ToString().CompareTo(y.Country.ToString());
            // Zero means the countries match, so the name decides; otherwise the country
            // comparison is returned as it is.
            if (n == 0)
            {
                return x.Name.ToString().CompareTo(y.Name.ToString());
            }
            return n;
        }
    }

    public class FrmSplash : Form
    {
        /// <summary>
        /// These messages are shown both when a required file is missing at Load and when its
        /// reader later yields a null list.
        /// </summary>
        private string fileListError = "Cannot find TV Channel List file. Please reinstall the program.";
        private string radioListError = "Cannot find Radio Channel List file. Please reinstall the program.";
        private string renvebexListError = "Cannot find Renvebex Channel List file. Please reinstall the program.";
        private string messageCaption = "DrameBex-TVS 2050";
        /// <summary>
        /// The paths are assigned in Load before any worker starts, and the DoWork handlers read
        /// them on worker threads.
        /// </summary>
        private string channelListfName;
        private string recentListfName;
        private string radioListfName;
        private string favoritesfName;
        private string renvebexfName;
        private List<XMLChannel> channelList;
        private List<XMLChannel> radioList;
        private List<XMLChannel> recentList;
        private List<XMLChannel> favoritesList;
        private List<XMLChannel> renvebexList;
        /// <summary>
        /// Counts successful completions of the three required readers. Values 0 and 1 are
        /// incremented, and the handler that finds 2 closes the form with OK.
        /// </summary>
        private int finished = 0;

        //-------------------- Read threads --------------------
        private BackgroundWorker readTVThread;
        private BackgroundWorker readRadioThread;
        private BackgroundWorker readRenvebexThread;

        //-------------------- Controls --------------------
        private IContainer components = null;
        private ProgressBar toolProgress;
        private Label toolStatus;

        //-------------- Other strings -----------------
        private string strOpeningFile = "Status: Opening TV and radio channel lists";
        private string strDecryptingFile = "Status: Decrypting TV and radio channel lists";
        private string strParsingFile = "Status: Parsing TV and radio channel lists";

	    /// <summary>
	    /// Builds the controls first, then creates one worker per required list. The TV worker uses
	    /// the readThread_* handlers; radio and Renvebex have their own DoWork and completion
	    /// handlers.
	    /// </summary>
	    public FrmSplash()
        {
            InitializeComponent();

            //---------- Readfile thread -------------
            readTVThread = new BackgroundWorker();
            readTVThread.DoWork += new DoWorkEventHandler(this.readThread_DoWork);
            readTVThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(readThread_RunWorkerCompleted);
            readTVThread.ProgressChanged += new ProgressChangedEventHandler(readThread_ProgressChanged);
            // ReportProgress throws InvalidOperationException unless WorkerReportsProgress is
            // true, and ReadXMLFile calls it from each worker.
            readTVThread.WorkerReportsProgress = true;

            //------------------------
            readRadioThread = new BackgroundWorker();
            readRadioThread.WorkerReportsProgress = true;
            readRadioThread.DoWork += new DoWorkEventHandler(readRadioThread_DoWork);
            // All three workers share one progress handler, so the label and bar show whichever
            // worker reported last. The value can move back among 10, 30 and 90 as the readers
            // interleave.
            readRadioThread.ProgressChanged += new ProgressChangedEventHandler(readThread_ProgressChanged);
            readRadioThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(readRadioThread_RunWorkerCompleted);

            //------------------------
            readRenvebexThread = new BackgroundWorker();
            readRenvebexThread.WorkerReportsProgress = true;
            readRenvebexThread.DoWork += new DoWorkEventHandler(readRenvebexThread_DoWork);
            readRenvebexThread.ProgressChanged += new ProgressChangedEventHandler(readThread_ProgressChanged);
            readRenvebexThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(readRenvebexThread_RunWorkerCompleted);

            finished = 0;
        }

        /// <summary>
        /// These lists stay null until their worker completes with a result. Recent and favorites
        /// are assigned in Load only after the three existence checks pass.
        /// </summary>
        public List<XMLChannel> RadioList
        {
            get
            {
                return radioList;
            }
        }

        public List<XMLChannel> ChannelList
        {
            get
            {
                return channelList;
            }
        }

        public List<XMLChannel> RecentList
        {
            get
            {
                return recentList;
            }
        }

        public List<XMLChannel> FavoritesList
        {
            get
            {
                return favoritesList;
            }
        }

        public List<XMLChannel> RenvebexList
        {
            get
            {
                return renvebexList;
            }
        }

        #region Form Events

        private void FrmSplash_Load(object sender, EventArgs e)
        {
            // Each path is ApplicationPath joined to a fixed file name with a backslash.
            channelListfName = Program.ApplicationPath + "\\TV.list";
            recentListfName = Program.ApplicationPath + "\\recent.list";
            radioListfName = Program.ApplicationPath + "\\radio.list";
            favoritesfName = Program.ApplicationPath + "\\favorites.list";
            renvebexfName = Program.ApplicationPath + "\\myRenvebex.list";

            //-------- Check presence of TV list file
            if (!File.Exists(channelListfName))
            {
                // Required files are checked here because ReadXMLFile treats a missing file as an
                // empty list rather than an error. Abort then Close ends the splash before any
                // worker starts.
                MessageBox.Show(fileListError, messageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                DialogResult = DialogResult.Abort;
                Close();
                return;
            }

            //-------- Check presence of Radio list file
            if (!File.Exists(radioListfName))
            {
                MessageBox.Show(radioListError, messageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                DialogResult = DialogResult.Abort;
                Close();
                return;
            }

            //-------- Check presence of Renvebex list file
            if (!File.Exists(renvebexfName))
            {
                MessageBox.Show(renvebexListError, messageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                DialogResult = DialogResult.Abort;
                Close();
                return;
            }

            //---------------- Read Recent channels list (if any available) ---------------
            recentList = ReadXMLFile(recentListfName, null);
            // With no worker passed, these reads run synchronously and report no progress.
            // ReadXMLFile returns null only when reading, decrypting or parsing throws, so after
            // this check both lists are non-null.
            if (recentList == null)
            {
                recentList = new List<XMLChannel>();
            }

            //---------------- Read Favorites list (if any available) ---------------
            favoritesList = ReadXMLFile(favoritesfName, null);
            if (favoritesList == null)
            {
                favoritesList = new List<XMLChannel>();
            }

            //---------------- Read TV list in another thread --------------
            readTVThread.RunWorkerAsync();

            //---------------- Read Radio channels list in another thread ---------------
            readRadioThread.RunWorkerAsync();

            //---------------- Read Renvebex list in another thread ---------------
            readRenvebexThread.RunWorkerAsync();
        }

        //**************** Close Form *******************
        private void FrmSplash_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Cancel result blocks closing.
            if (DialogResult == DialogResult.Cancel)
                e.Cancel = true;
        }

        #endregion

        #region Read threads

        //***************** Work when read of Renvebex channel list is completed ********************
        private void readRenvebexThread_RunWorkerCompleted(object sender,
                                                        RunWorkerCompletedEventArgs e)
        {
            // Check if some error happened
            if (e.Error != null)
            {
                // An exception thrown inside DoWork arrives here as e.Error. Only its message is
                // shown; finished and DialogResult are left unchanged.
                MessageBox.Show(e.Error.Message);
                return;
            }

            // e.Result holds the list ReadXMLFile returned, or null after a read, decrypt or parse
            // failure.
            renvebexList = (List<XMLChannel>)e.Result;

            if (renvebexList == null)
            {
                MessageBox.Show(renvebexListError, messageCaption,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // DialogResult becomes Abort and finished is not advanced, so this reader never
                // counts toward the three completions.
                DialogResult = DialogResult.Abort;
                return;
            }
            // RunWorkerCompleted runs on the UI thread, so the three handlers update finished one
            // at a time. Example: radio completes (0 to 1), then TV (1 to 2), then Renvebex sees 2
            // and closes with OK.
            if (finished == 2)
            {
                // Blocks the UI thread for 100 ms before OK is set and the form closes.
                Thread.Sleep(100);
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                finished++;
            }
        }


        //***************** Separate thread for reading Renvebex channel XML list ********************
        private void readRenvebexThread_DoWork(object sender,
                                            DoWorkEventArgs e)
        {
            // Passing the worker lets ReadXMLFile report progress. The returned list, or null,
            // reaches the completion handler through e.Result.
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = ReadXMLFile(renvebexfName, worker);
        }


        //***************** Work when read of Radio channel list is completed ********************
        private void readRadioThread_RunWorkerCompleted(object sender,
                                                        RunWorkerCompletedEventArgs e)
        {
            // Check if some error happened
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }

            // A null result means one of ReadXMLFile's try blocks caught an exception.
            radioList = (List<XMLChannel>)e.Result;
            if (radioList == null)
            {
                MessageBox.Show(radioListError, messageCaption, 
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                DialogResult = DialogResult.Abort;
                return;
            }
            if (finished == 2)
            {
                Thread.Sleep(100);
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                finished++;
            }
        }

        //***************** Separate thread for reading Radio channel XML list ********************
        private void readRadioThread_DoWork(object sender,
                                            DoWorkEventArgs e)
        {
            // Same pattern as the Renvebex reader, applied to the radio list file.
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = ReadXMLFile(radioListfName, worker);
        }

        //----------- Report progress
        private void readThread_ProgressChanged(object sender,
                                                ProgressChangedEventArgs e)
        {
            // Update the Label
            toolStatus.Text = e.UserState.ToString();
            // Update the ProgressBar
            toolProgress.Value = e.ProgressPercentage;
        }

        //***************** Work when thread read of file list is completed ********************
        private void readThread_RunWorkerCompleted(object sender,
                                                    RunWorkerCompletedEventArgs e)
        {
            // Check if some error happened
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            {
                // The TV list is assigned before the null check, so ChannelList exposes null after
                // a failed read.
                channelList = (List<XMLChannel>)e.Result;
                if (channelList == null)
                {
                    MessageBox.Show(fileListError, messageCaption, 
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    DialogResult = DialogResult.Abort;
                    return;
                }
                // Same completion count as the radio and Renvebex handlers: 0 and 1 mean other
                // readers are still running, 2 means this is the last one.
                if (finished == 2)
                    {
                        Thread.Sleep(100);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        finished++;
                    }
            }
        }

        //***************** Separate thread for reading Channel XML list ********************
        private void readThread_DoWork(object sender, 
                                            DoWorkEventArgs e)
        {
            // Runs on the TV worker's thread and only reads channelListfName, which Load assigned
            // before starting the worker.
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = ReadXMLFile(channelListfName, worker);
        }

        //***************** Read any XML channel File **********************
        private List<XMLChannel> ReadXMLFile(string fName, BackgroundWorker worker)
        {
            // The three required reads report 10, 30 and 90 percent at the open, decrypt and parse
            // stages.
            if (worker != null)
                worker.ReportProgress(10, strOpeningFile);
            //--- Read all bytes in file
            if (!File.Exists(fName))
            {
                // A missing file gives an empty list, not null, the same result as a zero-length
                // file.
                return new List<XMLChannel>();
            }
            byte[] buffer;
            try
            {
                FileStream fs = new FileStream(fName, FileMode.Open);
                buffer = new byte[fs.Length];
                // The buffer is sized from the stream length and filled by a single Read call.
                fs.Read(buffer, 0, buffer.Length);
                fs.Close();

                //--- Return empty list if not bytes are present
                if (buffer.Length == 0)
                {
                    return new List<XMLChannel>();
                }
            }
            catch
            {
                // Any exception while opening or reading yields null, which the completion
                // handlers treat as a load failure.
                return null;
            }
            //--- Decrypt file contents
            if (worker != null)
                worker.ReportProgress(30, strDecryptingFile);
            string fContent;
            try
            {
                // The raw bytes go to XMLUtils.DecryptString, and any exception it throws yields
                // null.
                fContent = XMLUtils.DecryptString(buffer);
            }
            catch
            {
                return null;
            }

            //--- Parse the XML file
            if (worker != null)
                worker.ReportProgress(90, strParsingFile);
            XMLParse myParser;
            try
            {
                // XMLParse is built from the decrypted text and its ChannelList supplies the
                // result. An exception from the constructor yields null.
                myParser = new XMLParse(new System.IO.StringReader(fContent));
            }
            catch
            {
                return null;
            }
            return myParser.ChannelList;
        }

        #endregion

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null in the shown code, so the controls are released through
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out a 272 by 53 borderless black form holding a status label above a progress bar.
        /// The form is fully transparent (Opacity 0), minimized and not shown in the taskbar. The
        /// Load and FormClosing handlers are attached here, so this must run before the form loads,
        /// which the constructor ensures by calling it first.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolProgress = new ProgressBar();
            this.toolStatus = new Label();
            this.SuspendLayout();
            // 
            // toolProgress
            // 
            this.toolProgress.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.toolProgress.Location = new Point(2, 34);
            this.toolProgress.Name = "toolProgress";
            this.toolProgress.Size = new Size(268, 17);
            this.toolProgress.TabIndex = 0;
            // 
            // toolStatus
            // 
            this.toolStatus.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.toolStatus.AutoSize = true;
            this.toolStatus.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.toolStatus.ForeColor = Color.White;
            this.toolStatus.Location = new Point(5, 19);
            this.toolStatus.Name = "toolStatus";
            this.toolStatus.Size = new Size(46, 13);
            this.toolStatus.TabIndex = 1;
            this.toolStatus.Text = "[Label]";
            // 
            // FrmSplash
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = new Size(272, 53);
            this.Controls.Add(this.toolStatus);
            this.Controls.Add(this.toolProgress);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSplash";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SplshScreen";
            this.WindowState = FormWindowState.Minimized;
            this.FormClosing += new FormClosingEventHandler(this.FrmSplash_FormClosing);
            this.Load += new EventHandler(this.FrmSplash_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
