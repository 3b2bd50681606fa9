/*
 * Shows an alert balloon with an image, a bold title and a word-wrapped message.
 * InitializeComponent builds and styles the three child controls. The two-argument constructor
 * then replaces the placeholder label text and moves the balloon to the bottom-right corner of the
 * working area of its screen. The parameterless constructor keeps the placeholder text and the
 * location (0,0).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;


namespace App
{
    public class NotificationBalloon : DevComponents.DotNetBar.Balloon
    {
        #region Runtime vars

        private DevComponents.DotNetBar.Controls.ReflectionImage reflectionImage;
        private DevComponents.DotNetBar.LabelX titleLabel;
        private DevComponents.DotNetBar.LabelX messageLabel;
        private System.ComponentModel.Container components;

        #endregion Runtime vars


        #region Constructor

        public NotificationBalloon()
        {
            InitializeComponent();

        }


        public NotificationBalloon(string title, string message)
        {
            InitializeComponent();

            titleLabel.Text = title;
            messageLabel.Text = message;

            Rectangle workingArea = Screen.GetWorkingArea(this);
            // The balloon is aligned to the corner using its full size. For a working area ending
            // at (1920, 1040) and a 280 by 119 window, the location is (1640, 921).
            Location = new Point(workingArea.Right - Width, workingArea.Bottom - Height);

        }

        #endregion Constructor


        #region Dispose

        /// <summary>
        /// Releases the component container, if one exists, only when called from Dispose(), and
        /// then always lets the base class release the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogDisposeError(ex, this, disposing);
                throw;
            }
        }

        #endregion Dispose

        /// <summary>
        /// Creates the image and the two labels and sets their fixed positions and sizes inside a
        /// 280 by 119 client area. It also sets the balloon's colours, fonts, animation and
        /// auto-close timeout. SuspendLayout and ResumeLayout(false) batch these changes into a
        /// single layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = null;
            try
            {
                resources = new System.ComponentModel.ComponentResourceManager(typeof(NotificationBalloon));
                this.reflectionImage = new DevComponents.DotNetBar.Controls.ReflectionImage();
                this.titleLabel = new DevComponents.DotNetBar.LabelX();
                this.messageLabel = new DevComponents.DotNetBar.LabelX();
                this.SuspendLayout();
                // 
                // reflectionImage
                // 
                this.reflectionImage.BackColor = Color.Transparent;
                this.reflectionImage.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadPackedString(21490))));
                this.reflectionImage.Location = new System.Drawing.Point(8, 8);
                this.reflectionImage.Name = ResourceStrings.ReadPackedString(21519);
                this.reflectionImage.Size = new System.Drawing.Size(64, 100);
                this.reflectionImage.TabIndex = 0;
                // 
                // titleLabel
                // 
                this.titleLabel.BackColor = Color.Transparent;
                this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.ReadPackedString(356), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.titleLabel.Location = new System.Drawing.Point(84, 21);
                this.titleLabel.Name = ResourceStrings.ReadPackedString(21536);
                this.titleLabel.Size = new System.Drawing.Size(184, 16);
                this.titleLabel.TabIndex = 2;
                this.titleLabel.Text = ResourceStrings.ReadPackedString(21561);
                // 
                // messageLabel
                // 
                this.messageLabel.BackColor = Color.Transparent;
                this.messageLabel.Location = new System.Drawing.Point(84, 43);
                this.messageLabel.Name = ResourceStrings.ReadPackedString(21576);
                this.messageLabel.Size = new System.Drawing.Size(184, 64);
                this.messageLabel.TabIndex = 3;
                this.messageLabel.Text = ResourceStrings.ReadPackedString(21595);
                this.messageLabel.TextLineAlignment = StringAlignment.Near;
                this.messageLabel.WordWrap = true;
                // 
                // NotificationBalloon
                // 
                this.AlertAnimationDuration = 300;
                this.AntiAlias = true;
                this.AutoCloseTimeOut = 8;
                this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
                this.BackColor = Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
                this.BackColor2 = Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
                this.BorderColor = Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
                this.CaptionFont = new System.Drawing.Font(ResourceStrings.ReadPackedString(21604), 8F, System.Drawing.FontStyle.Bold);
                this.ClientSize = new Size(280, 119);
                this.Controls.Add(this.messageLabel);
                this.Controls.Add(this.titleLabel);
                this.Controls.Add(this.reflectionImage);
                this.ForeColor = Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(55)))), ((int)(((byte)(114)))));
                this.Location = new System.Drawing.Point(0, 0);
                this.Name = ResourceStrings.ReadPackedString(21617);
                this.Style = DevComponents.DotNetBar.eBallonStyle.Office2007Alert;

                this.ResumeLayout(false);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogDisposeError(ex, this, resources);
                throw;
            }
        }

        /// <summary>
        /// Turns off AutoClose, cancelling the auto-close timeout set in InitializeComponent.
        /// </summary>
        private void StopAutoClose(object sender, System.EventArgs e)
        {

            try
            {
                base.AutoClose = false;
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }
    }
}
