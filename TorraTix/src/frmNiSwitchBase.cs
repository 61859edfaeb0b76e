/*
 * Loads a skin with three views (front, right and left), each made of a normal, a down and a
 * color-map bitmap, and switches the inherited working images between those views. ReadXmlForSkin
 * must run first: it parses the skin through NiSwitchKeyManage, loads all nine bitmaps, selects
 * the front view and appends to the shared color list. The SetNi*Skin methods repoint poImgNormal,
 * poImgDown and poImgColor at one view's bitmaps and reset pictMain, so later drawing uses
 * whichever view was chosen last. DrawPictMainOnDown then composes that view and colors keys
 * recorded in EditedFlags so they stand apart from untouched keys.
 */
namespace TorraTix
{
    using TorraTix.Common;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;

    /// <summary>
    /// Switch form with front, right and left views, each with its own normal, on and color images.
    /// SetNi*Skin chooses which set the base drawing uses.
    /// </summary>
    public class frmNiSwitchBase : frmChildBase
    {
        private Bitmap poImgFrontNormal;
        private Bitmap poImgFrontDown;
        private Bitmap poImgFrontColor;
        private Bitmap poImgRightNormal;
        private Bitmap poImgRightDown;
        private Bitmap poImgRightColor;
        private Bitmap poImgLeftNormal;
        private Bitmap poImgLeftDown;
        private Bitmap poImgLeftColor;
        private IContainer components = null;
        /// <summary>
        /// DrawPictMainOnDown checks only whether a key index is present; it never reads the stored
        /// bool.
        /// </summary>
        protected Dictionary<int, bool> EditedFlags = new Dictionary<int, bool>();

        public frmNiSwitchBase()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Same composition as the base, except unselected keys listed in EditedFlags are painted
        /// EditedColor instead of black. They then stay visible over the normal image instead of
        /// turning transparent.
        /// </summary>
        protected override void DrawPictMainOnDown()
        {
            if (this.poKeyManage != null)
            {
                int index = 0;
                ColorMap[] mapArray = new ColorMap[poColorList.Count];
                this.PictMain.Image = new Bitmap(this.poImgNormal);
                foreach (Color color in poColorList)
                {
                    ColorMap map = new ColorMap();
                    if (!this.poSelectedKeyList.Contains(this.poKeyManage.CmdKeyFromRGB(color.ToArgb())))
                    {
                        // Null for colors that belong to no key.
                        CmdKey key = this.poKeyManage.CmdKeyFromRGB(color.ToArgb());
                        // Example: if key index 3 is in EditedFlags and not selected, its region
                        // is drawn in EditedColor over the normal image. Once selected, it keeps
                        // its own color and is cut out in the loop below, which shows the down
                        // image. Any other unselected key, and any color with no key, maps to
                        // black and becomes transparent further down.
                        if ((key != null) && this.EditedFlags.ContainsKey(key.Index))
                        {
                            map.OldColor = Color.FromArgb(0xff, color.R, color.G, color.B);
                            map.NewColor = this.poKeyManage.EditedColor;
                        }
                        else
                        {
                            map.OldColor = Color.FromArgb(0xff, color.R, color.G, color.B);
                            map.NewColor = Color.Black;
                        }
                    }
                    mapArray[index++] = map;
                }
                ImageAttributes imageAttr = new ImageAttributes();
                imageAttr.SetRemapTable(mapArray);
                Bitmap image = new Bitmap(this.poImgColor.Width, this.poImgColor.Height);
                using (Graphics graphics = Graphics.FromImage(image))
                {
                    Bitmap colorCopy = new Bitmap(this.poImgColor);
                    // Clearing the color image's black background before the remap keeps areas
                    // outside every key from painting over the normal image.
                    colorCopy.MakeTransparent(Color.Black);
                    graphics.DrawImage(colorCopy, new Rectangle(0, 0, this.poImgColor.Width, this.poImgColor.Height), 0, 0, this.poImgColor.Width, this.poImgColor.Height, GraphicsUnit.Pixel, imageAttr);
                    colorCopy.Dispose();
                    using (Graphics pictureGraphics = Graphics.FromImage(this.PictMain.Image))
                    {
                        // If EditedColor is black, edited regions turn transparent here as well
                        // and look the same as untouched keys.
                        image.MakeTransparent(Color.Black);
                        pictureGraphics.DrawImage(image, 0, 0, image.Width, image.Height);
                        foreach (CmdKey selectedKey in this.poSelectedKeyList)
                        {
                            Color transparencyKey = Color.FromArgb(selectedKey.IntRGB);
                            ((Bitmap) this.PictMain.Image).MakeTransparent(transparencyKey);
                        }
                        // Unlike the base drawing, this version never makes remaining black pixels
                        // of the picture transparent, so they cover the down image behind them.
                        this.PictMain.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// On failure it logs the message, sets poKeyManage to null and returns false, as the base
        /// does. Only the Ni image paths are read here.
        /// </summary>
        public bool ReadXmlForSkin(string filename)
        {
            try
            {
                // This is created before the design-mode check, so in the designer the method
                // returns true with every image field still null. The casts below depend on this
                // concrete type.
                this.poKeyManage = new NiSwitchKeyManage();
                if (!base.DesignMode)
                {
                    ((NiSwitchKeyManage) this.poKeyManage).ParseXML(filename);
                    // A missing or unreadable file throws here and goes to the catch. Bitmaps
                    // loaded before the failing one stay in their fields.
                    this.poImgFrontNormal = new Bitmap(((NiSwitchKeyManage) this.poKeyManage).PathNiFrontImgNormal);
                    this.poImgFrontDown = new Bitmap(((NiSwitchKeyManage) this.poKeyManage).PathNiFrontImgOn);
                    this.poImgFrontColor = new Bitmap(((NiSwitchKeyManage) this.poKeyManage).PathNiFrontImgColor);
                    this.poImgRightNormal = new Bitmap(((NiSwitchKeyManage) this.poKeyManage).PathNiRightImgNormal);
                    this.poImgRightDown = new Bitmap(((NiSwitchKeyManage) this.poKeyManage).PathNiRightImgOn);
                    this.poImgRightColor = new Bitmap(((NiSwitchKeyManage) this.poKeyManage).PathNiRightImgColor);
                    this.poImgLeftNormal = new Bitmap(((NiSwitchKeyManage) this.poKeyManage).PathNiLeftImgNormal);
                    this.poImgLeftDown = new Bitmap(((NiSwitchKeyManage) this.poKeyManage).PathNiLeftImgOn);
                    this.poImgLeftColor = new Bitmap(((NiSwitchKeyManage) this.poKeyManage).PathNiLeftImgColor);
                    // Must come before the pixel-format check, because poImgNormal is null until a
                    // view is chosen.
                    this.SetNiFrontSkin();
                    this.pictMain.BackgroundImage = this.poImgDown;
                    // Only the front normal image is converted. The right and left normal images
                    // keep the format they were loaded in.
                    if (this.poImgNormal.PixelFormat != PixelFormat.Format24bppRgb)
                    {
                        Bitmap image = new Bitmap(this.poImgNormal.Width, this.poImgNormal.Height, PixelFormat.Format24bppRgb);
                        using (Graphics graphics = Graphics.FromImage(image))
                        {
                            graphics.DrawImage(this.poImgNormal, 0, 0, this.poImgNormal.Width, this.poImgNormal.Height);
                            image.MakeTransparent(Color.Fuchsia);
                            this.poImgNormal.Dispose();
                            this.poImgNormal = image;
                            // poImgFrontNormal pointed to the bitmap disposed above. Without this
                            // line, a later SetNiFrontSkin would show a disposed image.
                            this.poImgFrontNormal = image;
                        }
                    }
                    // This replaces the copy that SetNiFrontSkin made before the conversion.
                    this.PictMain.Image = new Bitmap(this.poImgNormal);
                    // Appends to the static list shared with every other skin form.
                    base.MakeColorList(this.poKeyManage.ColorList);
                }
                return true;
            }
            catch (Exception exception)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, exception.Message);
                this.poKeyManage = null;
                return false;
            }
        }

        /// <summary>
        /// Assigns references, not copies. Only pictMain.Image is a fresh copy. The selected key
        /// list is kept across view changes.
        /// </summary>
        public void SetNiFrontSkin()
        {
            this.poImgNormal = this.poImgFrontNormal;
            this.poImgDown = this.poImgFrontDown;
            this.poImgColor = this.poImgFrontColor;
            this.pictMain.BackgroundImage = this.poImgDown;
            // The image is null before ReadXmlForSkin has loaded anything, or in design mode. The
            // old picture then stays, while the background becomes null.
            if (this.poImgNormal != null)
            {
                this.PictMain.Image = new Bitmap(this.poImgNormal);
            }
        }

        public void SetNiLeftSkin()
        {
            // This shows the plain normal image of the new view. Selected keys stay in
            // poSelectedKeyList but are not drawn until the next DrawPictMainOnDown.
            this.poImgNormal = this.poImgLeftNormal;
            this.poImgDown = this.poImgLeftDown;
            this.poImgColor = this.poImgLeftColor;
            this.pictMain.BackgroundImage = this.poImgDown;
            if (this.poImgNormal != null)
            {
                this.PictMain.Image = new Bitmap(this.poImgNormal);
            }
        }

        public void SetNiRightSkin()
        {
            // Uses the right view's images, with the same null handling as SetNiFrontSkin.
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
        /// pictMain is not created here, so the inherited field must already hold the box. The
        /// client area is 0x16e by 0x10a, which is 366 by 266 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNiSwitchBase));
            ((ISupportInitialize)this.pictMain).BeginInit();
            base.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x16e, 0x10a);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmNiSwitchBase";
            this.Text = "frmSwitchBase";
            ((ISupportInitialize)this.pictMain).EndInit();
            base.ResumeLayout(false);
        }
    }
}
