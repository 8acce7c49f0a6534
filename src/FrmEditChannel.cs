/*
 * A modal dialog that edits one XMLChannel. The constructor copies the channel's country and five
 * text values into the form. OK fills a throwaway XMLChannel from the form and calls
 * ToListViewItem on it. If that throws, the message is shown and the dialog stays open; if not,
 * the same values are written into the given channel. Afterwards the caller reads NewChannel,
 * which is that same instance (a fresh one from the type constructor). It also reads NewCountry,
 * set only when the typed country was not already a list entry. The layout is built in code, with
 * rows 27 pixels apart.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace TelteVel
{
    public class FrmEditChannel : Form
    {
        private string messageCaption = "DrameBex-TVS 2050";
        private XMLChannel channel;
        private string newCountry = "";

        //-------------------- Controls --------------------
        private IContainer components = null;
        private ComboBox cmbCountry;
        private TextBox txtName;
        private TextBox txtURL;
        private TextBox txtCategory;
        private TextBox txtDescription;
        private TextBox txtInfoURL;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// A new channel of the given type.
        /// </summary>
        public FrmEditChannel(ComboBox.ObjectCollection countries, ChannelType type)
            : this(countries, new XMLChannel())
        {
            // This runs after the chained constructor has already filled the form from the blank
            // channel. The type is never shown and is only carried through to NewChannel.
            channel.Type = type;
        }

        /// <summary>
        /// Edits the given channel: OK writes the values into that same object.
        /// </summary>
        public FrmEditChannel(ComboBox.ObjectCollection countries, XMLChannel channel)
        {
            InitializeComponent();

            this.channel = channel;
            // An ObjectCollection belongs to one ComboBox, so the caller's entries are added one
            // by one to this dialog's own list.
            foreach (object country in countries)
                cmbCountry.Items.Add(country);

            // Setting Text rather than SelectedItem lets a country that is not among the entries
            // still appear in the box.
            cmbCountry.Text = channel.Country;
            txtName.Text = channel.Name;
            txtURL.Text = channel.URL;
            txtCategory.Text = channel.Category;
            txtDescription.Text = channel.Description;
            txtInfoURL.Text = channel.InfoURL;
        }

        public XMLChannel NewChannel
        {
            get
            {
                return channel;
            }
        }

        public string NewCountry
        {
            get
            {
                return newCountry;
            }
        }

        #region Form Events

        //**************** OK: check the values, then keep them *******************
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The values are checked on a copy, so a refused edit leaves the channel as it was.
            try
            {
                // The ListViewItem that is built is thrown away; all that matters is whether
                // building it throws.
                WriteFields(new XMLChannel()).ToListViewItem();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, messageCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            WriteFields(channel);
            // For example, typing "Land 0" when the list holds only "Romania" makes NewCountry
            // "Land 0", while choosing "Romania" leaves it empty.
            if (!cmbCountry.Items.Contains(channel.Country))
                newCountry = channel.Country;

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Only writes chan and never reads it, so members not on the form, such as Type, keep
        /// their values. Returning chan lets a new copy be filled and checked in one expression.
        /// </summary>
        private XMLChannel WriteFields(XMLChannel chan)
        {
            chan.Country = cmbCountry.Text;
            chan.Name = txtName.Text;
            chan.URL = txtURL.Text;
            chan.Category = txtCategory.Text;
            chan.Description = txtDescription.Text;
            chan.InfoURL = txtInfoURL.Text;
            return chan;
        }

        #endregion

        #region Dispose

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


        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// The label sits 3 pixels below its row's top to line up with the box text. For example,
        /// ("URL", 66) lands at (12, 69), beside the box at (90, 66).
        /// </summary>
        private void AddLabel(string text, int top)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(12, top + 3);
            label.Text = text;
            this.Controls.Add(label);
        }

        /// <summary>
        /// Every box starts at x 90 and is 280 wide, so it ends at 370, leaving 12 pixels before
        /// the right edge of the 382-wide client area.
        /// </summary>
        private TextBox AddTextBox(int top)
        {
            TextBox box = new TextBox();
            box.Location = new Point(90, top);
            box.Size = new Size(280, 20);
            this.Controls.Add(box);
            return box;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            AddLabel("Country", 12);
            AddLabel("Name", 39);
            AddLabel("URL", 66);
            AddLabel("Category", 93);
            AddLabel("Description", 120);
            AddLabel("Info URL", 147);
            // 
            // cmbCountry
            // 
            this.cmbCountry = new ComboBox();
            this.cmbCountry.Location = new Point(90, 12);
            this.cmbCountry.Name = "cmbCountry";
            this.cmbCountry.Size = new Size(280, 21);
            this.cmbCountry.TabIndex = 0;
            this.Controls.Add(this.cmbCountry);
            this.txtName = AddTextBox(39);
            this.txtURL = AddTextBox(66);
            this.txtCategory = AddTextBox(93);
            this.txtDescription = AddTextBox(120);
            this.txtInfoURL = AddTextBox(147);
            // 
            // btnOK
            // 
            this.btnOK = new Button();
            this.btnOK.Location = new Point(214, 180);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.Controls.Add(this.btnOK);
            // 
            // btnCancel
            // 
            this.btnCancel = new Button();
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(295, 180);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.Controls.Add(this.btnCancel);
            // 
            // FrmEditChannel
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(382, 215);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEditChannel";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = messageCaption;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
