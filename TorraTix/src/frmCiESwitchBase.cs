/*
 * Loads two skin image sets, right and left, each with a normal, on and color bitmap, from paths
 * that CiSwitchKeyManager parses out of an XML file. SetCiLeftSkin and SetRightSkin point the
 * inherited poImgNormal, poImgDown and poImgColor fields at one set and refresh the picture.
 * ReadXmlForSkin must succeed before either skin method has images to show. The skin methods copy
 * references only, so the right and left fields hold the bitmaps themselves.
 */
namespace TorraTix
{
    using TorraTix.Common;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;

    /// <summary>
    /// Ci switch form with right and left views, each with its own normal, on and color images.
    /// SetCiLeftSkin and SetRightSkin choose which set the base drawing uses.
    /// </summary>
    public class frmCiESwitchBase : frmChildBase
    {
        private Bitmap poImgRightNormal;
        private Bitmap poImgRightDown;
        private Bitmap poImgRightColor;
        private Bitmap poImgLeftNormal;
        private Bitmap poImgLeftDown;
        private Bitmap poImgLeftColor;
        private IContainer components = null;

        public frmCiESwitchBase()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// On failure it logs the message, sets poKeyManage to null and returns false, as the base
        /// does. Only the Ci image paths are read here; the right view is shown first.
        /// </summary>
        public bool ReadXmlForSkin(string filename)
        {
            try
            {
                // The key manager is created before the DesignMode check, so in the designer
                // poKeyManage is non-null and the method returns true without loading any images.
                this.poKeyManage = new CiSwitchKeyManager();
                if (!base.DesignMode)
                {
                    ((CiSwitchKeyManager) this.poKeyManage).ParseXML(filename);
                    this.poImgRightNormal = new Bitmap(((CiSwitchKeyManager) this.poKeyManage).PathCiRightImgNormal);
                    this.poImgRightDown = new Bitmap(((CiSwitchKeyManager) this.poKeyManage).PathCiRightImgOn);
                    this.poImgRightColor = new Bitmap(((CiSwitchKeyManager) this.poKeyManage).PathCiRightImgColor);
                    this.poImgLeftNormal = new Bitmap(((CiSwitchKeyManager) this.poKeyManage).PathCiLeftImgNormal);
                    this.poImgLeftDown = new Bitmap(((CiSwitchKeyManager) this.poKeyManage).PathCiLeftImgOn);
                    this.poImgLeftColor = new Bitmap(((CiSwitchKeyManager) this.poKeyManage).PathCiLeftImgColor);
                    this.SetRightSkin();
                    // Only the normal image is redrawn onto a 24bpp bitmap with Fuchsia made
                    // transparent; the on and color images keep the format they were loaded in.
                    if (this.poImgNormal.PixelFormat != PixelFormat.Format24bppRgb)
                    {
                        Bitmap image = new Bitmap(this.poImgNormal.Width, this.poImgNormal.Height, PixelFormat.Format24bppRgb);
                        using (Graphics graphics = Graphics.FromImage(image))
                        {
                            graphics.DrawImage(this.poImgNormal, 0, 0, this.poImgNormal.Width, this.poImgNormal.Height);
                            image.MakeTransparent(Color.Fuchsia);
                            this.poImgNormal.Dispose();
                            this.poImgNormal = image;
                            // After SetRightSkin, poImgNormal and poImgRightNormal refer to the
                            // same bitmap, which was just disposed. Reassigning the field lets a
                            // later SetRightSkin pick up the converted image.
                            this.poImgRightNormal = image;
                        }
                    }
                    // PictMain gets a copy, so drawing on it leaves poImgNormal unchanged.
                    this.PictMain.Image = new Bitmap(this.poImgNormal);
                    base.MakeColorList(this.poKeyManage.ColorList);
                }
                return true;
            }
            catch (Exception exception)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, exception.Message);
                // A null key manager marks the failed load. Any bitmaps loaded before the
                // exception stay assigned.
                this.poKeyManage = null;
                return false;
            }
        }

        /// <summary>
        /// Assigns references, not copies, as frmNiSwitchBase does. The selected key list is kept
        /// across view changes.
        /// </summary>
        public void SetCiLeftSkin()
        {
            this.poImgNormal = this.poImgLeftNormal;
            this.poImgDown = this.poImgLeftDown;
            this.poImgColor = this.poImgLeftColor;
            // The on image is the background, and a copy of the normal image is drawn over it.
            this.pictMain.BackgroundImage = this.poImgDown;
            // Before a successful ReadXmlForSkin, or in design mode, the fields are null and
            // PictMain keeps its current image.
            if (this.poImgNormal != null)
            {
                this.PictMain.Image = new Bitmap(this.poImgNormal);
            }
        }

        public void SetRightSkin()
        {
            this.poImgNormal = this.poImgRightNormal;
            this.poImgDown = this.poImgRightDown;
            this.poImgColor = this.poImgRightColor;
            this.pictMain.BackgroundImage = this.poImgDown;
            if (this.poImgNormal != null)
            {
                this.PictMain.Image = new Bitmap(this.poImgNormal);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The client size in hex is 366 × 266 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)this.pictMain).BeginInit();
            base.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x16e, 0x10a);
            this.Name = "frmCiESwitchBase";
            this.Text = "frmCiESwitchBase";
            ((ISupportInitialize)this.pictMain).EndInit();
            base.ResumeLayout(false);
        }
    }
}
