/*
 * Runs the main player window: it fills channel lists from the program-wide TV, radio and
 * lstMyRenvebex collections and from the recent and favorites lists passed to the constructor, and
 * plays the selected entry through the embedded Windows Media Player control. Every way of
 * starting playback (double-click, context menu, next/previous, continuous play) goes through
 * listView_MouseDoubleClick, which records the channel in the recent list, stores it in crtChannel
 * and sets MP.URL. The crtList field names the list that menus and next/previous act on; cmbType
 * and the tab control keep it pointed at the visible list. Player events turn MP.status into
 * status-bar text. On closing, all five lists are written back to XML files.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace TelteVel
{
    public partial class FrmMain : Form
    {
        #region Constructor

        /// <summary>
        /// Confirmation and caption texts shown in the message boxes of the delete handlers.
        /// </summary>
        private string strConfirmDelFav = "Are you sure you want to delete selected channels from favorites ?";
        private string strConfirmDel = "Are you sure you want to permanently delete selected channel?";
        private string strCaption = "DrameBex-TVS 2050";

        /// <summary>
        /// Sentinel filter value: it is the first country-combo entry, and AddChannelsToList treats
        /// it as "no filtering".
        /// </summary>
        private string strAll = "(All)";

        /// <summary>
        /// Status-bar fragments; the media event handlers add one of them after strStreamStatus,
        /// depending on the prefix of MP.status.
        /// </summary>
        private string strStreamStatus = "Stream status - ";
        private string strError = "Error";
        private string strPlaying = "Playing channel";
        private string strConnecting = "Connecting to stream";
        private string strReady = "The channel is not broadcasting at this moment";
        private string strBuffering = "Buffering";

        /// <summary>
        /// Receives the recent and favorites lists already loaded by the caller; the TV, radio and
        /// lstMyRenvebex collections come from Program. InitializeComponent must run first because
        /// every later line uses designer-created controls.
        /// </summary>
        public FrmMain(List<XMLChannel> recent, List<XMLChannel> favorites)
        {
            InitializeComponent();

            this.MainContainer.Panel2MinSize = 275;

            // The form keeps this same List object, so the favorites edits made here are what
            // FrmMain_FormClosing saves.
            favoritesList = favorites;

            this.MP.stretchToFit = true;
            this.MP.settings.mute = false;
            // The player volume and the trackbar start at the same value, 25, so the slider
            // matches what is heard.
            this.MP.settings.volume = 25;
            this.trakVolume.Value = 25;
            this.stoppedManually = false;

            // Gives crtList a value before any handler can use it; cmbType and tabPlayList replace
            // it later.
            this.crtList = this.lstChannels;

            this.AddCountriesToCombo(this.cmbCountry);
            this.AddChannelsToList(Program.ChannelList, this.lstChannels, strAll, "");
            this.AddChannelsToList(Program.RadioList, this.lstRadio, strAll, "");
            this.AddChannelsToList(Program.RenvebexList, this.lstMyRenvebex, strAll, "");
            this.AddChannelsToList(favoritesList, this.lstFavorites, strAll, "");


            // Only entries opened within the last Program.RecentListDays days are kept.
            // TimeSpan.Days counts whole days: with a limit of 7, an entry 7 days and 23 hours old
            // has Days = 7 and stays, while one 8 days old is dropped.
            recentList = new List<XMLChannel>();
            foreach (XMLChannel row in recent)
            {
                // The exception raised for an old entry, and any exception while reading
                // LastAccess, both end in the catch, which skips that row.
                try
                {
                    TimeSpan dif = DateTime.Now.Subtract(row.LastAccess);
                    if (dif.Days > Program.RecentListDays)
                        throw new Exception();
                }
                catch { continue; }

                recentList.Add(row);
            }

            // These rows are temporary: setting cmbType.SelectedIndex below raises
            // cmbType_SelectedIndexChanged, whose FilterLists call rebuilds lstRecent with
            // television entries only.
            foreach (XMLChannel row in recentList)
            {
                ListViewItem lstItem = row.ToListViewItem();
                lstItem.StateImageIndex = 1;  lstRecent.Items.Add(lstItem);
            }

            // Setting the index from -1 to 0 fires the type handler, which shows lstChannels and
            // filters Recent and Favorites to television.
            this.cmbType.SelectedIndex = 0;
            this.Visible = true;
            // Starts the tmrExpire countdown; the designer sets its interval to 300000 ms (five
            // minutes), after which tmrExpire_Tick closes the form.
            this.tmrExpire.Enabled = true;
        }


        /// <summary>
        /// Writes the five list files in ApplicationPath: TV.list, radio.list, myRenvebex.list,
        /// recent.list and favorites.list. A Program list is sorted with Program.chanComp only when
        /// its Mod flag is set. The files themselves are written in every case. The player is
        /// stopped and disposed last, after the saving.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {

            toolStatus.Text = "Sorting and Saving channel list";
            if (Program.ModChannelList)
                Program.ChannelList.Sort(Program.chanComp);
            XMLUtils.WriteXMLFile(Program.ApplicationPath + "\\TV.list", Program.ChannelList, true);

            if (Program.ModRadioList)
                Program.RadioList.Sort(Program.chanComp);
            
            toolStatus.Text = "Saving radio list";
            XMLUtils.WriteXMLFile(Program.ApplicationPath + "\\radio.list", Program.RadioList, true);

            if (Program.ModRenvebexList)
                Program.RenvebexList.Sort(Program.chanComp);
            toolStatus.Text = "Saving renvebex list";
            XMLUtils.WriteXMLFile(Program.ApplicationPath + "\\myRenvebex.list", Program.RenvebexList, true);
            
            toolStatus.Text = "Saving recent list";
            XMLUtils.WriteXMLFile(Program.ApplicationPath + "\\recent.list", recentList, true);

            toolStatus.Text = "Saving favorites list";
            XMLUtils.WriteXMLFile(Program.ApplicationPath + "\\favorites.list", favoritesList, true);
            
            this.MP.Ctlcontrols.stop();
            this.MP.Dispose();
        }
        private void FrmMain_Load(object sender, System.EventArgs e)
        {
        }
        private void FrmMain_SizeChanged(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Wired to MP.Resize. It keeps the buffering indicator centered over the player: with MP
        /// 560 × 422 and the 110 × 94 image, Left = 225 and Top = 164.
        /// </summary>
        private void FrmMain_Resize(object sender, System.EventArgs e)
        {
            this.toolBufferingImg.Left = (this.MP.Width - this.toolBufferingImg.Width) / 2;
            this.toolBufferingImg.Top = (this.MP.Height - this.toolBufferingImg.Height) / 2;
           
        }

        /// <summary>
        /// Rebuilds destList from sourceList. Passing filter == strAll copies every row. Otherwise
        /// filterType "country" keeps rows whose Country equals filter, and "category" keeps rows
        /// whose Category equals filter. Because &amp;&amp; binds tighter than ||, each type check
        /// pairs only with its own field test. A null list returns before anything is cleared.
        /// </summary>
        private void AddChannelsToList(List<XMLChannel> sourceList, ListView destList, string filter, string filterType)
        {

            if (destList == null) return;
            if (sourceList == null) return;
            destList.Items.Clear();
            // The list is hidden while it fills and then returned to its earlier visibility, so a
            // list that was already hidden (for example lstRadio while TV is shown) stays hidden.
            bool bV = destList.Visible;
            destList.Visible = false;
            foreach (XMLChannel row in sourceList)
            {
                // Processes pending window messages for every row, so the UI keeps responding
                // while a long list fills.
                Application.DoEvents();
                if (filter == strAll || (filterType == "country" && row.Country == filter || filterType == "category" && row.Category == filter))
                {
                    ListViewItem chItem = row.ToListViewItem();
                    // Tag carries the channel object. Play, info, favorites, edit and remove all
                    // read it back from the selected row.
                    chItem.Tag = row;
                    // State image indexes follow imgIcons: 0 radio, 1 tv, 2 tape for any other
                    // type.
                    chItem.StateImageIndex = row.Type == ChannelType.Radio ? 0 : (row.Type == ChannelType.Television ? 1 : 2);
                    destList.Items.Add(chItem);
                }
            }
            destList.Visible = bV;
        }

        /// <summary>
        /// Fills the country combo with strAll plus each distinct Country found in
        /// Program.ChannelList, in the order first seen; Contains prevents duplicate entries.
        /// </summary>
        private void AddCountriesToCombo(ComboBox cmb)
        {
            cmb.Items.Clear();
            cmb.Items.Add(strAll);
            cmb.Text = strAll;

            foreach (XMLChannel row in Program.ChannelList)
            {
                if (!cmbCountry.Items.Contains(row.Country))
                    cmbCountry.Items.Add(row.Country);
            }
        }
        /// <summary>
        /// Refills cmbCountry with strAll and the distinct Category values from
        /// Program.ChannelList.
        /// </summary>
        private void AddCategoriesToCombo(ComboBox cmb)
        {
            cmbCountry.Items.Clear();
            cmbCountry.Items.Add(strAll);
            cmbCountry.Text = strAll;

            foreach (XMLChannel row in Program.ChannelList)
            {
                if (!cmbCountry.Items.Contains(row.Category))
                    cmbCountry.Items.Add(row.Category);
            }
        } 
        
        /// <summary>
        /// Stamps LastAccess with the current time and moves the channel to the end of recentList.
        /// A channel already in the list is removed and added again, so each channel appears once
        /// in it.
        /// </summary>
        private void AddToRecentList(XMLChannel newChan)
        {
            newChan.LastAccess = DateTime.Now;
            if (recentList.Contains(newChan))
                recentList.Remove(newChan);
            else
            {
                // Only a channel new to the recent list gets a row.
                ListViewItem tmp = newChan.ToListViewItem();
                tmp.StateImageIndex = newChan.Type == ChannelType.Radio ? 0 : 1;
                lstRecent.Items.Add(tmp);
            }
            recentList.Add(newChan);
        }

        #endregion

        #region Variables

        /// <summary>
        /// Backing lists for the Recent and Favorites tabs; both are saved on close.
        /// </summary>
        private List<XMLChannel> recentList;
        private List<XMLChannel> favoritesList;
        /// <summary>
        /// The channel last started by listView_MouseDoubleClick, or null. btnFavorite and the
        /// status-bar text use it.
        /// </summary>
        private XMLChannel crtChannel;
        /// <summary>
        /// True after Stop or expiry. While it is true, tmrContPlay_Tick does not advance to the
        /// next channel.
        /// </summary>
        bool stoppedManually;
        /// <summary>
        /// Loop flag for the size buttons: MouseDown sets it and spins until the matching MouseUp
        /// clears it.
        /// </summary>
        bool pressed;
        /// <summary>
        /// Mouse position inside panTitleBar at the last left-button press; dragging moves the form
        /// by the offset from this point.
        /// </summary>
        int origX;
        int origY;

        /// <summary>
        /// The ListView that the context menus, next/previous and add/remove/edit act on.
        /// </summary>
        private ListView crtList;
        #endregion

        #region Event listeners

        /// <summary>
        /// Rebuilds Recent and Favorites so they show only rows of chanType. Recent rows get
        /// imgIcons index 0 for radio and 1 otherwise. Both lists are hidden during the rebuild and
        /// shown again afterwards.
        /// </summary>
        private void FilterLists(ChannelType chanType)
        {
            lstRecent.Hide();
            this.lstFavorites.Hide();

            lstRecent.Items.Clear();
            foreach (XMLChannel row in recentList) 
                if (row.Type == chanType)
                {
                    ListViewItem tmp = row.ToListViewItem();
                    tmp.StateImageIndex = row.Type == ChannelType.Radio ? 0 : 1;
                    lstRecent.Items.Add(tmp);
                }

            lstFavorites.Items.Clear();
            foreach (XMLChannel row in favoritesList)
                if (row.Type == chanType)
                    lstFavorites.Items.Add(row.ToListViewItem());

            lstRecent.Show();
            this.lstFavorites.Show();
        }

        /// <summary>
        /// Write-only: assigning n grows both width and height by n pixels (negative shrinks). The
        /// form's MinimumSize still limits how small it can get.
        /// </summary>
        public int ChangeSize
        {
            set
            {
                this.Size = new System.Drawing.Size(Width + value, Height + value);
            }
        }
        
        /// <summary>
        /// Builds a rounded-rectangle Region of width × height. Each corner is a three-point curve
        /// spanning curveFactor pixels, bent through a point delta = curveFactor / 3 in from the
        /// corner, and straight lines join the corners. With curveFactor 30 the upper-left curve
        /// runs (0,30) → (10,10) → (30,0).
        /// </summary>
        private System.Drawing.Region GetFormShape(int height, int width, int curveFactor)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            System.Drawing.Point[] points = new System.Drawing.Point[3];
            System.Drawing.Point startPoint, endPoint;
            int delta = curveFactor / 3;

            //upper left
            points[0] = new System.Drawing.Point(0, curveFactor);
            points[1] = new System.Drawing.Point(delta, delta);
            points[2] = new System.Drawing.Point(curveFactor, 0);
            path.AddCurve(points, 1f);

            //line to the upper right
            startPoint = new System.Drawing.Point(width - curveFactor, 0);
            path.AddLine(points[2], startPoint);

            //upper right
            points[0] = new System.Drawing.Point(width - curveFactor, 0);
            points[1] = new System.Drawing.Point(width - delta, delta);
            points[2] = new System.Drawing.Point(width, curveFactor);
            path.AddCurve(points, 1f);

            //line to the lower right
            endPoint = new System.Drawing.Point(width, height - curveFactor);
            path.AddLine(points[2], endPoint);

            //lower right
            points[0] = new System.Drawing.Point(width, height - curveFactor);
            points[1] = new System.Drawing.Point(width - delta, height - delta);
            points[2] = new System.Drawing.Point(width - curveFactor, height);
            path.AddCurve(points, 1f);

            //line to the lower left
            startPoint = new System.Drawing.Point(curveFactor, height);
            path.AddLine(points[2], startPoint);

            //lower left
            points[0] = new System.Drawing.Point(curveFactor, height);
            points[1] = new System.Drawing.Point(delta, height - delta);
            points[2] = new System.Drawing.Point(0, height - curveFactor);
            path.AddCurve(points, 1f);

            //line to the upper left
            endPoint = new System.Drawing.Point(0, curveFactor);
            path.AddLine(points[2], endPoint);

            // Closes the outline back to its starting point so the Region covers the whole
            // enclosed area.
            path.CloseFigure();

            return new System.Drawing.Region(path);
        }

        /// <summary>
        /// Plays through the same path as a double-click, using whichever list crtList currently
        /// names.
        /// </summary>
        private void toolPlayChannel_Click(object sender, EventArgs e)
        {
            listView_MouseDoubleClick(this.crtList, null);
        }
        /// <summary>
        /// Opens the channel's InfoURL with the shell. A missing selection Tag, a null URL or a
        /// launch failure all end in the catch and its information message.
        /// </summary>
        private void toolViewInfo_Click(object sender, EventArgs e)
        {
            try
            {
                if (crtList.SelectedItems.Count == 0) return;
                XMLChannel tmp = crtList.SelectedItems[0].Tag as XMLChannel;
                System.Diagnostics.Process.Start(tmp.InfoURL);
            }
            catch { MessageBox.Show("Channel info not available", strCaption, MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }
        /// <summary>
        /// Adds the selected channel to favorites only if favoritesList does not already contain
        /// it. Check is cleared before the row is built from it.
        /// </summary>
        private void toolAddTofavorites_Click(object sender, EventArgs e)
        {
            if (crtList.SelectedItems.Count == 0) return;
            XMLChannel tmp = crtList.SelectedItems[0].Tag as XMLChannel;
            if (favoritesList.Contains(tmp)) return;
            
            favoritesList.Add(tmp);
            tmp.Check = false;
            lstFavorites.Items.Add(tmp.ToListViewItem());
        }

        /// <summary>
        /// Opens FrmEditChannel for the type that matches crtList, passing the country combo items.
        /// A confirmed new country is appended to the combo. The new channel goes into the Program
        /// list, the ListView of its own type, and the matching Mod flag is set so it is sorted on
        /// close. btnAddChannel is enabled only on the Channels tab, where crtList is one of the
        /// three channel lists.
        /// </summary>
        private void toolAddChannelTV_Click(object sender, EventArgs e)
        {
            FrmEditChannel editChanForm = null;
            if (this.crtList == lstChannels)
                editChanForm = new FrmEditChannel(cmbCountry.Items, ChannelType.Television);
            else if (this.crtList == lstRadio)
                editChanForm = new FrmEditChannel(cmbCountry.Items, ChannelType.Radio);
            else if (this.crtList == lstMyRenvebex)
                editChanForm = new FrmEditChannel(cmbCountry.Items, ChannelType.MyRenvebex);

            if (editChanForm.ShowDialog() == DialogResult.OK)
            {
                XMLChannel tmp = editChanForm.NewChannel;

                if (editChanForm.NewCountry != "")
                    cmbCountry.Items.Add(editChanForm.NewCountry);

                ListViewItem newItem = tmp.ToListViewItem();
                newItem.StateImageIndex = tmp.Type == ChannelType.Radio ? 0 : tmp.Type == ChannelType.Television ? 1 : 2;

                newItem.Tag = tmp;
                switch (tmp.Type)
                {
                    case ChannelType.Television:
                        Program.ChannelList.Add(tmp);
                        this.lstChannels.Items.Add(newItem);
                        Program.ModChannelList = true;
                        break;
                    case ChannelType.Radio:
                        Program.RadioList.Add(tmp);
                        this.lstRadio.Items.Add(newItem);
                        Program.ModRadioList = true;
                        break;
                    case ChannelType.MyRenvebex:
                        Program.RenvebexList.Add(tmp);
                        this.lstMyRenvebex.Items.Add(newItem);
                        Program.ModRenvebexList = true;
                        break;
                    default: 
                        break;
                }
            }
            editChanForm.Dispose();
        }
        private void toolRemoveChannelTV_Click(object sender, EventArgs e)
        {
            // Nothing is removed unless a row is selected and the user answers Yes.
            if (crtList.SelectedItems.Count == 0)
                return;

            if (MessageBox.Show(strConfirmDel, strCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            try
            {
                XMLChannel tmp = (XMLChannel)this.crtList.SelectedItems[0].Tag;
                // The row is removed from the visible list first, then the channel from its
                // backing list. Any exception is swallowed, so a failure can leave the two out of
                // step.
                this.crtList.Items.RemoveAt(this.crtList.SelectedIndices[0]);
                // Any list other than TV or Radio, including Recent or Favorites, falls through to
                // RenvebexList.
                if (this.crtList == lstChannels)
                    Program.ChannelList.Remove(tmp);
                else if (this.crtList == lstRadio)
                    Program.RadioList.Remove(tmp);
                else
                    Program.RenvebexList.Remove(tmp);
            }
            catch { }
        }
        /// <summary>
        /// After a confirmed edit, the old row is removed from crtList and a fresh row for the
        /// returned channel is added to the ListView of its type. In the Program list, any equal
        /// entry is removed and the channel is appended at the end. The Mod flag is set so the list
        /// is sorted again when the form closes.
        /// </summary>
        private void toolEditChannelTV_Click(object sender, EventArgs e)
        {
            if (crtList.SelectedItems.Count == 0)
                return;

            try
            {
                XMLChannel tmp = (XMLChannel)this.crtList.SelectedItems[0].Tag;

                FrmEditChannel form = new FrmEditChannel(cmbCountry.Items, tmp);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    tmp = form.NewChannel;

                    this.crtList.Items.RemoveAt(this.crtList.SelectedIndices[0]);

                    ListViewItem newItem = tmp.ToListViewItem();
                    newItem.StateImageIndex = tmp.Type == ChannelType.Radio ? 0 : tmp.Type == ChannelType.Television ? 1 : 2;

                    newItem.Tag = tmp;
                    switch (tmp.Type)
                    {
                        case ChannelType.Television:
                            Program.ChannelList.Remove(tmp);
                            Program.ChannelList.Add(tmp);
                            this.lstChannels.Items.Add(newItem);
                            Program.ModChannelList = true;
                            break;
                        case ChannelType.Radio:
                            Program.RadioList.Remove(tmp);
                            Program.RadioList.Add(tmp);
                            this.lstRadio.Items.Add(newItem);
                            Program.ModRadioList = true;
                            break;
                        case ChannelType.MyRenvebex:
                            Program.RenvebexList.Remove(tmp);
                            Program.RenvebexList.Add(tmp);
                            this.lstMyRenvebex.Items.Add(newItem);
                            Program.ModRenvebexList = true;
                            break;
                        default:
                            break;
                    }
                }
                // Dispose is reached only when no exception occurred; the catch swallows every
                // error, including a cancelled edit's later steps.
                form.Dispose();
            }
            catch { }
        }

        /// <summary>
        /// These three handlers work on lstRecent directly rather than on crtList, because the menu
        /// belongs only to the Recent list.
        /// </summary>
        private void toolPlayRec_Click(object sender, EventArgs e)
        {
            listView_MouseDoubleClick(this.lstRecent, null);
        }
        private void toolInfoRec_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstRecent.SelectedItems.Count == 0)
                    return;
                XMLChannel tmp = lstRecent.SelectedItems[0].Tag as XMLChannel;
                System.Diagnostics.Process.Start(tmp.InfoURL);
            }
            catch
            {
                MessageBox.Show("Channel information missing.", strCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void toolAddToFav_Click(object sender, EventArgs e)
        {
            if (lstRecent.SelectedItems.Count == 0) return;
            XMLChannel tmp = lstRecent.SelectedItems[0].Tag as XMLChannel;
            if (favoritesList.Contains(tmp)) return;
            
            favoritesList.Add(tmp);
            tmp.Check = false;
            lstFavorites.Items.Add(tmp.ToListViewItem());
        }

        
        /// <summary>
        /// Adds the channel that is currently playing (crtChannel), not the selected row; nothing
        /// happens if nothing has played yet.
        /// </summary>
        private void btnFavorite_Click(object sender, EventArgs e)
        {
            if (crtChannel == null) return;
            if (favoritesList.Contains(crtChannel)) return;

            favoritesList.Add(crtChannel);
            crtChannel.Check = false;
            lstFavorites.Items.Add(crtChannel.ToListViewItem());
        }
        
        /// <summary>
        /// Select All and Deselect All set the item checkboxes; Delete Selected below acts on those
        /// checkboxes, not on row selection.
        /// </summary>
        private void btnSelAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem row in lstFavorites.Items)
                row.Checked = true;
        }
        private void btnDeselAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem row in lstFavorites.Items)
                row.Checked = false;
        }
        /// <summary>
        /// After a Yes answer, each checked row is removed from both favoritesList (through its
        /// Tag) and lstFavorites.
        /// </summary>
        private void btnDelSelected_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(strConfirmDelFav, strCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            foreach (ListViewItem row in lstFavorites.Items)
                if (row.Checked)
                {
                    favoritesList.Remove(row.Tag as XMLChannel);
                    lstFavorites.Items.Remove(row);
                }
        }

        /// <summary>
        /// Selects the neighbouring row of crtList in direction dir and plays it. Selecting a row
        /// replaces the old selection because MultiSelect is false on these lists. With five rows:
        /// no selection and Next plays row 0; row 2 and Next plays row 3; row 4 (last) and Previous
        /// plays row 3; row 0 and Previous does nothing. Next on the last row and Previous on the
        /// first row do nothing.
        /// </summary>
        public void MoveChannel(ChannelDirection dir)
        {
            if (crtList.SelectedItems.Count == 0)
            {
                if (dir == ChannelDirection.Previous) return;
                if (this.crtList.Items.Count == 0) return;
                this.crtList.Items[0].Selected = true;
                listView_MouseDoubleClick(this.crtList, null);
                return;
            }

            if (this.crtList.SelectedIndices[0] == this.crtList.Items.Count - 1)
            {
                if (dir == ChannelDirection.Next) return;
                // A single-row list has no row before its last one, so Previous stops here.
                if (this.crtList.Items.Count < 2) return;
                this.crtList.Items[this.crtList.Items.Count - 2].Selected = true;
                listView_MouseDoubleClick(this.crtList, null);
                return;
            }

            if (this.crtList.SelectedIndices[0] == 0)
            {
                if (dir == ChannelDirection.Next)
                {
                    this.crtList.Items[1].Selected = true;
                    listView_MouseDoubleClick(this.crtList, null);
                }
                return;
            }

            int index = this.crtList.SelectedIndices[0];
            if (dir == ChannelDirection.Next)
            {
                this.crtList.Items[index + 1].Selected = true;
                listView_MouseDoubleClick(this.crtList, null);
                return;
            }
            this.crtList.Items[index - 1].Selected = true;
            listView_MouseDoubleClick(this.crtList, null);
        }

        /// <summary>
        /// The one playback entry point, also called directly with a null MouseEventArgs by the
        /// menus and MoveChannel. It uses only the sender list's first selected row, and any
        /// exception is swallowed.
        /// </summary>
        private void listView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                ListView crtListView = (ListView)sender;

                if (crtListView.SelectedItems.Count == 0) 
                    return;
                ListViewItem selItem = crtListView.SelectedItems[0];
                XMLChannel xmlChan = selItem.Tag as XMLChannel;

                AddToRecentList(xmlChan);
                this.crtChannel = xmlChan;
                // MP.URL is set before btnPlay is unchecked, because btnPlay_CheckedChanged
                // returns early while the URL is empty.
                this.MP.URL = xmlChan.URL;
                this.stoppedManually = false;
                // btnPlay checked means "paused/stopped". Unchecking it runs
                // btnPlay_CheckedChanged, which calls play and sets image 9. The line after it
                // then sets imgMute index 7, the normal pause image.
                if (this.btnPlay.Checked)
                {
                    this.btnPlay.Checked = false;
                    this.btnPlay.ImageIndex = 7;
                }
                this.MP.settings.mute = false;
                this.btnMute.Checked = false;
                // Index 2 is the normal unmuted image. It is set after Checked because
                // btnMute_CheckedChanged would otherwise leave the hover image, 3.
                this.btnMute.ImageIndex = 2;

            }
            catch { }
        }

        /// <summary>
        /// Escape leaves full screen only when the player has key focus, since the key comes
        /// through the player's own event.
        /// </summary>
        private void MP_KeyUpEvent(object sender, AxWMPLib._WMPOCXEvents_KeyUpEvent e)
        {
            if (this.MP.fullScreen && e.nKeyCode == (int)Keys.Escape)
                this.MP.fullScreen = false;
        }
        private void MP_DoubleClickEvent(object sender, AxWMPLib._WMPOCXEvents_DoubleClickEvent e)
        {
            try
            {
                this.MP.fullScreen = false;
            }
            catch { }
        }
        /// <summary>
        /// Fills the status bar from the case-insensitive prefix of MP.status: "playing" adds
        /// crtChannel.Name, "buffer" adds the progress percent and shows the blinking indicator,
        /// "connect" adds the connecting text. Any other status leaves only the "Stream status - "
        /// prefix. The indicator and tmrBuffer are turned off first, so they stay on only while
        /// buffering.
        /// </summary>
        private void MP_MediaChange(object sender, AxWMPLib._WMPOCXEvents_MediaChangeEvent e)
        {
            this.toolStatus.Text = this.strStreamStatus;

            this.toolBufferingImg.Visible = false;
            this.tmrBuffer.Enabled = false;
            if (MP.status.ToLower().StartsWith("playing"))
                this.toolStatus.Text += this.strPlaying + " : " + this.crtChannel.Name;
            else if (MP.status.ToLower().StartsWith("buffer"))
            {
                this.toolStatus.Text += this.strBuffering + " " + MP.network.bufferingProgress + "%";
                this.toolBufferingImg.Visible = true;
                this.tmrBuffer.Enabled = true;
            }
            else if (MP.status.ToLower().StartsWith("connect"))
                this.toolStatus.Text += this.strConnecting;
        }
        private void MP_MediaError(object sender, AxWMPLib._WMPOCXEvents_MediaErrorEvent e)
        {
            this.toolStatus.Text = this.strStreamStatus + this.strError;
        }
        /// <summary>
        /// Same status mapping as MP_MediaChange, except that a "ready" status shows strReady and
        /// "playing" adds nothing here.
        /// </summary>
        private void MP_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            this.toolStatus.Text = this.strStreamStatus;
            this.toolBufferingImg.Visible = false;
            this.tmrBuffer.Enabled = false;
            if (MP.status.ToLower().StartsWith("connect"))
                this.toolStatus.Text += this.strConnecting;
            else if (MP.status.ToLower().StartsWith("ready"))
                this.toolStatus.Text += this.strReady;
            else if (MP.status.ToLower().StartsWith("buffer"))
            {
                this.toolBufferingImg.Visible = true;
                this.tmrBuffer.Enabled = true;
                this.toolStatus.Text += this.strBuffering + " " + MP.network.bufferingProgress + "%";
            }
        }
        private void MP_Buffering(object sender, AxWMPLib._WMPOCXEvents_BufferingEvent e)
        {
        }
        private void MP_EndOfStream(object sender, AxWMPLib._WMPOCXEvents_EndOfStreamEvent e)
        {
        }

        /// <summary>
        /// Checked is the paused state, and the image indexes refer to imgMute (4–6 play, 7–9
        /// pause). Checking pauses and shows the play image again, so the user can resume.
        /// Unchecking clears stoppedManually and plays, but only once a URL has been set.
        /// </summary>
        private void btnPlay_CheckedChanged(object sender, EventArgs e)
        {
            if (btnPlay.Checked)
            {
                this.toolTipControlBox.SetToolTip(btnPlay, "Play");
                MP.Ctlcontrols.pause();
                btnPlay.ImageIndex = 6;
            }
            else
            {
                if (MP.URL == "") return;
                this.stoppedManually = false;
                this.toolTipControlBox.SetToolTip(btnPlay, "Pause");
                btnPlay.ImageIndex = 9;
                MP.Ctlcontrols.play();
            }
        }
        /// <summary>
        /// Marks the stop as manual so continuous play does not advance. If playback was running,
        /// checking btnPlay runs its handler (pause, index 6), and subtracting 2 gives 4, the
        /// normal play image.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            this.stoppedManually = true;
            MP.Ctlcontrols.stop();
            if (btnPlay.Checked == false)
            {
                btnPlay.Checked = true;
                btnPlay.ImageIndex -= 2;
            }
        }
        private void btnPrevVideo_Click(object sender, EventArgs e)
        {
            MoveChannel(ChannelDirection.Previous);
            
        }
        private void btnNextVideo_Click(object sender, EventArgs e)
        {
            MoveChannel(ChannelDirection.Next);
        }
        private void btnAlwaysOnTop_Click(object sender, EventArgs e)
        {
            this.TopMost = !this.TopMost;
        }
        private void btnFullScreen_Click(object sender, EventArgs e)
        {
            try
            {
                this.MP.fullScreen = true;
            }
            catch { }
        }
        /// <summary>
        /// Wired to the hidden button1's Click; it flips the player's stretch-to-fit setting.
        /// </summary>
        private void btnFitToScreen_CheckedChanged(object sender, EventArgs e)
        {
            this.MP.stretchToFit = !this.MP.stretchToFit;
        }
        /// <summary>
        /// Resizes by 2 pixels every 5 ms while the button is held. Application.DoEvents lets the
        /// MouseUp event run and clear pressed; without it the loop would never end. Calling
        /// controlBtn_MouseDown keeps the pressed-image offset matched by controlBtn_MouseUp.
        /// </summary>
        private void btnIncreaseSize_MouseDown(object sender, MouseEventArgs e)
        {
            controlBtn_MouseDown(sender, e);
            pressed = true;
            while (pressed)
            {
                System.Threading.Thread.Sleep(5);
                ChangeSize = 2;
                Application.DoEvents();
            }
        }
        private void btnIncreaseSize_MouseUp(object sender, MouseEventArgs e)
        {
            controlBtn_MouseUp(sender, e);
            pressed = false;
        }
        private void btnDecreaseSize_MouseDown(object sender, MouseEventArgs e)
        {
            controlBtn_MouseDown(sender, e);
            pressed = true;
            while (pressed)
            {
                System.Threading.Thread.Sleep(5);
                ChangeSize = -2;
                Application.DoEvents();
            }
        }
        private void btnDecreaseSize_MouseUp(object sender, MouseEventArgs e)
        {
            controlBtn_MouseUp(sender, e);
            pressed = false;
        }
        /// <summary>
        /// Toggles tmrContinuousPlay, whose 1-second tick moves to the next channel after the
        /// stream stops, and updates the tooltip to show the new state.
        /// </summary>
        private void btnContPlay_Click(object sender, EventArgs e)
        {
            this.tmrContinuousPlay.Enabled = !this.tmrContinuousPlay.Enabled;
            
            if (this.tmrContinuousPlay.Enabled)
                this.toolTipControlBox.SetToolTip(this.btnContPlay, "Continuous play ON");
            else this.toolTipControlBox.SetToolTip(this.btnContPlay, "Continuous play OFF");
        }
        /// <summary>
        /// Every slider change sets the player volume and unmutes. Unchecking runs
        /// btnMute_CheckedChanged, which sets index 3; subtracting 1 gives 2, the normal unmuted
        /// image, because the pointer is on the slider and not the button.
        /// </summary>
        private void trakVolume_ValueChanged(object sender, decimal value)
        {
            MP.settings.volume = trakVolume.Value;
            if (btnMute.Checked)
            {
                btnMute.Checked = false;
                btnMute.ImageIndex -= 1;
            }
        }
        /// <summary>
        /// imgMute 0/1 are mute normal/hover and 2/3 are unmute normal/hover. The hover images are
        /// chosen because the pointer is over the button when it is clicked.
        /// </summary>
        private void btnMute_CheckedChanged(object sender, EventArgs e)
        {
            if (btnMute.Checked)
            {
                MP.settings.mute = true;
                btnMute.ImageIndex = 1;
            }
            else
            {
                MP.settings.mute = false;
                btnMute.ImageIndex = 3;
            }
        }
        private void btnLink_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.tvportal.example");
        }

        /// <summary>
        /// Only a left press records the anchor; MouseMove moves the form only while the left
        /// button is down.
        /// </summary>
        private void panTitleBar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return; //se ignora alt click button
            this.origX = e.X; //se memoreaza ultima pozitie
            this.origY = e.Y;
        }
        private void panTitleBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) //left click button
            {
                // e.X and e.Y are panel coordinates, and the panel moves with the form. Adding the
                // offset from the anchor keeps the grab point under the cursor: pressing at x 100
                // and moving to x 112 shifts Left by 12.
                this.Left += e.X - origX; //se seteaza x si y
                this.Top += e.Y - origY; //se seteaza x si y
            }
        }
        private void btnMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// Restoring from maximized also resets the width to the with-list size and brings back the
        /// channel panel. Index 3 is the normal collapse image, so the arrow matches the panel
        /// again.
        /// </summary>
        private void btnMaximize_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
                this.Width = Program.PLAYER_WIDTH_W_CHANNELLIST;
                this.MainContainer.Panel2Collapsed = false;
                this.btnHideChannels.ImageIndex = 3;
            }
            else
            {
                this.WindowState = FormWindowState.Maximized;
                this.tabPlayList.Refresh();
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Collapses or expands the channel panel and changes MinimumSize and Width between
        /// Program's with-list and without-list widths. Left moves by PLAYER_LEFT_OFFSET one way
        /// when collapsing and the other way when expanding, so a collapse followed by an expand
        /// returns the form to the same Left. When maximized, only MinimumSize and the image
        /// change.
        /// </summary>
        private void btnHideChannels_Click(object sender, EventArgs e)
        {
            this.MainContainer.Panel2Collapsed = !this.MainContainer.Panel2Collapsed;

            if (this.MainContainer.Panel2Collapsed)
            {
                this.MinimumSize = new System.Drawing.Size(Program.PLAYER_WIDTH_WO_CHANNELLIST, MinimumSize.Height);
                if (WindowState != FormWindowState.Maximized)
                {
                    this.Width = Program.PLAYER_WIDTH_WO_CHANNELLIST;
                    this.Left += Program.PLAYER_LEFT_OFFSET;
                }
                // Index 8 is the pressed expand image, and 5 the pressed collapse image. Click is
                // raised before MouseUp, so controlBtn_MouseUp then subtracts one, leaving the
                // hover image (7 or 4).
                btnHideChannels.ImageIndex = 8;
            }
            else
            {
                this.MinimumSize = new System.Drawing.Size(Program.PLAYER_WIDTH_W_CHANNELLIST, MinimumSize.Height);
                if (WindowState != FormWindowState.Maximized)
                {
                    this.Width = Program.PLAYER_WIDTH_W_CHANNELLIST;
                    this.Left -= Program.PLAYER_LEFT_OFFSET;
                }
                btnHideChannels.ImageIndex = 5;
            }
        }
        /// <summary>
        /// Refilters all five lists by the chosen country. Recent and Favorites are rebuilt from
        /// the full lists here, without the type filter that FilterLists applies.
        /// </summary>
        private void cmbCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender == null) return;

            this.AddChannelsToList(Program.ChannelList, this.lstChannels, cmbCountry.Text, "country");
            this.AddChannelsToList(Program.RadioList, this.lstRadio, cmbCountry.Text, "country");
            this.AddChannelsToList(Program.RenvebexList, this.lstMyRenvebex, cmbCountry.Text, "country");
            this.AddChannelsToList(recentList, this.lstRecent, cmbCountry.Text, "country");
            this.AddChannelsToList(favoritesList, this.lstFavorites, cmbCountry.Text, "country");
        }
        /// <summary>
        /// Index 0 is TV, 1 radio, 2 lstMyRenvebex, in the order of cmbType's designer items. Each
        /// case shows one of the three channel lists and filters Recent/Favorites to that type.
        /// crtList moves only while the Channels tab is selected, so a Recent or Favorites target
        /// stays in place.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = this.cmbType.SelectedIndex;
            switch (index)
            {
                case 0:
                    this.lstRadio.Visible = false;
                    this.lstMyRenvebex.Visible = false;
                    this.lstChannels.Visible = true;
                    this.FilterLists(ChannelType.Television);
                    if (this.tabPlayList.SelectedTab == this.tabChannels)
                        this.crtList = this.lstChannels;
                    break;
                case 1:
                    this.lstRadio.Visible = true;
                    this.lstMyRenvebex.Visible = false;
                    this.lstChannels.Visible = false;
                    this.FilterLists(ChannelType.Radio);
                    if (this.tabPlayList.SelectedTab == this.tabChannels)
                        this.crtList = this.lstRadio;
                    break;
                case 2:
                    this.lstRadio.Visible = false;
                    this.lstMyRenvebex.Visible = true;
                    this.lstChannels.Visible = false;
                    this.FilterLists(ChannelType.MyRenvebex);
                    if (this.tabPlayList.SelectedTab == this.tabChannels)
                        this.crtList = this.lstMyRenvebex;
                    break;
                default: break;
            }
        }
        /// <summary>
        /// The four controlBtn handlers share a rule: each image list holds normal, hover and
        /// pressed images at consecutive indexes. Enter and Down add one; Up and Leave subtract
        /// one. For the Stop button that means 3 → 4 on hover → 5 while pressed, then back down.
        /// The type check is exact, so a subclass of Button or CheckBox is not shifted, and errors
        /// are ignored.
        /// </summary>
        private void controlBtn_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (sender.GetType() == typeof(Button))
                {
                    Button tmp = (Button)sender;
                    tmp.ImageIndex += 1;
                }
                else if (sender.GetType() == typeof(CheckBox))
                {
                    CheckBox tmp = (CheckBox)sender;
                    tmp.ImageIndex += 1;
                }
            }
            catch { }
        }
        private void controlBtn_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (sender.GetType() == typeof(Button))
                {
                    Button tmp = (Button)sender;
                    tmp.ImageIndex -= 1;
                }
                else if (sender.GetType() == typeof(CheckBox))
                {
                    CheckBox tmp = (CheckBox)sender;
                    tmp.ImageIndex -= 1;
                }
            }
            catch { }
        }
        private void controlBtn_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType() == typeof(Button))
                {
                    Button tmp = (Button)sender;
                    tmp.ImageIndex += 1;
                }
                else if (sender.GetType() == typeof(CheckBox))
                {
                    CheckBox tmp = (CheckBox)sender;
                    tmp.ImageIndex += 1;
                }
            }
            catch { }
        }
        private void controlBtn_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType() == typeof(Button))
                {
                    Button tmp = (Button)sender;
                    tmp.ImageIndex -= 1;
                }
                else if (sender.GetType() == typeof(CheckBox))
                {
                    CheckBox tmp = (CheckBox)sender;
                    tmp.ImageIndex -= 1;
                }
            }
            catch { }
        }

        /// <summary>
        /// Reuses the context-menu handler, so it also acts on whichever list crtList names.
        /// </summary>
        private void btnAddChannel_Click(object sender, EventArgs e)
        {
            this.toolAddChannelTV_Click(null, null);
        }

        /// <summary>
        /// Fires once tmrExpire's interval has passed. It marks the stop as manual so continuous
        /// play cannot restart, stops the player, shows FrmRegister modally and then closes this
        /// form, which saves the lists.
        /// </summary>
        private void tmrExpire_Tick(object sender, EventArgs e)
        {
            FrmRegister reg = new FrmRegister();
            this.stoppedManually = true;
            this.MP.Ctlcontrols.stop();
            reg.ShowDialog();
            this.Close();
        }

        /// <summary>
        /// Points crtList at the list shown on the newly selected tab. On the Channels tab the list
        /// is chosen by cmbType's index, and any index other than 0 or 1 means lstMyRenvebex.
        /// Adding channels is enabled only on that tab.
        /// </summary>
        private void tabPlayList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabPlayList.SelectedTab == this.tabChannels)
            {
                if (this.cmbType.SelectedIndex == 0)
                {
                    this.lstChannels.Visible = true;
                    this.crtList = this.lstChannels;
                }
                else if (this.cmbType.SelectedIndex == 1)
                {
                    this.lstRadio.Visible = true;
                    this.crtList = this.lstRadio;
                }
                else
                {
                    this.lstMyRenvebex.Visible = true;
                    this.crtList = this.lstMyRenvebex;
                }
                this.btnAddChannel.Enabled = true;
            }
            else if (this.tabPlayList.SelectedTab == this.tabRecent)
            {
                this.crtList = lstRecent;
                this.btnAddChannel.Enabled = false;
            }
            else if (this.tabPlayList.SelectedTab == this.tabFavorites)
            {
                this.crtList = lstFavorites;
                this.btnAddChannel.Enabled = false;
            }
            else 
                this.crtList = lstChannels;
        }

        /// <summary>
        /// Checked every second while continuous play is on. After a stop that was not manual,
        /// reported by MP.status starting with "stopped", it moves to the next row of crtList.
        /// </summary>
        private void tmrContPlay_Tick(object sender, EventArgs e)
        {
            if (this.stoppedManually) return;
            if (MP.status.ToLower().StartsWith("stopped"))
                this.MoveChannel(ChannelDirection.Next);
        }

        /// <summary>
        /// Every 500 ms it alternates the buffering indicator between imgBuffering's two frames, 0
        /// and 1, making it blink while buffering lasts.
        /// </summary>
        private void tmrBuffer_Tick(object sender, EventArgs e)
        {
            this.toolBufferingImg.ImageIndex = this.toolBufferingImg.ImageIndex == 1 ? 0 : 1;
        } 

        #endregion
    }
}
