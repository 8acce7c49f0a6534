/*
 * A fixed-size modal notice showing the trial-over text above a Close button. The button's
 * DialogResult of OK ends ShowDialog, and as AcceptButton it is also pressed by Enter. No
 * CancelButton is set, so Esc does not close it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace TelteVel
{
    /// <summary>
    /// Shown when the trial time is over; the program closes after it.
    /// </summary>
    public class FrmRegister : Form
    {
        private string messageCaption = "DrameBex-TVS 2050";
        /// <summary>
        /// The 300 by 60 label wraps this text, and the two newlines put a blank line between the
        /// sentences.
        /// </summary>
        private string strTrialOver = "The trial time is over." + "\n\n" +
                                      "Please register the program to go on using it.";

        //-------------------- Controls --------------------
        private IContainer components = null;
        private Label lblMessage;
        private Button btnClose;

        public FrmRegister()
        {
            InitializeComponent();
        }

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

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(300, 60);
            this.lblMessage.Text = strTrialOver;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.OK;
            this.btnClose.Location = new Point(237, 80);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.Text = "Close";
            // 
            // FrmRegister
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(324, 115);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRegister";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = messageCaption;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
