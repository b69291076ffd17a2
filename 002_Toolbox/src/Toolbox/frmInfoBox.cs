/*
 * Fixed-size, modal information dialog whose whole layout is built by InitializeComponent from the
 * constructor. BInfoBox creates it, fills picIcon, lblTitle, lblVersion, lblCopyright and the
 * caption, then shows it with ShowDialog and disposes it. The two link labels hand their clicks to
 * BInfo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Toolbox
{
    internal class frmInfoBox : System.Windows.Forms.Form
    {
        #region WindowsForms
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its DialogResult is Cancel and it is the form's AcceptButton, so clicking it or pressing
        /// Enter closes the dialog with Cancel.
        /// </summary>
        private System.Windows.Forms.Button okButton;
        public System.Windows.Forms.ToolTip ToolTip1;
        public System.Windows.Forms.PictureBox picUBS;
        internal System.Windows.Forms.LinkLabel lblEmailLink;
        internal System.Windows.Forms.LinkLabel lblHtml;
        /// <summary>
        /// Public so BInfoBox can assign the image. BInfoBox disposes that image itself after
        /// ShowDialog returns.
        /// </summary>
        public System.Windows.Forms.PictureBox picIcon;
        public BGradientPanel picGreen;
        public System.Windows.Forms.Label lblEmail;
        public System.Windows.Forms.Label lblWeb;
        public System.Windows.Forms.Label lblRechte;
        public System.Windows.Forms.Label lblTitle;
        public System.Windows.Forms.Label lblVersionLabel;
        public System.Windows.Forms.Label lblAdresse1;
        private System.Windows.Forms.Panel panTopLine;
        public System.Windows.Forms.Label lblAdresse2;
        public System.Windows.Forms.Label lblAdresse3;
        private System.Windows.Forms.Panel panMainIcon;
        private BGradientPanel panBorder;
        private System.Windows.Forms.Panel panIconBorder;
        private System.Windows.Forms.Panel panTopUBS;
        public System.Windows.Forms.Label lblVersion;
        public System.Windows.Forms.Label lblCopyright;
        #endregion
        /// <summary>
        /// Beim "Dispose" z.B. beim beenden des Programms.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the ToolTip created with it in InitializeComponent. It is released
            // only on an explicit Dispose, not from the finalizer path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInfoBox));
            this.okButton = new System.Windows.Forms.Button();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblEmailLink = new System.Windows.Forms.LinkLabel();
            this.lblHtml = new System.Windows.Forms.LinkLabel();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblWeb = new System.Windows.Forms.Label();
            this.lblRechte = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblVersionLabel = new System.Windows.Forms.Label();
            this.lblAdresse1 = new System.Windows.Forms.Label();
            this.panTopLine = new System.Windows.Forms.Panel();
            this.panTopUBS = new System.Windows.Forms.Panel();
            this.picUBS = new System.Windows.Forms.PictureBox();
            this.lblAdresse2 = new System.Windows.Forms.Label();
            this.lblAdresse3 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.panMainIcon = new System.Windows.Forms.Panel();
            this.panBorder = new Toolbox.BGradientPanel();
            this.panIconBorder = new System.Windows.Forms.Panel();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.picGreen = new Toolbox.BGradientPanel();
            this.panTopLine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUBS)).BeginInit();
            this.panMainIcon.SuspendLayout();
            this.panBorder.SuspendLayout();
            this.panIconBorder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.okButton.Location = new System.Drawing.Point(266, 291);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 24;
            this.okButton.Text = "&OK";
            // 
            // lblEmailLink
            // 
            this.lblEmailLink.AutoSize = true;
            this.lblEmailLink.Location = new System.Drawing.Point(156, 268);
            this.lblEmailLink.Name = "lblEmailLink";
            this.lblEmailLink.Size = new System.Drawing.Size(107, 13);
            this.lblEmailLink.TabIndex = 37;
            this.lblEmailLink.TabStop = true;
            this.lblEmailLink.Text = "info@vendor.example";
            this.lblEmailLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblEmailLink_LinkClicked);
            // 
            // lblHtml
            // 
            this.lblHtml.AutoSize = true;
            this.lblHtml.Location = new System.Drawing.Point(156, 244);
            this.lblHtml.Name = "lblHtml";
            this.lblHtml.Size = new System.Drawing.Size(139, 13);
            this.lblHtml.TabIndex = 36;
            this.lblHtml.TabStop = true;
            this.lblHtml.Text = "http://www.vendor.example";
            this.lblHtml.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblHtml_LinkClicked);
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.BackColor = System.Drawing.Color.White;
            this.lblEmail.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblEmail.ForeColor = System.Drawing.Color.Black;
            this.lblEmail.Location = new System.Drawing.Point(105, 268);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEmail.Size = new System.Drawing.Size(35, 13);
            this.lblEmail.TabIndex = 35;
            this.lblEmail.Text = "Email:";
            // 
            // lblWeb
            // 
            this.lblWeb.AutoSize = true;
            this.lblWeb.BackColor = System.Drawing.Color.White;
            this.lblWeb.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblWeb.ForeColor = System.Drawing.Color.Black;
            this.lblWeb.Location = new System.Drawing.Point(105, 244);
            this.lblWeb.Name = "lblWeb";
            this.lblWeb.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblWeb.Size = new System.Drawing.Size(33, 13);
            this.lblWeb.TabIndex = 34;
            this.lblWeb.Text = "Web:";
            // 
            // lblRechte
            // 
            this.lblRechte.AutoSize = true;
            this.lblRechte.BackColor = System.Drawing.Color.White;
            this.lblRechte.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblRechte.ForeColor = System.Drawing.Color.Black;
            this.lblRechte.Location = new System.Drawing.Point(105, 212);
            this.lblRechte.Name = "lblRechte";
            this.lblRechte.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRechte.Size = new System.Drawing.Size(213, 13);
            this.lblRechte.TabIndex = 33;
            this.lblRechte.Text = "Alle Rechte vorbehalten / All right reserved!";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblTitle.Location = new System.Drawing.Point(104, 68);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTitle.Size = new System.Drawing.Size(30, 19);
            this.lblTitle.TabIndex = 28;
            this.lblTitle.Text = "{0}";
            // 
            // lblVersionLabel
            // 
            this.lblVersionLabel.AutoSize = true;
            this.lblVersionLabel.BackColor = System.Drawing.Color.White;
            this.lblVersionLabel.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblVersionLabel.ForeColor = System.Drawing.Color.Black;
            this.lblVersionLabel.Location = new System.Drawing.Point(105, 108);
            this.lblVersionLabel.Name = "lblVersionLabel";
            this.lblVersionLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblVersionLabel.Size = new System.Drawing.Size(42, 13);
            this.lblVersionLabel.TabIndex = 29;
            this.lblVersionLabel.Text = "Version";
            // 
            // lblAdresse1
            // 
            this.lblAdresse1.AutoSize = true;
            this.lblAdresse1.BackColor = System.Drawing.Color.White;
            this.lblAdresse1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblAdresse1.ForeColor = System.Drawing.Color.Black;
            this.lblAdresse1.Location = new System.Drawing.Point(105, 164);
            this.lblAdresse1.Name = "lblAdresse1";
            this.lblAdresse1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblAdresse1.Size = new System.Drawing.Size(71, 13);
            this.lblAdresse1.TabIndex = 27;
            this.lblAdresse1.Text = "Jane Doe";
            // 
            // panTopLine
            // 
            this.panTopLine.Controls.Add(this.panTopUBS);
            this.panTopLine.Controls.Add(this.picUBS);
            this.panTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopLine.Location = new System.Drawing.Point(0, 0);
            this.panTopLine.Name = "panTopLine";
            this.panTopLine.Size = new System.Drawing.Size(353, 65);
            this.panTopLine.TabIndex = 0;
            // 
            // panTopUBS
            // 
            this.panTopUBS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panTopUBS.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panTopUBS.Location = new System.Drawing.Point(0, 63);
            this.panTopUBS.Name = "panTopUBS";
            this.panTopUBS.Size = new System.Drawing.Size(353, 2);
            this.panTopUBS.TabIndex = 0;
            // 
            // picUBS
            // 
            this.picUBS.BackColor = System.Drawing.Color.White;
            this.picUBS.Cursor = System.Windows.Forms.Cursors.Default;
            this.picUBS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.picUBS.Image = ((System.Drawing.Image)(resources.GetObject("picUBS.Image")));
            this.picUBS.Location = new System.Drawing.Point(58, 8);
            this.picUBS.Name = "picUBS";
            this.picUBS.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.picUBS.Size = new System.Drawing.Size(237, 48);
            this.picUBS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picUBS.TabIndex = 6;
            this.picUBS.TabStop = false;
            // 
            // lblAdresse2
            // 
            this.lblAdresse2.AutoSize = true;
            this.lblAdresse2.BackColor = System.Drawing.Color.White;
            this.lblAdresse2.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblAdresse2.ForeColor = System.Drawing.Color.Black;
            this.lblAdresse2.Location = new System.Drawing.Point(105, 177);
            this.lblAdresse2.Name = "lblAdresse2";
            this.lblAdresse2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblAdresse2.Size = new System.Drawing.Size(128, 13);
            this.lblAdresse2.TabIndex = 39;
            this.lblAdresse2.Text = "Musterweg 1";
            // 
            // lblAdresse3
            // 
            this.lblAdresse3.AutoSize = true;
            this.lblAdresse3.BackColor = System.Drawing.Color.White;
            this.lblAdresse3.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblAdresse3.ForeColor = System.Drawing.Color.Black;
            this.lblAdresse3.Location = new System.Drawing.Point(105, 190);
            this.lblAdresse3.Name = "lblAdresse3";
            this.lblAdresse3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblAdresse3.Size = new System.Drawing.Size(117, 13);
            this.lblAdresse3.TabIndex = 40;
            this.lblAdresse3.Text = "D-00000 Musterstadt";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(156, 108);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(21, 13);
            this.lblVersion.TabIndex = 41;
            this.lblVersion.Text = "{0}";
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Location = new System.Drawing.Point(105, 132);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(21, 13);
            this.lblCopyright.TabIndex = 42;
            this.lblCopyright.Text = "{0}";
            // 
            // panMainIcon
            // 
            this.panMainIcon.Controls.Add(this.panBorder);
            this.panMainIcon.Location = new System.Drawing.Point(37, 91);
            this.panMainIcon.Name = "panMainIcon";
            this.panMainIcon.Size = new System.Drawing.Size(54, 54);
            this.panMainIcon.TabIndex = 1;
            // 
            // panBorder
            // 
            this.panBorder.Controls.Add(this.panIconBorder);
            this.panBorder.EndColor = System.Drawing.Color.DarkTurquoise;
            this.panBorder.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panBorder.Location = new System.Drawing.Point(3, 3);
            this.panBorder.Name = "panBorder";
            this.panBorder.Size = new System.Drawing.Size(48, 48);
            this.panBorder.StartColor = System.Drawing.Color.DarkSlateGray;
            this.panBorder.TabIndex = 44;
            // 
            // panIconBorder
            // 
            this.panIconBorder.BackColor = System.Drawing.Color.White;
            this.panIconBorder.Controls.Add(this.picIcon);
            this.panIconBorder.Location = new System.Drawing.Point(5, 5);
            this.panIconBorder.Name = "panIconBorder";
            this.panIconBorder.Size = new System.Drawing.Size(38, 38);
            this.panIconBorder.TabIndex = 44;
            // 
            // picIcon
            // 
            this.picIcon.Cursor = System.Windows.Forms.Cursors.Default;
            this.picIcon.ErrorImage = null;
            this.picIcon.ForeColor = System.Drawing.Color.White;
            this.picIcon.InitialImage = null;
            this.picIcon.Location = new System.Drawing.Point(3, 3);
            this.picIcon.Name = "picIcon";
            this.picIcon.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.picIcon.Size = new System.Drawing.Size(32, 32);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picIcon.TabIndex = 9;
            this.picIcon.TabStop = false;
            // 
            // picGreen
            // 
            this.picGreen.EndColor = System.Drawing.Color.DarkSlateGray;
            this.picGreen.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.picGreen.Location = new System.Drawing.Point(0, 65);
            this.picGreen.Name = "picGreen";
            this.picGreen.Size = new System.Drawing.Size(75, 261);
            this.picGreen.StartColor = System.Drawing.Color.DarkTurquoise;
            this.picGreen.TabIndex = 43;
            // 
            // frmInfoBox
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(353, 326);
            this.Controls.Add(this.panTopLine);
            this.Controls.Add(this.panMainIcon);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblAdresse3);
            this.Controls.Add(this.lblAdresse2);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.lblEmailLink);
            this.Controls.Add(this.lblHtml);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.lblWeb);
            this.Controls.Add(this.lblRechte);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblVersionLabel);
            this.Controls.Add(this.lblAdresse1);
            this.Controls.Add(this.picGreen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInfoBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.panTopLine.ResumeLayout(false);
            this.panTopLine.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUBS)).EndInit();
            this.panMainIcon.ResumeLayout(false);
            this.panBorder.ResumeLayout(false);
            this.panIconBorder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        /// <summary>
        /// Konstruktor
        /// </summary>
        public frmInfoBox()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Startet den Link auf die Webseite.
        /// </summary>
        private void lblHtml_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            BInfo.ShowHomepage();
        }

        /// <summary>
        /// Startet den Link auf die Email.
        /// </summary>
        private void lblEmailLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
			BInfo.ShowEmail();
		}
    }
}
