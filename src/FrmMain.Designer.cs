namespace TelteVel
{
    partial class FrmMain : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.fileToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.channelsToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.imgControlButton = new global::System.Windows.Forms.ImageList(this.components);
            this.toolProgressLabels = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.toolTipControlBox = new global::System.Windows.Forms.ToolTip(this.components);
            this.btnAlwaysOnTop = new global::System.Windows.Forms.Button();
            this.btnLink = new global::System.Windows.Forms.Button();
            this.imgLink = new global::System.Windows.Forms.ImageList(this.components);
            this.btnFullScreen = new global::System.Windows.Forms.Button();
            this.btnMute = new global::System.Windows.Forms.CheckBox();
            this.imgMute = new global::System.Windows.Forms.ImageList(this.components);
            this.btnPlay = new global::System.Windows.Forms.CheckBox();
            this.btnStop = new global::System.Windows.Forms.Button();
            this.btnHideChannels = new global::System.Windows.Forms.Button();
            this.imgTitleBar3 = new global::System.Windows.Forms.ImageList(this.components);
            this.btnIncreaseSize = new global::System.Windows.Forms.Button();
            this.btnDecreaseSize = new global::System.Windows.Forms.Button();
            this.btnNextVideo = new global::System.Windows.Forms.Button();
            this.btnPrevVideo = new global::System.Windows.Forms.Button();
            this.btnContPlay = new global::System.Windows.Forms.Button();
            this.btnFavorite = new global::System.Windows.Forms.Button();
            this.btnAddChannel = new global::System.Windows.Forms.Button();
            this.imgAdd = new global::System.Windows.Forms.ImageList(this.components);
            this.MP = new global::AxWMPLib.AxWindowsMediaPlayer();
            this.panBottom = new global::System.Windows.Forms.Panel();
            this.trakVolume = new global::EConTech.Windows.MACUI.MACTrackBar();
            this.panLeftBottom = new global::System.Windows.Forms.Panel();
            this.button1 = new global::System.Windows.Forms.Button();
            this.label1 = new global::System.Windows.Forms.Label();
            this.cmbType = new global::System.Windows.Forms.ComboBox();
            this.cmbCountry = new global::System.Windows.Forms.ComboBox();
            this.lblFilterCountry = new global::System.Windows.Forms.Label();
            this.tabPlayList = new global::System.Windows.Forms.TabControl();
            this.tabChannels = new global::System.Windows.Forms.TabPage();
            this.lstMyRenvebex = new global::System.Windows.Forms.ListView();
            this.columnHeader1 = new global::System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new global::System.Windows.Forms.ColumnHeader();
            this.mnuContextTV = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolPlay = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolViewInfo = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolAddTofavorites = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolAddChannelTV = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolRemoveChannelTV = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolEditChannelTV = new global::System.Windows.Forms.ToolStripMenuItem();
            this.imgIcons = new global::System.Windows.Forms.ImageList(this.components);
            this.lstChannels = new global::System.Windows.Forms.ListView();
            this.colTVC = new global::System.Windows.Forms.ColumnHeader();
            this.colTVName = new global::System.Windows.Forms.ColumnHeader();
            this.lstRadio = new global::System.Windows.Forms.ListView();
            this.colRadC = new global::System.Windows.Forms.ColumnHeader();
            this.colRadName = new global::System.Windows.Forms.ColumnHeader();
            this.tabRecent = new global::System.Windows.Forms.TabPage();
            this.lstRecent = new global::System.Windows.Forms.ListView();
            this.colRecC = new global::System.Windows.Forms.ColumnHeader();
            this.colRecName = new global::System.Windows.Forms.ColumnHeader();
            this.mnuContextRec = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolPlayRec = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolInfoRec = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolAddToFav = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tabFavorites = new global::System.Windows.Forms.TabPage();
            this.lstFavorites = new global::System.Windows.Forms.ListView();
            this.colFavC = new global::System.Windows.Forms.ColumnHeader();
            this.colFavName = new global::System.Windows.Forms.ColumnHeader();
            this.mnuContextFav = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolPlayChannel = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.btnSelectAll = new global::System.Windows.Forms.ToolStripMenuItem();
            this.btnDeselectAll = new global::System.Windows.Forms.ToolStripMenuItem();
            this.btnDeleteSel = new global::System.Windows.Forms.ToolStripMenuItem();
            this.imgTabs = new global::System.Windows.Forms.ImageList(this.components);
            this.MainContainer = new global::System.Windows.Forms.SplitContainer();
            this.toolBufferingImg = new global::System.Windows.Forms.Button();
            this.imgBuffering = new global::System.Windows.Forms.ImageList(this.components);
            this.statusStrip1 = new global::System.Windows.Forms.StatusStrip();
            this.toolStatus = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.panTitleBar = new global::System.Windows.Forms.Panel();
            this.lblTitleBar = new global::System.Windows.Forms.Label();
            this.pictureBox1 = new global::System.Windows.Forms.PictureBox();
            this.btnMinimize = new global::System.Windows.Forms.Button();
            this.imgTitleBar1 = new global::System.Windows.Forms.ImageList(this.components);
            this.btnMaximize = new global::System.Windows.Forms.Button();
            this.btnExit = new global::System.Windows.Forms.Button();
            this.imgTitleBar2 = new global::System.Windows.Forms.ImageList(this.components);
            this.tmrExpire = new global::System.Windows.Forms.Timer(this.components);
            this.tmrContinuousPlay = new global::System.Windows.Forms.Timer(this.components);
            this.tmrBuffer = new global::System.Windows.Forms.Timer(this.components);
            ((global::System.ComponentModel.ISupportInitialize)(this.MP)).BeginInit();
            this.panBottom.SuspendLayout();
            this.panLeftBottom.SuspendLayout();
            this.tabPlayList.SuspendLayout();
            this.tabChannels.SuspendLayout();
            this.mnuContextTV.SuspendLayout();
            this.tabRecent.SuspendLayout();
            this.mnuContextRec.SuspendLayout();
            this.tabFavorites.SuspendLayout();
            this.mnuContextFav.SuspendLayout();
            this.MainContainer.Panel1.SuspendLayout();
            this.MainContainer.Panel2.SuspendLayout();
            this.MainContainer.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panTitleBar.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new global::System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // channelsToolStripMenuItem
            // 
            this.channelsToolStripMenuItem.Name = "channelsToolStripMenuItem";
            this.channelsToolStripMenuItem.Size = new global::System.Drawing.Size(63, 20);
            this.channelsToolStripMenuItem.Text = "Channels";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new global::System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // imgControlButton
            // 
            this.imgControlButton.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgControlButton.ImageStream")));
            this.imgControlButton.TransparentColor = global::System.Drawing.Color.Transparent;
            this.imgControlButton.Images.SetKeyName(0, "play.png");
            this.imgControlButton.Images.SetKeyName(1, "play_hover.PNG");
            this.imgControlButton.Images.SetKeyName(2, "play_press.png");
            this.imgControlButton.Images.SetKeyName(3, "stop.png");
            this.imgControlButton.Images.SetKeyName(4, "stop_hover.png");
            this.imgControlButton.Images.SetKeyName(5, "stop_press.png");
            this.imgControlButton.Images.SetKeyName(6, "previous_video.PNG");
            this.imgControlButton.Images.SetKeyName(7, "previous_video_hover.PNG");
            this.imgControlButton.Images.SetKeyName(8, "previous_video_press.png");
            this.imgControlButton.Images.SetKeyName(9, "next_video.PNG");
            this.imgControlButton.Images.SetKeyName(10, "next_video_hover.PNG");
            this.imgControlButton.Images.SetKeyName(11, "next_video_press.png");
            this.imgControlButton.Images.SetKeyName(12, "always_top.png");
            this.imgControlButton.Images.SetKeyName(13, "always_top_hover.PNG");
            this.imgControlButton.Images.SetKeyName(14, "always_top_press.png");
            this.imgControlButton.Images.SetKeyName(15, "fullscreen.png");
            this.imgControlButton.Images.SetKeyName(16, "fullscreen_hover.PNG");
            this.imgControlButton.Images.SetKeyName(17, "fullscreen_press.png");
            this.imgControlButton.Images.SetKeyName(18, "increase_size.PNG");
            this.imgControlButton.Images.SetKeyName(19, "increase_size_hover.PNG");
            this.imgControlButton.Images.SetKeyName(20, "increase_size_press.png");
            this.imgControlButton.Images.SetKeyName(21, "decrease_size.PNG");
            this.imgControlButton.Images.SetKeyName(22, "decrease_size_hover.PNG");
            this.imgControlButton.Images.SetKeyName(23, "decrease_size_press.png");
            this.imgControlButton.Images.SetKeyName(24, "continuous_play_normal.PNG");
            this.imgControlButton.Images.SetKeyName(25, "continuous_play_hover.PNG");
            this.imgControlButton.Images.SetKeyName(26, "continuous_play_press.PNG");
            // 
            // toolProgressLabels
            // 
            this.toolProgressLabels.Name = "toolProgressLabels";
            this.toolProgressLabels.Size = new global::System.Drawing.Size(0, 17);
            // 
            // btnAlwaysOnTop
            // 
            this.btnAlwaysOnTop.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.btnAlwaysOnTop.FlatAppearance.BorderSize = 0;
            this.btnAlwaysOnTop.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Black;
            this.btnAlwaysOnTop.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Black;
            this.btnAlwaysOnTop.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Black;
            this.btnAlwaysOnTop.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnAlwaysOnTop.ImageIndex = 12;
            this.btnAlwaysOnTop.ImageList = this.imgControlButton;
            this.btnAlwaysOnTop.Location = new global::System.Drawing.Point(153, 3);
            this.btnAlwaysOnTop.Name = "btnAlwaysOnTop";
            this.btnAlwaysOnTop.Size = new global::System.Drawing.Size(25, 25);
            this.btnAlwaysOnTop.TabIndex = 25;
            this.toolTipControlBox.SetToolTip(this.btnAlwaysOnTop, "Always on top");
            this.btnAlwaysOnTop.UseVisualStyleBackColor = true;
            this.btnAlwaysOnTop.Click += new global::System.EventHandler(this.btnAlwaysOnTop_Click);
            this.btnAlwaysOnTop.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.controlBtn_MouseDown);
            this.btnAlwaysOnTop.MouseEnter += new global::System.EventHandler(this.controlBtn_MouseEnter);
            this.btnAlwaysOnTop.MouseLeave += new global::System.EventHandler(this.controlBtn_MouseLeave);
            this.btnAlwaysOnTop.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.controlBtn_MouseUp);
            // 
            // btnLink
            // 
            this.btnLink.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnLink.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.btnLink.FlatAppearance.BorderSize = 0;
            this.btnLink.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Black;
            this.btnLink.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Black;
            this.btnLink.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Black;
            this.btnLink.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnLink.ImageIndex = 0;
            this.btnLink.ImageList = this.imgLink;
            this.btnLink.Location = new global::System.Drawing.Point(417, 4);
            this.btnLink.Name = "btnLink";
            this.btnLink.Size = new global::System.Drawing.Size(132, 25);
            this.btnLink.TabIndex = 24;
            this.toolTipControlBox.SetToolTip(this.btnLink, "Visit Renvebex Online");
            this.btnLink.UseVisualStyleBackColor = true;
            this.btnLink.Click += new global::System.EventHandler(this.btnLink_Click);
            this.btnLink.MouseEnter += new global::System.EventHandler(this.controlBtn_MouseEnter);
            this.btnLink.MouseLeave += new global::System.EventHandler(this.controlBtn_MouseLeave);
            // 
            // imgLink
            // 
            this.imgLink.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLink.ImageStream")));
            this.imgLink.TransparentColor = global::System.Drawing.Color.Transparent;
            this.imgLink.Images.SetKeyName(0, "renvebex.com_link.png");
            this.imgLink.Images.SetKeyName(1, "renvebex.com_link_hover.PNG");
            // 
            // btnFullScreen
            // 
            this.btnFullScreen.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.btnFullScreen.FlatAppearance.BorderSize = 0;
            this.btnFullScreen.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Black;
            this.btnFullScreen.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Black;
            this.btnFullScreen.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Black;
            this.btnFullScreen.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnFullScreen.ImageIndex = 15;
            this.btnFullScreen.ImageList = this.imgControlButton;
            this.btnFullScreen.Location = new global::System.Drawing.Point(178, 3);
            this.btnFullScreen.Name = "btnFullScreen";
            this.btnFullScreen.Size = new global::System.Drawing.Size(25, 25);
            this.btnFullScreen.TabIndex = 22;
            this.toolTipControlBox.SetToolTip(this.btnFullScreen, "Full Screen (Esc to exit)");
            this.btnFullScreen.UseVisualStyleBackColor = true;
            this.btnFullScreen.Click += new global::System.EventHandler(this.btnFullScreen_Click);
            this.btnFullScreen.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.controlBtn_MouseDown);
            this.btnFullScreen.MouseEnter += new global::System.EventHandler(this.controlBtn_MouseEnter);
            this.btnFullScreen.MouseLeave += new global::System.EventHandler(this.controlBtn_MouseLeave);
            this.btnFullScreen.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.controlBtn_MouseUp);
            // 
            // btnMute
            // 
            this.btnMute.Appearance = global::System.Windows.Forms.Appearance.Button;
            this.btnMute.BackColor = global::System.Drawing.Color.Black;
            this.btnMute.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.btnMute.FlatAppearance.BorderSize = 0;
            this.btnMute.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Black;
            this.btnMute.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Black;
            this.btnMute.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Black;
            this.btnMute.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnMute.ImageIndex = 2;
            this.btnMute.ImageList = this.imgMute;
            this.btnMute.Location = new global::System.Drawing.Point(387, 2);
            this.btnMute.Margin = new global::System.Windows.Forms.Padding(0);
            this.btnMute.Name = "btnMute";
            this.btnMute.Size = new global::System.Drawing.Size(25, 25);
            this.btnMute.TabIndex = 18;
            this.btnMute.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMute.TextImageRelation = global::System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.toolTipControlBox.SetToolTip(this.btnMute, "Mute / Unmute");
            this.btnMute.UseVisualStyleBackColor = false;
            this.btnMute.CheckedChanged += new global::System.EventHandler(this.btnMute_CheckedChanged);
            this.btnMute.MouseEnter += new global::System.EventHandler(this.controlBtn_MouseEnter);
            this.btnMute.MouseLeave += new global::System.EventHandler(this.controlBtn_MouseLeave);
            // 
            // imgMute
            // 
            this.imgMute.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgMute.ImageStream")));
            this.imgMute.TransparentColor = global::System.Drawing.Color.Transparent;
            this.imgMute.Images.SetKeyName(0, "mute.PNG");
            this.imgMute.Images.SetKeyName(1, "mute_hover.PNG");
            this.imgMute.Images.SetKeyName(2, "no_mute.PNG");
            this.imgMute.Images.SetKeyName(3, "no_mute_hover.png");
            this.imgMute.Images.SetKeyName(4, "play.png");
            this.imgMute.Images.SetKeyName(5, "play_hover.PNG");
            this.imgMute.Images.SetKeyName(6, "play_press.png");
            this.imgMute.Images.SetKeyName(7, "pause_normal.PNG");
            this.imgMute.Images.SetKeyName(8, "pause_hover.PNG");
            this.imgMute.Images.SetKeyName(9, "pause_press.PNG");
            // 
            // btnPlay
            // 
            this.btnPlay.Appearance = global::System.Windows.Forms.Appearance.Button;
            this.btnPlay.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.btnPlay.Checked = true;
            this.btnPlay.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.btnPlay.FlatAppearance.BorderSize = 0;
            this.btnPlay.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Black;
            this.btnPlay.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Black;
            this.btnPlay.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Black;
            this.btnPlay.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnPlay.ImageIndex = 4;
            this.btnPlay.ImageList = this.imgMute;
            this.btnPlay.Location = new global::System.Drawing.Point(3, 3);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new global::System.Drawing.Size(25, 25);
            this.btnPlay.TabIndex = 21;
            this.toolTipControlBox.SetToolTip(this.btnPlay, "Play");
            this.btnPlay.UseVisualStyleBackColor = true;
            this.btnPlay.CheckedChanged += new global::System.EventHandler(this.btnPlay_CheckedChanged);
            this.btnPlay.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.controlBtn_MouseDown);
            this.btnPlay.MouseEnter += new global::System.EventHandler(this.controlBtn_MouseEnter);
            this.btnPlay.MouseLeave += new global::System.EventHandler(this.controlBtn_MouseLeave);
            this.btnPlay.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.controlBtn_MouseUp);
            // 
            // btnStop
            // 
            this.btnStop.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.btnStop.FlatAppearance.BorderSize = 0;
            this.btnStop.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Black;
            this.btnStop.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Black;
            this.btnStop.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Black;
            this.btnStop.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnStop.ImageIndex = 3;
            this.btnStop.ImageList = this.imgControlButton;
            this.btnStop.Location = new global::System.Drawing.Point(28, 3);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new global::System.Drawing.Size(25, 25);
            this.btnStop.TabIndex = 1;
            this.toolTipControlBox.SetToolTip(this.btnStop, "Stop");
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new global::System.EventHandler(this.btnStop_Click);
            this.btnStop.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.controlBtn_MouseDown);
            this.btnStop.MouseEnter += new global::System.EventHandler(this.controlBtn_MouseEnter);
            this.btnStop.MouseLeave += new global::System.EventHandler(this.controlBtn_MouseLeave);
            this.btnStop.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.controlBtn_MouseUp);
            // 
            // btnHideChannels
            // 
            this.btnHideChannels.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnHideChannels.BackColor = global::System.Drawing.Color.Black;
            this.btnHideChannels.FlatAppearance.BorderSize = 0;
            this.btnHideChannels.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnHideChannels.ForeColor = global::System.Drawing.Color.Black;
            this.btnHideChannels.ImageIndex = 3;
            this.btnHideChannels.ImageList = this.imgTitleBar3;
            this.btnHideChannels.Location = new global::System.Drawing.Point(632, -1);
            this.btnHideChannels.Name = "btnHideChannels";
            this.btnHideChannels.Size = new global::System.Drawing.Size(36, 15);
            this.btnHideChannels.TabIndex = 5;
            this.btnHideChannels.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTipControlBox.SetToolTip(this.btnHideChannels, "Hide / Show Channels List");
            this.btnHideChannels.UseVisualStyleBackColor = true;
            this.btnHideChannels.Click += new global::System.EventHandler(this.btnHideChannels_Click);
            this.btnHideChannels.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.controlBtn_MouseDown);
            this.btnHideChannels.MouseEnter += new global::System.EventHandler(this.controlBtn_MouseEnter);
            this.btnHideChannels.MouseLeave += new global::System.EventHandler(this.controlBtn_MouseLeave);
            this.btnHideChannels.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.controlBtn_MouseUp);
            // 
            // imgTitleBar3
            // 
            this.imgTitleBar3.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTitleBar3.ImageStream")));
            this.imgTitleBar3.TransparentColor = global::System.Drawing.Color.Transparent;
            this.imgTitleBar3.Images.SetKeyName(0, "pause_hover.PNG");
            this.imgTitleBar3.Images.SetKeyName(1, "pause_normal.PNG");
            this.imgTitleBar3.Images.SetKeyName(2, "pause_press.PNG");
            this.imgTitleBar3.Images.SetKeyName(3, "compress_list_normal.PNG");
            this.imgTitleBar3.Images.SetKeyName(4, "compress_list_hover.PNG");
            this.imgTitleBar3.Images.SetKeyName(5, "compress_list_press.PNG");
            this.imgTitleBar3.Images.SetKeyName(6, "expand_list_normal.PNG");
            this.imgTitleBar3.Images.SetKeyName(7, "expand_list_hover.PNG");
            this.imgTitleBar3.Images.SetKeyName(8, "expand_list_press.PNG");
            // 
            // btnIncreaseSize
            // 
            this.btnIncreaseSize.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.btnIncreaseSize.FlatAppearance.BorderSize = 0;
            this.btnIncreaseSize.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Black;
            this.btnIncreaseSize.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Black;
            this.btnIncreaseSize.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Black;
            this.btnIncreaseSize.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnIncreaseSize.ImageIndex = 18;
            this.btnIncreaseSize.ImageList = this.imgControlButton;
            this.btnIncreaseSize.Location = new global::System.Drawing.Point(103, 4);
            this.btnIncreaseSize.Name = "btnIncreaseSize";
            this.btnIncreaseSize.Size = new global::System.Drawing.Size(25, 25);
            this.btnIncreaseSize.TabIndex = 26;
            this.toolTipControlBox.SetToolTip(this.btnIncreaseSize, "Increase Size");
            this.btnIncreaseSize.UseVisualStyleBackColor = true;
            this.btnIncreaseSize.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.btnIncreaseSize_MouseDown);
            this.btnIncreaseSize.MouseEnter += new global::System.EventHandler(this.controlBtn_MouseEnter);
            this.btnIncreaseSize.MouseLeave += new global::System.EventHandler(this.controlBtn_MouseLeave);
            this.btnIncreaseSize.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.btnIncreaseSize_MouseUp);
            // 
            // btnDecreaseSize
            // 
            this.btnDecreaseSize.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.btnDecreaseSize.FlatAppearance.BorderSize = 0;
            this.btnDecreaseSize.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Black;
            this.btnDecreaseSize.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Black;
            this.btnDecreaseSize.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Black;
            this.btnDecreaseSize.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnDecreaseSize.ImageIndex = 21;
            this.btnDecreaseSize.ImageList = this.imgControlButton;
            this.btnDecreaseSize.Location = new global::System.Drawing.Point(128, 3);
            this.btnDecreaseSize.MinimumSize = new global::System.Drawing.Size(0, 1);
            this.btnDecreaseSize.Name = "btnDecreaseSize";
            this.btnDecreaseSize.Size = new global::System.Drawing.Size(25, 25);
            this.btnDecreaseSize.TabIndex = 27;
            this.toolTipControlBox.SetToolTip(this.btnDecreaseSize, "Decrease Size");
            this.btnDecreaseSize.UseVisualStyleBackColor = true;
            this.btnDecreaseSize.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.btnDecreaseSize_MouseDown);
            this.btnDecreaseSize.MouseEnter += new global::System.EventHandler(this.controlBtn_MouseEnter);
            this.btnDecreaseSize.MouseLeave += new global::System.EventHandler(this.controlBtn_MouseLeave);
            this.btnDecreaseSize.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.btnDecreaseSize_MouseUp);
            // 
            // btnNextVideo
            // 
            this.btnNextVideo.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.btnNextVideo.FlatAppearance.BorderSize = 0;
            this.btnNextVideo.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Black;
            this.btnNextVideo.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Black;
            this.btnNextVideo.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Black;
            this.btnNextVideo.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnNextVideo.ImageIndex = 9;
            this.btnNextVideo.ImageList = this.imgControlButton;
            this.btnNextVideo.Location = new global::System.Drawing.Point(78, 3);
            this.btnNextVideo.Name = "btnNextVideo";
            this.btnNextVideo.Size = new global::System.Drawing.Size(25, 25);
            this.btnNextVideo.TabIndex = 29;
            this.toolTipControlBox.SetToolTip(this.btnNextVideo, "Next Channel");
            this.btnNextVideo.UseVisualStyleBackColor = true;
            this.btnNextVideo.Click += new global::System.EventHandler(this.btnNextVideo_Click);
            this.btnNextVideo.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.controlBtn_MouseDown);
            this.btnNextVideo.MouseEnter += new global::System.EventHandler(this.controlBtn_MouseEnter);
            this.btnNextVideo.MouseLeave += new global::System.EventHandler(this.controlBtn_MouseLeave);
            this.btnNextVideo.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.controlBtn_MouseUp);
            // 
            // btnPrevVideo
            // 
            this.btnPrevVideo.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.btnPrevVideo.FlatAppearance.BorderSize = 0;
            this.btnPrevVideo.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Black;
            this.btnPrevVideo.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Black;
            this.btnPrevVideo.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Black;
            this.btnPrevVideo.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevVideo.ImageIndex = 6;
            this.btnPrevVideo.ImageList = this.imgControlButton;
            this.btnPrevVideo.Location = new global::System.Drawing.Point(53, 3);
            this.btnPrevVideo.Name = "btnPrevVideo";
            this.btnPrevVideo.Size = new global::System.Drawing.Size(25, 25);
            this.btnPrevVideo.TabIndex = 28;
            this.toolTipControlBox.SetToolTip(this.btnPrevVideo, "Previous Channel");
            this.btnPrevVideo.UseVisualStyleBackColor = true;
            this.btnPrevVideo.Click += new global::System.EventHandler(this.btnPrevVideo_Click);
            this.btnPrevVideo.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.controlBtn_MouseDown);
            this.btnPrevVideo.MouseEnter += new global::System.EventHandler(this.controlBtn_MouseEnter);
            this.btnPrevVideo.MouseLeave += new global::System.EventHandler(this.controlBtn_MouseLeave);
            this.btnPrevVideo.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.controlBtn_MouseUp);
            // 
            // btnContPlay
            // 
            this.btnContPlay.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.btnContPlay.FlatAppearance.BorderSize = 0;
            this.btnContPlay.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Black;
            this.btnContPlay.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Black;
            this.btnContPlay.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Black;
            this.btnContPlay.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnContPlay.ImageIndex = 24;
            this.btnContPlay.ImageList = this.imgControlButton;
            this.btnContPlay.Location = new global::System.Drawing.Point(203, 3);
            this.btnContPlay.MinimumSize = new global::System.Drawing.Size(0, 1);
            this.btnContPlay.Name = "btnContPlay";
            this.btnContPlay.Size = new global::System.Drawing.Size(25, 25);
            this.btnContPlay.TabIndex = 30;
            this.toolTipControlBox.SetToolTip(this.btnContPlay, "Continuous Play Switch");
            this.btnContPlay.UseVisualStyleBackColor = true;
            this.btnContPlay.Click += new global::System.EventHandler(this.btnContPlay_Click);
            this.btnContPlay.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.controlBtn_MouseDown);
            this.btnContPlay.MouseEnter += new global::System.EventHandler(this.controlBtn_MouseEnter);
            this.btnContPlay.MouseLeave += new global::System.EventHandler(this.controlBtn_MouseLeave);
            this.btnContPlay.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.controlBtn_MouseUp);
            // 
            // btnFavorite
            // 
            this.btnFavorite.FlatAppearance.BorderSize = 0;
            this.btnFavorite.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnFavorite.ImageIndex = 2;
            this.btnFavorite.ImageList = this.imgTabs;
            this.btnFavorite.Location = new global::System.Drawing.Point(362, 3);
            this.btnFavorite.Name = "btnFavorite";
            this.btnFavorite.Size = new global::System.Drawing.Size(25, 25);
            this.btnFavorite.TabIndex = 31;
            this.toolTipControlBox.SetToolTip(this.btnFavorite, "Add to favorites");
            this.btnFavorite.Click += new global::System.EventHandler(this.btnFavorite_Click);
            // 
            // btnAddChannel
            // 
            this.btnAddChannel.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddChannel.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.btnAddChannel.FlatAppearance.BorderColor = global::System.Drawing.Color.Black;
            this.btnAddChannel.FlatAppearance.BorderSize = 0;
            this.btnAddChannel.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Black;
            this.btnAddChannel.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Black;
            this.btnAddChannel.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Black;
            this.btnAddChannel.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnAddChannel.ImageIndex = 0;
            this.btnAddChannel.ImageList = this.imgAdd;
            this.btnAddChannel.Location = new global::System.Drawing.Point(93, 66);
            this.btnAddChannel.Name = "btnAddChannel";
            this.btnAddChannel.Size = new global::System.Drawing.Size(160, 31);
            this.btnAddChannel.TabIndex = 26;
            this.btnAddChannel.UseVisualStyleBackColor = true;
            this.btnAddChannel.Click += new global::System.EventHandler(this.btnAddChannel_Click);
            this.btnAddChannel.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.controlBtn_MouseDown);
            this.btnAddChannel.MouseEnter += new global::System.EventHandler(this.controlBtn_MouseEnter);
            this.btnAddChannel.MouseLeave += new global::System.EventHandler(this.controlBtn_MouseLeave);
            this.btnAddChannel.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.controlBtn_MouseUp);
            // 
            // imgAdd
            // 
            this.imgAdd.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgAdd.ImageStream")));
            this.imgAdd.TransparentColor = global::System.Drawing.Color.Transparent;
            this.imgAdd.Images.SetKeyName(0, "add_channel_normal.PNG");
            this.imgAdd.Images.SetKeyName(1, "add_channel_hover.png");
            this.imgAdd.Images.SetKeyName(2, "add_channel_press.png");
            // 
            // MP
            // 
            this.MP.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.MP.Enabled = true;
            this.MP.Location = new global::System.Drawing.Point(0, 0);
            this.MP.Margin = new global::System.Windows.Forms.Padding(0);
            this.MP.Name = "MP";
            this.MP.OcxState = ((global::System.Windows.Forms.AxHost.State)(resources.GetObject("MP.OcxState")));
            this.MP.Size = new global::System.Drawing.Size(560, 422);
            this.MP.TabIndex = 13;
            this.MP.Buffering += new AxWMPLib._WMPOCXEvents_BufferingEventHandler(this.MP_Buffering);
            this.MP.DoubleClickEvent += new AxWMPLib._WMPOCXEvents_DoubleClickEventHandler(this.MP_DoubleClickEvent);
            this.MP.MediaChange += new AxWMPLib._WMPOCXEvents_MediaChangeEventHandler(this.MP_MediaChange);
            this.MP.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.MP_PlayStateChange);
            this.MP.MediaError += new AxWMPLib._WMPOCXEvents_MediaErrorEventHandler(this.MP_MediaError);
            this.MP.Resize += new global::System.EventHandler(this.FrmMain_Resize);
            this.MP.EndOfStream += new AxWMPLib._WMPOCXEvents_EndOfStreamEventHandler(this.MP_EndOfStream);
            this.MP.KeyUpEvent += new AxWMPLib._WMPOCXEvents_KeyUpEventHandler(this.MP_KeyUpEvent);
            // 
            // panBottom
            // 
            this.panBottom.BackColor = global::System.Drawing.Color.Black;
            this.panBottom.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.panBottom.Controls.Add(this.btnContPlay);
            this.panBottom.Controls.Add(this.btnFavorite);
            this.panBottom.Controls.Add(this.btnNextVideo);
            this.panBottom.Controls.Add(this.btnPrevVideo);
            this.panBottom.Controls.Add(this.btnIncreaseSize);
            this.panBottom.Controls.Add(this.btnAlwaysOnTop);
            this.panBottom.Controls.Add(this.btnLink);
            this.panBottom.Controls.Add(this.trakVolume);
            this.panBottom.Controls.Add(this.btnFullScreen);
            this.panBottom.Controls.Add(this.btnMute);
            this.panBottom.Controls.Add(this.btnPlay);
            this.panBottom.Controls.Add(this.btnStop);
            this.panBottom.Controls.Add(this.btnDecreaseSize);
            this.panBottom.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new global::System.Drawing.Point(0, 422);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new global::System.Drawing.Size(560, 32);
            this.panBottom.TabIndex = 14;
            // 
            // trakVolume
            // 
            this.trakVolume.BackColor = global::System.Drawing.Color.Black;
            this.trakVolume.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.trakVolume.BorderColor = global::System.Drawing.SystemColors.ActiveBorder;
            this.trakVolume.Font = new global::System.Drawing.Font("Verdana", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trakVolume.ForeColor = global::System.Drawing.Color.White;
            this.trakVolume.IndentHeight = 6;
            this.trakVolume.Location = new global::System.Drawing.Point(230, -1);
            this.trakVolume.Maximum = 100;
            this.trakVolume.Minimum = 0;
            this.trakVolume.Name = "trakVolume";
            this.trakVolume.Size = new global::System.Drawing.Size(132, 32);
            this.trakVolume.SmallChange = 10;
            this.trakVolume.TabIndex = 23;
            this.trakVolume.TextTickStyle = global::System.Windows.Forms.TickStyle.None;
            this.trakVolume.TickColor = global::System.Drawing.Color.White;
            this.trakVolume.TickFrequency = 10;
            this.trakVolume.TickHeight = 2;
            this.trakVolume.TrackerColor = global::System.Drawing.Color.White;
            this.trakVolume.TrackerSize = new global::System.Drawing.Size(5, 17);
            this.trakVolume.TrackLineColor = global::System.Drawing.Color.Black;
            this.trakVolume.TrackLineHeight = 2;
            this.trakVolume.Value = 0;
            this.trakVolume.ValueChanged += new global::EConTech.Windows.MACUI.ValueChangedHandler(this.trakVolume_ValueChanged);
            // 
            // panLeftBottom
            // 
            this.panLeftBottom.BackColor = global::System.Drawing.Color.Black;
            this.panLeftBottom.Controls.Add(this.button1);
            this.panLeftBottom.Controls.Add(this.label1);
            this.panLeftBottom.Controls.Add(this.cmbType);
            this.panLeftBottom.Controls.Add(this.btnAddChannel);
            this.panLeftBottom.Controls.Add(this.cmbCountry);
            this.panLeftBottom.Controls.Add(this.lblFilterCountry);
            this.panLeftBottom.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panLeftBottom.Location = new global::System.Drawing.Point(0, 0);
            this.panLeftBottom.Name = "panLeftBottom";
            this.panLeftBottom.Size = new global::System.Drawing.Size(279, 105);
            this.panLeftBottom.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new global::System.Drawing.Point(21, 70);
            this.button1.Name = "button1";
            this.button1.Size = new global::System.Drawing.Size(35, 23);
            this.button1.TabIndex = 29;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new global::System.EventHandler(this.btnFitToScreen_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = global::System.Drawing.Color.White;
            this.label1.Location = new global::System.Drawing.Point(24, 11);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(35, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Type";
            // 
            // cmbType
            // 
            this.cmbType.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.cmbType.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "TV Channels",
            "Radio Channels",
            "My Renvebex"});
            this.cmbType.Location = new global::System.Drawing.Point(94, 8);
            this.cmbType.MaxDropDownItems = 25;
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new global::System.Drawing.Size(159, 21);
            this.cmbType.TabIndex = 27;
            this.cmbType.SelectedIndexChanged += new global::System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // cmbCountry
            // 
            this.cmbCountry.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCountry.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCountry.FormattingEnabled = true;
            this.cmbCountry.Location = new global::System.Drawing.Point(94, 38);
            this.cmbCountry.MaxDropDownItems = 15;
            this.cmbCountry.Name = "cmbCountry";
            this.cmbCountry.Size = new global::System.Drawing.Size(159, 21);
            this.cmbCountry.TabIndex = 21;
            this.cmbCountry.SelectedIndexChanged += new global::System.EventHandler(this.cmbCountry_SelectedIndexChanged);
            // 
            // lblFilterCountry
            // 
            this.lblFilterCountry.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.lblFilterCountry.AutoSize = true;
            this.lblFilterCountry.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilterCountry.ForeColor = global::System.Drawing.Color.White;
            this.lblFilterCountry.Location = new global::System.Drawing.Point(28, 40);
            this.lblFilterCountry.Name = "lblFilterCountry";
            this.lblFilterCountry.Size = new global::System.Drawing.Size(50, 13);
            this.lblFilterCountry.TabIndex = 23;
            this.lblFilterCountry.Text = "Country";
            // 
            // tabPlayList
            // 
            this.tabPlayList.Alignment = global::System.Windows.Forms.TabAlignment.Bottom;
            this.tabPlayList.Controls.Add(this.tabChannels);
            this.tabPlayList.Controls.Add(this.tabRecent);
            this.tabPlayList.Controls.Add(this.tabFavorites);
            this.tabPlayList.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tabPlayList.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 11F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.tabPlayList.ImageList = this.imgTabs;
            this.tabPlayList.ItemSize = new global::System.Drawing.Size(90, 30);
            this.tabPlayList.Location = new global::System.Drawing.Point(0, 105);
            this.tabPlayList.Multiline = true;
            this.tabPlayList.Name = "tabPlayList";
            this.tabPlayList.SelectedIndex = 0;
            this.tabPlayList.Size = new global::System.Drawing.Size(279, 349);
            this.tabPlayList.SizeMode = global::System.Windows.Forms.TabSizeMode.Fixed;
            this.tabPlayList.TabIndex = 3;
            this.tabPlayList.MouseDoubleClick += new global::System.Windows.Forms.MouseEventHandler(this.listView_MouseDoubleClick);
            this.tabPlayList.SelectedIndexChanged += new global::System.EventHandler(this.tabPlayList_SelectedIndexChanged);
            // 
            // tabChannels
            // 
            this.tabChannels.BackColor = global::System.Drawing.Color.Black;
            this.tabChannels.Controls.Add(this.lstMyRenvebex);
            this.tabChannels.Controls.Add(this.lstChannels);
            this.tabChannels.Controls.Add(this.lstRadio);
            this.tabChannels.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabChannels.ImageIndex = 0;
            this.tabChannels.Location = new global::System.Drawing.Point(4, 4);
            this.tabChannels.Name = "tabChannels";
            this.tabChannels.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabChannels.Size = new global::System.Drawing.Size(271, 311);
            this.tabChannels.TabIndex = 0;
            this.tabChannels.Text = "Channels";
            this.tabChannels.UseVisualStyleBackColor = true;
            // 
            // lstMyRenvebex
            // 
            this.lstMyRenvebex.BackColor = global::System.Drawing.Color.Black;
            this.lstMyRenvebex.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.lstMyRenvebex.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lstMyRenvebex.ContextMenuStrip = this.mnuContextTV;
            this.lstMyRenvebex.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.lstMyRenvebex.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lstMyRenvebex.ForeColor = global::System.Drawing.Color.White;
            this.lstMyRenvebex.FullRowSelect = true;
            this.lstMyRenvebex.HeaderStyle = global::System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstMyRenvebex.HideSelection = false;
            this.lstMyRenvebex.Location = new global::System.Drawing.Point(3, 3);
            this.lstMyRenvebex.Margin = new global::System.Windows.Forms.Padding(0);
            this.lstMyRenvebex.MultiSelect = false;
            this.lstMyRenvebex.Name = "lstMyRenvebex";
            this.lstMyRenvebex.Size = new global::System.Drawing.Size(265, 305);
            this.lstMyRenvebex.StateImageList = this.imgIcons;
            this.lstMyRenvebex.TabIndex = 5;
            this.lstMyRenvebex.UseCompatibleStateImageBehavior = false;
            this.lstMyRenvebex.View = global::System.Windows.Forms.View.Details;
            this.lstMyRenvebex.MouseDoubleClick += new global::System.Windows.Forms.MouseEventHandler(this.listView_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Country";
            this.columnHeader1.Width = 85;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Name";
            this.columnHeader2.Width = 161;
            // 
            // mnuContextTV
            // 
            this.mnuContextTV.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.toolPlay,
            this.toolViewInfo,
            this.toolStripSeparator2,
            this.toolAddTofavorites,
            this.toolStripSeparator6,
            this.toolAddChannelTV,
            this.toolRemoveChannelTV,
            this.toolEditChannelTV});
            this.mnuContextTV.Name = "mnuContextTV";
            this.mnuContextTV.Size = new global::System.Drawing.Size(171, 148);
            // 
            // toolPlay
            // 
            this.toolPlay.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolPlay.Name = "toolPlay";
            this.toolPlay.Size = new global::System.Drawing.Size(170, 22);
            this.toolPlay.Text = "Play Channel";
            this.toolPlay.Click += new global::System.EventHandler(this.toolPlayChannel_Click);
            // 
            // toolViewInfo
            // 
            this.toolViewInfo.Name = "toolViewInfo";
            this.toolViewInfo.Size = new global::System.Drawing.Size(170, 22);
            this.toolViewInfo.Text = "View Channel Info";
            this.toolViewInfo.Click += new global::System.EventHandler(this.toolViewInfo_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new global::System.Drawing.Size(167, 6);
            // 
            // toolAddTofavorites
            // 
            this.toolAddTofavorites.Name = "toolAddTofavorites";
            this.toolAddTofavorites.Size = new global::System.Drawing.Size(170, 22);
            this.toolAddTofavorites.Text = "Add to favorites";
            this.toolAddTofavorites.Click += new global::System.EventHandler(this.toolAddTofavorites_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new global::System.Drawing.Size(167, 6);
            // 
            // toolAddChannelTV
            // 
            this.toolAddChannelTV.Name = "toolAddChannelTV";
            this.toolAddChannelTV.Size = new global::System.Drawing.Size(170, 22);
            this.toolAddChannelTV.Text = "Add new channel";
            this.toolAddChannelTV.Click += new global::System.EventHandler(this.toolAddChannelTV_Click);
            // 
            // toolRemoveChannelTV
            // 
            this.toolRemoveChannelTV.Name = "toolRemoveChannelTV";
            this.toolRemoveChannelTV.Size = new global::System.Drawing.Size(170, 22);
            this.toolRemoveChannelTV.Text = "Remove channel";
            this.toolRemoveChannelTV.Click += new global::System.EventHandler(this.toolRemoveChannelTV_Click);
            // 
            // toolEditChannelTV
            // 
            this.toolEditChannelTV.Name = "toolEditChannelTV";
            this.toolEditChannelTV.Size = new global::System.Drawing.Size(170, 22);
            this.toolEditChannelTV.Text = "Edit channel";
            this.toolEditChannelTV.Click += new global::System.EventHandler(this.toolEditChannelTV_Click);
            // 
            // imgIcons
            // 
            this.imgIcons.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgIcons.ImageStream")));
            this.imgIcons.TransparentColor = global::System.Drawing.Color.Transparent;
            this.imgIcons.Images.SetKeyName(0, "radio.png");
            this.imgIcons.Images.SetKeyName(1, "tv.png");
            this.imgIcons.Images.SetKeyName(2, "tape.png");
            // 
            // lstChannels
            // 
            this.lstChannels.BackColor = global::System.Drawing.Color.Black;
            this.lstChannels.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.lstChannels.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
            this.colTVC,
            this.colTVName});
            this.lstChannels.ContextMenuStrip = this.mnuContextTV;
            this.lstChannels.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.lstChannels.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lstChannels.ForeColor = global::System.Drawing.Color.White;
            this.lstChannels.FullRowSelect = true;
            this.lstChannels.HeaderStyle = global::System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstChannels.HideSelection = false;
            this.lstChannels.Location = new global::System.Drawing.Point(3, 3);
            this.lstChannels.Margin = new global::System.Windows.Forms.Padding(0);
            this.lstChannels.MultiSelect = false;
            this.lstChannels.Name = "lstChannels";
            this.lstChannels.Size = new global::System.Drawing.Size(265, 305);
            this.lstChannels.StateImageList = this.imgIcons;
            this.lstChannels.TabIndex = 2;
            this.lstChannels.UseCompatibleStateImageBehavior = false;
            this.lstChannels.View = global::System.Windows.Forms.View.Details;
            this.lstChannels.MouseDoubleClick += new global::System.Windows.Forms.MouseEventHandler(this.listView_MouseDoubleClick);
            // 
            // colTVC
            // 
            this.colTVC.Text = "Country";
            this.colTVC.Width = 85;
            // 
            // colTVName
            // 
            this.colTVName.Text = "Name";
            this.colTVName.Width = 161;
            // 
            // lstRadio
            // 
            this.lstRadio.BackColor = global::System.Drawing.Color.Black;
            this.lstRadio.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.lstRadio.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
            this.colRadC,
            this.colRadName});
            this.lstRadio.ContextMenuStrip = this.mnuContextTV;
            this.lstRadio.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.lstRadio.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lstRadio.ForeColor = global::System.Drawing.Color.White;
            this.lstRadio.FullRowSelect = true;
            this.lstRadio.HeaderStyle = global::System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstRadio.Location = new global::System.Drawing.Point(3, 3);
            this.lstRadio.MultiSelect = false;
            this.lstRadio.Name = "lstRadio";
            this.lstRadio.ShowItemToolTips = true;
            this.lstRadio.Size = new global::System.Drawing.Size(265, 305);
            this.lstRadio.StateImageList = this.imgIcons;
            this.lstRadio.TabIndex = 4;
            this.lstRadio.UseCompatibleStateImageBehavior = false;
            this.lstRadio.View = global::System.Windows.Forms.View.Details;
            this.lstRadio.MouseDoubleClick += new global::System.Windows.Forms.MouseEventHandler(this.listView_MouseDoubleClick);
            // 
            // colRadC
            // 
            this.colRadC.Text = "Country";
            this.colRadC.Width = 87;
            // 
            // colRadName
            // 
            this.colRadName.Text = "Name";
            this.colRadName.Width = 150;
            // 
            // tabRecent
            // 
            this.tabRecent.BackColor = global::System.Drawing.Color.Black;
            this.tabRecent.Controls.Add(this.lstRecent);
            this.tabRecent.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabRecent.ImageIndex = 1;
            this.tabRecent.Location = new global::System.Drawing.Point(4, 4);
            this.tabRecent.Name = "tabRecent";
            this.tabRecent.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabRecent.Size = new global::System.Drawing.Size(265, 281);
            this.tabRecent.TabIndex = 1;
            this.tabRecent.Text = "Recent";
            this.tabRecent.UseVisualStyleBackColor = true;
            // 
            // lstRecent
            // 
            this.lstRecent.BackColor = global::System.Drawing.Color.Black;
            this.lstRecent.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.lstRecent.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
            this.colRecC,
            this.colRecName});
            this.lstRecent.ContextMenuStrip = this.mnuContextRec;
            this.lstRecent.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.lstRecent.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lstRecent.ForeColor = global::System.Drawing.Color.White;
            this.lstRecent.FullRowSelect = true;
            this.lstRecent.HideSelection = false;
            this.lstRecent.Location = new global::System.Drawing.Point(3, 3);
            this.lstRecent.MultiSelect = false;
            this.lstRecent.Name = "lstRecent";
            this.lstRecent.Size = new global::System.Drawing.Size(259, 275);
            this.lstRecent.StateImageList = this.imgIcons;
            this.lstRecent.TabIndex = 3;
            this.lstRecent.UseCompatibleStateImageBehavior = false;
            this.lstRecent.View = global::System.Windows.Forms.View.Details;
            this.lstRecent.MouseDoubleClick += new global::System.Windows.Forms.MouseEventHandler(this.listView_MouseDoubleClick);
            // 
            // colRecC
            // 
            this.colRecC.Text = "Country";
            this.colRecC.Width = 83;
            // 
            // colRecName
            // 
            this.colRecName.Text = "Name";
            this.colRecName.Width = 155;
            // 
            // mnuContextRec
            // 
            this.mnuContextRec.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.toolPlayRec,
            this.toolInfoRec,
            this.toolStripSeparator4,
            this.toolAddToFav});
            this.mnuContextRec.Name = "mnuContextTV";
            this.mnuContextRec.Size = new global::System.Drawing.Size(171, 76);
            // 
            // toolPlayRec
            // 
            this.toolPlayRec.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolPlayRec.Name = "toolPlayRec";
            this.toolPlayRec.Size = new global::System.Drawing.Size(170, 22);
            this.toolPlayRec.Text = "Play channel";
            this.toolPlayRec.Click += new global::System.EventHandler(this.toolPlayRec_Click);
            // 
            // toolInfoRec
            // 
            this.toolInfoRec.Name = "toolInfoRec";
            this.toolInfoRec.Size = new global::System.Drawing.Size(170, 22);
            this.toolInfoRec.Text = "View Channel Info";
            this.toolInfoRec.Click += new global::System.EventHandler(this.toolInfoRec_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new global::System.Drawing.Size(167, 6);
            // 
            // toolAddToFav
            // 
            this.toolAddToFav.Name = "toolAddToFav";
            this.toolAddToFav.Size = new global::System.Drawing.Size(170, 22);
            this.toolAddToFav.Text = "Add to favorites";
            this.toolAddToFav.Click += new global::System.EventHandler(this.toolAddToFav_Click);
            // 
            // tabFavorites
            // 
            this.tabFavorites.BackColor = global::System.Drawing.Color.Black;
            this.tabFavorites.Controls.Add(this.lstFavorites);
            this.tabFavorites.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabFavorites.ImageIndex = 2;
            this.tabFavorites.Location = new global::System.Drawing.Point(4, 4);
            this.tabFavorites.Name = "tabFavorites";
            this.tabFavorites.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabFavorites.Size = new global::System.Drawing.Size(265, 281);
            this.tabFavorites.TabIndex = 3;
            this.tabFavorites.Text = "Favorites";
            this.tabFavorites.UseVisualStyleBackColor = true;
            // 
            // lstFavorites
            // 
            this.lstFavorites.BackColor = global::System.Drawing.Color.Black;
            this.lstFavorites.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.lstFavorites.CheckBoxes = true;
            this.lstFavorites.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
            this.colFavC,
            this.colFavName});
            this.lstFavorites.ContextMenuStrip = this.mnuContextFav;
            this.lstFavorites.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.lstFavorites.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lstFavorites.ForeColor = global::System.Drawing.Color.White;
            this.lstFavorites.FullRowSelect = true;
            this.lstFavorites.Location = new global::System.Drawing.Point(3, 3);
            this.lstFavorites.MultiSelect = false;
            this.lstFavorites.Name = "lstFavorites";
            this.lstFavorites.ShowItemToolTips = true;
            this.lstFavorites.Size = new global::System.Drawing.Size(259, 275);
            this.lstFavorites.TabIndex = 4;
            this.lstFavorites.UseCompatibleStateImageBehavior = false;
            this.lstFavorites.View = global::System.Windows.Forms.View.Details;
            this.lstFavorites.MouseDoubleClick += new global::System.Windows.Forms.MouseEventHandler(this.listView_MouseDoubleClick);
            // 
            // colFavC
            // 
            this.colFavC.Text = "Country";
            this.colFavC.Width = 87;
            // 
            // colFavName
            // 
            this.colFavName.Text = "Name";
            this.colFavName.Width = 156;
            // 
            // mnuContextFav
            // 
            this.mnuContextFav.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.toolPlayChannel,
            this.toolStripSeparator1,
            this.btnSelectAll,
            this.btnDeselectAll,
            this.btnDeleteSel});
            this.mnuContextFav.Name = "mnuFavorites";
            this.mnuContextFav.Size = new global::System.Drawing.Size(155, 98);
            // 
            // toolPlayChannel
            // 
            this.toolPlayChannel.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolPlayChannel.Name = "toolPlayChannel";
            this.toolPlayChannel.Size = new global::System.Drawing.Size(154, 22);
            this.toolPlayChannel.Text = "Play Channel";
            this.toolPlayChannel.Click += new global::System.EventHandler(this.toolPlayChannel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new global::System.Drawing.Size(151, 6);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new global::System.Drawing.Size(154, 22);
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.Click += new global::System.EventHandler(this.btnSelAll_Click);
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new global::System.Drawing.Size(154, 22);
            this.btnDeselectAll.Text = "Deselect All";
            this.btnDeselectAll.Click += new global::System.EventHandler(this.btnDeselAll_Click);
            // 
            // btnDeleteSel
            // 
            this.btnDeleteSel.Name = "btnDeleteSel";
            this.btnDeleteSel.Size = new global::System.Drawing.Size(154, 22);
            this.btnDeleteSel.Text = "Delete Selected";
            this.btnDeleteSel.Click += new global::System.EventHandler(this.btnDelSelected_Click);
            // 
            // imgTabs
            // 
            this.imgTabs.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTabs.ImageStream")));
            this.imgTabs.TransparentColor = global::System.Drawing.Color.Transparent;
            this.imgTabs.Images.SetKeyName(0, "tv.png");
            this.imgTabs.Images.SetKeyName(1, "ntsc_bars_48.png");
            this.imgTabs.Images.SetKeyName(2, "star_yellow.png");
            // 
            // MainContainer
            // 
            this.MainContainer.BackColor = global::System.Drawing.Color.Black;
            this.MainContainer.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.MainContainer.FixedPanel = global::System.Windows.Forms.FixedPanel.Panel2;
            this.MainContainer.IsSplitterFixed = true;
            this.MainContainer.Location = new global::System.Drawing.Point(0, 24);
            this.MainContainer.Name = "MainContainer";
            // 
            // MainContainer.Panel1
            // 
            this.MainContainer.Panel1.BackColor = global::System.Drawing.Color.Black;
            this.MainContainer.Panel1.Controls.Add(this.toolBufferingImg);
            this.MainContainer.Panel1.Controls.Add(this.MP);
            this.MainContainer.Panel1.Controls.Add(this.panBottom);
            this.MainContainer.Panel1MinSize = 250;
            // 
            // MainContainer.Panel2
            // 
            this.MainContainer.Panel2.BackColor = global::System.Drawing.Color.Black;
            this.MainContainer.Panel2.Controls.Add(this.tabPlayList);
            this.MainContainer.Panel2.Controls.Add(this.panLeftBottom);
            this.MainContainer.Size = new global::System.Drawing.Size(840, 454);
            this.MainContainer.SplitterDistance = 560;
            this.MainContainer.SplitterWidth = 1;
            this.MainContainer.TabIndex = 15;
            // 
            // toolBufferingImg
            // 
            this.toolBufferingImg.BackColor = global::System.Drawing.Color.Transparent;
            this.toolBufferingImg.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.toolBufferingImg.ImageIndex = 0;
            this.toolBufferingImg.ImageList = this.imgBuffering;
            this.toolBufferingImg.Location = new global::System.Drawing.Point(4, 3);
            this.toolBufferingImg.Name = "toolBufferingImg";
            this.toolBufferingImg.Size = new global::System.Drawing.Size(110, 94);
            this.toolBufferingImg.TabIndex = 19;
            this.toolBufferingImg.UseVisualStyleBackColor = false;
            this.toolBufferingImg.Visible = false;
            // 
            // imgBuffering
            // 
            this.imgBuffering.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgBuffering.ImageStream")));
            this.imgBuffering.TransparentColor = global::System.Drawing.Color.Black;
            this.imgBuffering.Images.SetKeyName(0, "buffer_black1a.PNG");
            this.imgBuffering.Images.SetKeyName(1, "buffer_black1b.PNG");
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = global::System.Drawing.Color.Black;
            this.statusStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.toolStatus,
            this.toolProgressLabels});
            this.statusStrip1.Location = new global::System.Drawing.Point(0, 478);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new global::System.Drawing.Size(840, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 16;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStatus
            // 
            this.toolStatus.BackColor = global::System.Drawing.Color.Black;
            this.toolStatus.BorderStyle = global::System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStatus.ForeColor = global::System.Drawing.Color.White;
            this.toolStatus.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStatus.LinkVisited = true;
            this.toolStatus.Name = "toolStatus";
            this.toolStatus.Size = new global::System.Drawing.Size(825, 17);
            this.toolStatus.Spring = true;
            this.toolStatus.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new global::System.Drawing.Size(109, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // panTitleBar
            // 
            this.panTitleBar.BackColor = global::System.Drawing.Color.Black;
            this.panTitleBar.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.panTitleBar.Controls.Add(this.lblTitleBar);
            this.panTitleBar.Controls.Add(this.pictureBox1);
            this.panTitleBar.Controls.Add(this.btnHideChannels);
            this.panTitleBar.Controls.Add(this.btnMinimize);
            this.panTitleBar.Controls.Add(this.btnMaximize);
            this.panTitleBar.Controls.Add(this.btnExit);
            this.panTitleBar.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panTitleBar.Location = new global::System.Drawing.Point(0, 0);
            this.panTitleBar.Name = "panTitleBar";
            this.panTitleBar.Size = new global::System.Drawing.Size(840, 24);
            this.panTitleBar.TabIndex = 17;
            this.panTitleBar.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.panTitleBar_MouseDown);
            this.panTitleBar.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.panTitleBar_MouseMove);
            // 
            // lblTitleBar
            // 
            this.lblTitleBar.AutoSize = true;
            this.lblTitleBar.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleBar.ForeColor = global::System.Drawing.Color.White;
            this.lblTitleBar.Location = new global::System.Drawing.Point(6, 4);
            this.lblTitleBar.Name = "lblTitleBar";
            this.lblTitleBar.Size = new global::System.Drawing.Size(144, 13);
            this.lblTitleBar.TabIndex = 6;
            this.lblTitleBar.Text = "DRAMEBEX-TVS 2050";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = global::System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((global::System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new global::System.Drawing.Point(3, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new global::System.Drawing.Size(20, 20);
            this.pictureBox1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // btnMinimize
            // 
            this.btnMinimize.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnMinimize.BackColor = global::System.Drawing.Color.Black;
            this.btnMinimize.FlatAppearance.BorderSize = 0;
            this.btnMinimize.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnMinimize.ImageIndex = 3;
            this.btnMinimize.ImageList = this.imgTitleBar1;
            this.btnMinimize.Location = new global::System.Drawing.Point(751, -1);
            this.btnMinimize.Name = "btnMinimize";
            this.btnMinimize.Size = new global::System.Drawing.Size(20, 15);
            this.btnMinimize.TabIndex = 3;
            this.btnMinimize.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnMinimize.UseVisualStyleBackColor = true;
            this.btnMinimize.Click += new global::System.EventHandler(this.btnMinimize_Click);
            this.btnMinimize.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.controlBtn_MouseDown);
            this.btnMinimize.MouseEnter += new global::System.EventHandler(this.controlBtn_MouseEnter);
            this.btnMinimize.MouseLeave += new global::System.EventHandler(this.controlBtn_MouseLeave);
            this.btnMinimize.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.controlBtn_MouseUp);
            // 
            // imgTitleBar1
            // 
            this.imgTitleBar1.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTitleBar1.ImageStream")));
            this.imgTitleBar1.TransparentColor = global::System.Drawing.Color.Transparent;
            this.imgTitleBar1.Images.SetKeyName(0, "top_maximize_normal.PNG");
            this.imgTitleBar1.Images.SetKeyName(1, "top_maximize_hover.png");
            this.imgTitleBar1.Images.SetKeyName(2, "top_maximize_press.png");
            this.imgTitleBar1.Images.SetKeyName(3, "top_minimize_normal.PNG");
            this.imgTitleBar1.Images.SetKeyName(4, "top_minimize_hover.png");
            this.imgTitleBar1.Images.SetKeyName(5, "top_minimize_press.PNG");
            // 
            // btnMaximize
            // 
            this.btnMaximize.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnMaximize.BackColor = global::System.Drawing.Color.Black;
            this.btnMaximize.FlatAppearance.BorderSize = 0;
            this.btnMaximize.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnMaximize.ImageIndex = 0;
            this.btnMaximize.ImageList = this.imgTitleBar1;
            this.btnMaximize.Location = new global::System.Drawing.Point(770, -1);
            this.btnMaximize.Name = "btnMaximize";
            this.btnMaximize.Size = new global::System.Drawing.Size(20, 15);
            this.btnMaximize.TabIndex = 2;
            this.btnMaximize.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnMaximize.UseVisualStyleBackColor = true;
            this.btnMaximize.Click += new global::System.EventHandler(this.btnMaximize_Click);
            this.btnMaximize.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.controlBtn_MouseDown);
            this.btnMaximize.MouseEnter += new global::System.EventHandler(this.controlBtn_MouseEnter);
            this.btnMaximize.MouseLeave += new global::System.EventHandler(this.controlBtn_MouseLeave);
            this.btnMaximize.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.controlBtn_MouseUp);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.BackColor = global::System.Drawing.Color.Black;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.ImageIndex = 0;
            this.btnExit.ImageList = this.imgTitleBar2;
            this.btnExit.Location = new global::System.Drawing.Point(789, -1);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new global::System.Drawing.Size(35, 15);
            this.btnExit.TabIndex = 1;
            this.btnExit.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new global::System.EventHandler(this.btnExit_Click);
            this.btnExit.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.controlBtn_MouseDown);
            this.btnExit.MouseEnter += new global::System.EventHandler(this.controlBtn_MouseEnter);
            this.btnExit.MouseLeave += new global::System.EventHandler(this.controlBtn_MouseLeave);
            this.btnExit.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.controlBtn_MouseUp);
            // 
            // imgTitleBar2
            // 
            this.imgTitleBar2.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTitleBar2.ImageStream")));
            this.imgTitleBar2.TransparentColor = global::System.Drawing.Color.Transparent;
            this.imgTitleBar2.Images.SetKeyName(0, "top_close_normal.PNG");
            this.imgTitleBar2.Images.SetKeyName(1, "top_close_hover.png");
            this.imgTitleBar2.Images.SetKeyName(2, "top_close_press.png");
            this.imgTitleBar2.Images.SetKeyName(3, "compress_list_normal.PNG");
            this.imgTitleBar2.Images.SetKeyName(4, "compress_list_hover.PNG");
            this.imgTitleBar2.Images.SetKeyName(5, "compress_list_press.PNG");
            this.imgTitleBar2.Images.SetKeyName(6, "expand_list_normal.PNG");
            this.imgTitleBar2.Images.SetKeyName(7, "expand_list_hover.PNG");
            this.imgTitleBar2.Images.SetKeyName(8, "expand_list_press.PNG");
            // 
            // tmrExpire
            // 
            this.tmrExpire.Interval = 300000;
            this.tmrExpire.Tick += new global::System.EventHandler(this.tmrExpire_Tick);
            // 
            // tmrContinuousPlay
            // 
            this.tmrContinuousPlay.Interval = 1000;
            this.tmrContinuousPlay.Tick += new global::System.EventHandler(this.tmrContPlay_Tick);
            // 
            // tmrBuffer
            // 
            this.tmrBuffer.Interval = 500;
            this.tmrBuffer.Tick += new global::System.EventHandler(this.tmrBuffer_Tick);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.Color.Black;
            this.ClientSize = new global::System.Drawing.Size(840, 500);
            this.ControlBox = false;
            this.Controls.Add(this.MainContainer);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panTitleBar);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new global::System.Drawing.Size(840, 500);
            this.Name = "FrmMain";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DrameBex-TVS 2050";
            this.SizeChanged += new global::System.EventHandler(this.FrmMain_SizeChanged);
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new global::System.EventHandler(this.FrmMain_Load);
            ((global::System.ComponentModel.ISupportInitialize)(this.MP)).EndInit();
            this.panBottom.ResumeLayout(false);
            this.panLeftBottom.ResumeLayout(false);
            this.panLeftBottom.PerformLayout();
            this.tabPlayList.ResumeLayout(false);
            this.tabChannels.ResumeLayout(false);
            this.mnuContextTV.ResumeLayout(false);
            this.tabRecent.ResumeLayout(false);
            this.mnuContextRec.ResumeLayout(false);
            this.tabFavorites.ResumeLayout(false);
            this.mnuContextFav.ResumeLayout(false);
            this.MainContainer.Panel1.ResumeLayout(false);
            this.MainContainer.Panel2.ResumeLayout(false);
            this.MainContainer.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panTitleBar.ResumeLayout(false);
            this.panTitleBar.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private global::System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem channelsToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripStatusLabel toolProgressLabels;
        private global::System.Windows.Forms.ImageList imgControlButton;
        private global::System.Windows.Forms.ToolTip toolTipControlBox;
        private AxWMPLib.AxWindowsMediaPlayer MP;
        private global::System.Windows.Forms.Panel panBottom;
        private global::System.Windows.Forms.CheckBox btnMute;
        private global::System.Windows.Forms.Button btnStop;
        private global::System.Windows.Forms.Panel panLeftBottom;
        private global::System.Windows.Forms.TabControl tabPlayList;
        private global::System.Windows.Forms.TabPage tabChannels;
        private global::System.Windows.Forms.ListView lstChannels;
        private global::System.Windows.Forms.ColumnHeader colTVC;
        private global::System.Windows.Forms.ColumnHeader colTVName;
        private global::System.Windows.Forms.TabPage tabRecent;
        private global::System.Windows.Forms.ListView lstRecent;
        private global::System.Windows.Forms.ColumnHeader colRecC;
        private global::System.Windows.Forms.ColumnHeader colRecName;
        private global::System.Windows.Forms.TabPage tabFavorites;
        private global::System.Windows.Forms.ListView lstFavorites;
        private global::System.Windows.Forms.SplitContainer MainContainer;
        private global::System.Windows.Forms.StatusStrip statusStrip1;
        private global::System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private global::System.Windows.Forms.ColumnHeader colFavC;
        private global::System.Windows.Forms.ColumnHeader colFavName;
        private global::System.Windows.Forms.ImageList imgMute;
        private global::System.Windows.Forms.CheckBox btnPlay;
        private global::System.Windows.Forms.Button btnFullScreen;
        private global::System.Windows.Forms.Label lblFilterCountry;
        private global::System.Windows.Forms.ComboBox cmbCountry;
        private global::System.Windows.Forms.ContextMenuStrip mnuContextFav;
        private global::System.Windows.Forms.ToolStripMenuItem toolPlayChannel;
        private global::System.Windows.Forms.ToolStripMenuItem btnSelectAll;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private global::System.Windows.Forms.ToolStripMenuItem btnDeselectAll;
        private global::System.Windows.Forms.ToolStripMenuItem btnDeleteSel;
        private global::EConTech.Windows.MACUI.MACTrackBar trakVolume;
        private global::System.Windows.Forms.ContextMenuStrip mnuContextTV;
        private global::System.Windows.Forms.ToolStripMenuItem toolPlay;
        private global::System.Windows.Forms.ToolStripMenuItem toolAddTofavorites;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private global::System.Windows.Forms.ToolStripMenuItem toolViewInfo;
        private global::System.Windows.Forms.ContextMenuStrip mnuContextRec;
        private global::System.Windows.Forms.ToolStripMenuItem toolPlayRec;
        private global::System.Windows.Forms.ToolStripMenuItem toolInfoRec;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private global::System.Windows.Forms.ToolStripMenuItem toolAddToFav;
        private global::System.Windows.Forms.Panel panTitleBar;
        private global::System.Windows.Forms.PictureBox pictureBox1;
        private global::System.Windows.Forms.Button btnMinimize;
        private global::System.Windows.Forms.Button btnMaximize;
        private global::System.Windows.Forms.Button btnExit;
        private global::System.Windows.Forms.Button btnLink;
        private global::System.Windows.Forms.Button btnAlwaysOnTop;
        private global::System.Windows.Forms.Timer tmrExpire;
        private global::System.Windows.Forms.Button btnHideChannels;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private global::System.Windows.Forms.ToolStripMenuItem toolAddChannelTV;
        private global::System.Windows.Forms.ToolStripMenuItem toolRemoveChannelTV;
        private global::System.Windows.Forms.ToolStripMenuItem toolEditChannelTV;
        private global::System.Windows.Forms.ImageList imgLink;
        private global::System.Windows.Forms.Button btnAddChannel;
        private global::System.Windows.Forms.Button btnDecreaseSize;
        private global::System.Windows.Forms.Button btnIncreaseSize;
        private global::System.Windows.Forms.Button btnNextVideo;
        private global::System.Windows.Forms.Button btnPrevVideo;
        private global::System.Windows.Forms.ImageList imgTitleBar3;
        private global::System.Windows.Forms.Button btnContPlay;
        private global::System.Windows.Forms.Button btnFavorite;
        private global::System.Windows.Forms.Timer tmrContinuousPlay;
        private global::System.Windows.Forms.ImageList imgAdd;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.ComboBox cmbType;
        private global::System.Windows.Forms.ImageList imgTitleBar1;
        private global::System.Windows.Forms.ImageList imgTitleBar2;
        private global::System.Windows.Forms.ToolStripStatusLabel toolStatus;
        private global::System.Windows.Forms.ListView lstRadio;
        private global::System.Windows.Forms.ColumnHeader colRadC;
        private global::System.Windows.Forms.ColumnHeader colRadName;
        private global::System.Windows.Forms.ImageList imgIcons;
        private global::System.Windows.Forms.ImageList imgTabs;
        private global::System.Windows.Forms.Label lblTitleBar;
        private global::System.Windows.Forms.Button toolBufferingImg;
        private global::System.Windows.Forms.ImageList imgBuffering;
        private global::System.Windows.Forms.ListView lstMyRenvebex;
        private global::System.Windows.Forms.ColumnHeader columnHeader1;
        private global::System.Windows.Forms.ColumnHeader columnHeader2;
        private global::System.Windows.Forms.Timer tmrBuffer;
        private global::System.Windows.Forms.Button button1;
    }
}
