/*
 * Shows a skinned key panel in a PictureBox and turns clicks on it into key selections. A
 * color-coded image, poImgColor, gives each key its own color. A mouse press reads the pixel under
 * the cursor, KeyManage maps that color to a CmdKey, and AddKeyList updates poSelectedKeyList
 * according to the key's control type. DrawPictMainOnDown then redraws the picture so the selected
 * keys' areas become transparent and show the pressed-state image set as the PictureBox
 * background. ReadXmlForSkin, or UpdateAllImage, must load the images and KeyManage before input
 * is handled, and black pixels in the color image mean no key.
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

    public class frmSkinBase : Form
    {
        /// <summary>
        /// Maps color-image colors and list indexes to CmdKey objects; null until ReadXmlForSkin
        /// runs, and set back to null when loading fails.
        /// </summary>
        protected KeyManage poKeyManage;
        /// <summary>
        /// Key most recently pressed or selected; AddKeyList reads its control type, so it must be
        /// set before that call.
        /// </summary>
        protected CmdKey poCurrentKey;
        /// <summary>
        /// The poOrg* bitmaps hold the images as ReadXmlForSkin loaded them and are exposed through
        /// the OrgImg* properties; redraws and UpdateAllImage leave them alone.
        /// </summary>
        private Bitmap poOrgImgNormal;
        private Bitmap poOrgImgDown;
        private Bitmap poOrgImgColor;
        /// <summary>
        /// Static, so shared by every skin form: black first, then the skin's key colors, in the
        /// order DrawPictMainOnDown uses to build its remap table.
        /// </summary>
        internal static List<Color> poColorList = new List<Color>();
        /// <summary>
        /// Working images: poImgNormal is the unpressed look, poImgDown the pressed look shown as
        /// pictMain's background, poImgColor the key-color map used for hit testing.
        /// </summary>
        protected Bitmap poImgNormal;
        protected Bitmap poImgDown;
        protected Bitmap poImgColor;
        protected Bitmap poImgBackground;
        /// <summary>
        /// Win32 non-client hit-test message id and result codes; some codes share values, such as
        /// HTREDUCE and HTMINBUTTON (8) or HTSIZEFIRST and HTLEFT (10).
        /// </summary>
        public const int WM_NCHITTEST = 0x84;
        public const int HTGROWBOX = 4;
        public const int HTSIZE = 4;
        public const int HTMENU = 5;
        public const int HTHSCROLL = 6;
        public const int HTVSCROLL = 7;
        public const int HTMINBUTTON = 8;
        public const int HTMAXBUTTON = 9;
        public const int HTLEFT = 10;
        public const int HTRIGHT = 11;
        public const int HTTOP = 12;
        public const int HTTOPLEFT = 13;
        public const int HTTOPRIGHT = 14;
        public const int HTBOTTOM = 15;
        public const int HTBOTTOMLEFT = 0x10;
        public const int HTBOTTOMRIGHT = 0x11;
        public const int HTBORDER = 0x12;
        public const int HTREDUCE = 8;
        public const int HTZOOM = 9;
        public const int HTSIZEFIRST = 10;
        public const int HTSIZELAST = 0x11;
        private IContainer components = null;
        protected PictureBox pictMain;
        /// <summary>
        /// Keys currently drawn as pressed; each key appears at most once, because every path in
        /// AddKeyList checks for it before adding.
        /// </summary>
        protected List<CmdKey> poSelectedKeyList = new List<CmdKey>();

        public frmSkinBase()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Updates the selection using the control type of poCurrentKey, not of key itself, and
        /// returns whether the selection changed so that a redraw is needed.
        /// </summary>
        protected bool AddKeyList(CmdKey key)
        {
            // Check boxes toggle: a second press on a selected key removes it, and both cases
            // return true.
            if (this.poCurrentKey.CntrlType == CmdKey.enControlType.CheckBox)
            {
                if (this.poSelectedKeyList.Contains(key))
                {
                    this.poSelectedKeyList.Remove(key);
                    return true;
                }
                this.poSelectedKeyList.Add(key);
                return true;
            }
            // Radio buttons: pressing the already selected key changes nothing; otherwise each
            // selected key sharing the current key's GroupID is dropped first, so at most one per
            // group stays selected. Example: with A and B in group 2 and A selected, pressing B
            // removes A and adds B.
            if (this.poCurrentKey.CntrlType == CmdKey.enControlType.RadioButton)
            {
                if (this.poSelectedKeyList.Contains(key))
                {
                    return false;
                }
                List<CmdKey> list = this.poSelectedKeyList.FindAll(oKey => oKey.GroupID == this.poCurrentKey.GroupID);
                if (list != null)
                {
                    foreach (CmdKey groupKey in list)
                    {
                        this.poSelectedKeyList.Remove(groupKey);
                    }
                }
                this.poSelectedKeyList.Add(key);
                return true;
            }
            // Any other type, such as Button, is added once, and pictMain_MouseUp removes a Button
            // again on release.
            if (this.poSelectedKeyList.Contains(key))
            {
                return false;
            }
            this.poSelectedKeyList.Add(key);
            return true;
        }

        /// <summary>
        /// Rebuilds pictMain.Image from a fresh copy of poImgNormal, then cuts holes where selected
        /// keys lie so the pressed image behind it shows through; does nothing while poKeyManage is
        /// null.
        /// </summary>
        protected virtual void DrawPictMainOnDown()
        {
            if (this.poKeyManage != null)
            {
                int index = 0;
                // One ColorMap per entry of poColorList, in the same order.
                ColorMap[] mapArray = new ColorMap[poColorList.Count];
                this.pictMain.Image = new Bitmap(this.poImgNormal);
                foreach (Color color in poColorList)
                {
                    ColorMap map = new ColorMap();
                    // Only colors of keys that aren't selected get a mapping, to black, so they
                    // vanish once black is made transparent.
                    if (!this.poSelectedKeyList.Contains(this.poKeyManage.CmdKeyFromRGB(color.ToArgb())))
                    {
                        // Alpha is forced to 255 so the mapping matches opaque pixels of the color
                        // image.
                        map.OldColor = Color.FromArgb(0xff, color.R, color.G, color.B);
                        map.NewColor = Color.Black;
                    }
                    mapArray[index++] = map;
                }
                ImageAttributes imageAttr = new ImageAttributes();
                imageAttr.SetRemapTable(mapArray);
                // After drawing, this bitmap keeps the colors of selected keys, and everything
                // else is black or transparent.
                Bitmap image = new Bitmap(this.poImgColor.Width, this.poImgColor.Height);
                using (Graphics graphics = Graphics.FromImage(image))
                {
                    // Changes a copy, not poImgColor itself.
                    Bitmap colorCopy = new Bitmap(this.poImgColor);
                    colorCopy.MakeTransparent(Color.Black);
                    graphics.DrawImage(colorCopy, new Rectangle(0, 0, this.poImgColor.Width, this.poImgColor.Height), 0, 0, this.poImgColor.Width, this.poImgColor.Height, GraphicsUnit.Pixel, imageAttr);
                    colorCopy.Dispose();
                    using (Graphics pictureGraphics = Graphics.FromImage(this.pictMain.Image))
                    {
                        // Black becomes transparent so only the selected keys' colors are painted
                        // over the normal image.
                        image.MakeTransparent(Color.Black);
                        pictureGraphics.DrawImage(image, 0, 0, image.Width, image.Height);
                        // Each selected key's color painted above is now made transparent,
                        // exposing poImgDown in that key's shape. Example: a selected key whose
                        // IntRGB is red is first painted red and then turns transparent.
                        foreach (CmdKey key in this.poSelectedKeyList)
                        {
                            Color transparencyKey = Color.FromArgb(key.IntRGB);
                            ((Bitmap) this.pictMain.Image).MakeTransparent(transparencyKey);
                        }
                        ((Bitmap) this.pictMain.Image).MakeTransparent(Color.Black);
                        this.pictMain.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Matches by CmdKey.Index rather than by reference; returns false when nothing is
        /// selected.
        /// </summary>
        protected bool IsSelected(int keyid)
        {
            using (List<CmdKey>.Enumerator enumerator = this.poSelectedKeyList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    if (enumerator.Current.Index == keyid)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Prepends black so the no-key color comes first, and appends to the static list shared by
        /// all instances.
        /// </summary>
        protected void MakeColorList(List<Color> skinColorList)
        {
            poColorList.Add(Color.Black);
            poColorList.AddRange(skinColorList);
        }

        /// <summary>
        /// Replaces the working images with copies of the given ones, and a null argument keeps the
        /// current image. Resets pictMain to the unpressed look, which drops any drawn selection
        /// but leaves poSelectedKeyList as it is.
        /// </summary>
        protected void UpdateAllImage(Bitmap imgNormal, Bitmap imgDown, Bitmap imgColor, Bitmap imgBackground)
        {
            if (imgNormal != null)
            {
                this.poImgNormal = new Bitmap(imgNormal);
            }
            if (imgDown != null)
            {
                this.poImgDown = new Bitmap(imgDown);
            }
            if (imgColor != null)
            {
                this.poImgColor = new Bitmap(imgColor);
            }
            if (imgBackground != null)
            {
                this.poImgBackground = new Bitmap(imgBackground);
            }
            // poImgDown itself is the background, while the foreground gets its own copy of
            // poImgNormal because DrawPictMainOnDown and MakeTransparent change it.
            this.pictMain.BackgroundImage = this.poImgDown;
            this.PictMain.Image = new Bitmap(this.poImgNormal);
        }


        /// <summary>
        /// Designer layout of a small PictureBox on a fixed-size form; the mouse handlers are
        /// attached in SkinBaseForm_Load, not here.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictMain = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictMain)).BeginInit();
            this.SuspendLayout();
            // 
            // pictMain
            // 
            this.pictMain.BackColor = System.Drawing.Color.Transparent;
            this.pictMain.Location = new System.Drawing.Point(245, 299);
            this.pictMain.Name = "pictMain";
            this.pictMain.Size = new System.Drawing.Size(44, 30);
            this.pictMain.TabIndex = 2;
            this.pictMain.TabStop = false;
            // 
            // frmSkinBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 527);
            this.Controls.Add(this.pictMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSkinBase";
            this.Text = "FormSkinBase";
            this.Load += new System.EventHandler(this.SkinBaseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictMain)).EndInit();
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)

        {

            if (disposing && components != null)

            {

                components.Dispose();

            }

            base.Dispose(disposing);

        }


        /// <summary>
        /// The OrgImg* properties return null until ReadXmlForSkin has loaded a skin outside design
        /// mode.
        /// </summary>
        public Bitmap OrgImgDown =>
            this.poOrgImgDown;

        public Bitmap OrgImgNormal =>
            this.poOrgImgNormal;

        public Bitmap OrgImgColor =>
            this.poOrgImgColor;

        public PictureBox PictMain
        {
            get => 
                this.pictMain;
            set
            {
                this.pictMain = value;
            }
        }

        /// <summary>
        /// Selects a key by its position in KeyManage's list, as a click would, and redraws;
        /// ignored until pictMain has an image, or when the index yields no key.
        /// </summary>
        public int SelectKeyIndex
        {
            set
            {
                if (this.pictMain.Image != null)
                {
                    CmdKey key = this.poKeyManage.CmdKeyFromListIndex(value);
                    if (key != null)
                    {
                        // Set before AddKeyList, which takes the control type from poCurrentKey.
                        this.poCurrentKey = key;
                        this.AddKeyList(key);
                        this.DrawPictMainOnDown();
                    }
                }
            }
        }

        public CmdKey CurrentKey =>
            this.poCurrentKey;

        /// <summary>
        /// Set true by a mouse press that changed the selection, and set false again by the next
        /// left button release.
        /// </summary>
        public bool IsKeySelected { get; set; }

        /// <summary>
        /// Loads the skin described by filename through KeyManage and sets up the images and color
        /// list; logs the message and returns false on any exception. In design mode it only
        /// creates an empty KeyManage and returns true.
        /// </summary>
        protected bool ReadXmlForSkin(string filename)
        {
            try
            {
                this.poKeyManage = new KeyManage();
                if (!base.DesignMode)
                {
                    this.poKeyManage.ParseXML(filename);
                    // Working images and separate poOrg* copies are both loaded, so the OrgImg*
                    // properties return the images as loaded.
                    this.poImgNormal = new Bitmap(this.poKeyManage.PathImgNormal);
                    this.poImgDown = new Bitmap(this.poKeyManage.PathImgDown);
                    this.poImgColor = new Bitmap(this.poKeyManage.PathImgColor);
                    this.poOrgImgNormal = new Bitmap(this.poKeyManage.PathImgNormal);
                    this.poOrgImgDown = new Bitmap(this.poKeyManage.PathImgDown);
                    this.poOrgImgColor = new Bitmap(this.poKeyManage.PathImgColor);
                    // The background shows wherever the foreground image is transparent, which is
                    // how pressed keys appear.
                    this.pictMain.BackgroundImage = this.poImgDown;
                    // A normal image in any other pixel format is redrawn into a 24-bit RGB
                    // bitmap, and its fuchsia pixels are made transparent.
                    if (this.poImgNormal.PixelFormat != PixelFormat.Format24bppRgb)
                    {
                        Bitmap image = new Bitmap(this.poImgNormal.Width, this.poImgNormal.Height, PixelFormat.Format24bppRgb);
                        using (Graphics graphics = Graphics.FromImage(image))
                        {
                            graphics.DrawImage(this.poImgNormal, 0, 0, this.poImgNormal.Width, this.poImgNormal.Height);
                            image.MakeTransparent(Color.Fuchsia);
                            this.poImgNormal.Dispose();
                            this.poImgNormal = image;
                        }
                    }
                    // The foreground is a copy so redraws never change poImgNormal.
                    this.PictMain.Image = new Bitmap(this.poImgNormal);
                    // Comes after ParseXML, since the key colors come from the parsed skin.
                    this.MakeColorList(this.poKeyManage.ColorList);
                }
                return true;
            }
            catch (Exception exception)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, exception.Message);
                // A null poKeyManage makes DrawPictMainOnDown skip drawing.
                this.poKeyManage = null;
                return false;
            }
        }

        /// <summary>
        /// Handlers are attached at Load, so pictMain ignores the mouse before the form first
        /// loads; pictMain_MouseDown is virtual, so a subclass override is what runs.
        /// </summary>
        private void SkinBaseForm_Load(object sender, EventArgs e)
        {
            this.pictMain.MouseDown += new MouseEventHandler(this.pictMain_MouseDown);
            this.pictMain.MouseUp += new MouseEventHandler(this.pictMain_MouseUp);
            this.pictMain.MouseMove += new MouseEventHandler(this.pictMain_MouseMove);
            this.pictMain.MouseLeave += new EventHandler(this.pictMain_MouseLeave);
        }

        /// <summary>
        /// Shows a hand cursor over key areas of the color image and an arrow over black; points
        /// outside the image leave the cursor unchanged.
        /// </summary>
        private void pictMain_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.poImgColor != null)
                {
                    if ((((e.X >= 0) && (this.poImgColor.Width > e.X)) && (e.Y >= 0)) && (this.poImgColor.Height > e.Y))
                    {
                        // Only the RGB bits are compared and alpha is ignored: 0xFF000000 &
                        // 0xFFFFFF gives 0, the same as black, so any pixel with R=G=B=0 counts as
                        // no key.
                        if ((this.poImgColor.GetPixel(e.X, e.Y).ToArgb() & 0xffffff) == (Color.Black.ToArgb() & 0xffffff))
                        {
                            if (base.Cursor == Cursors.Hand)
                            {
                                base.Cursor = Cursors.Arrow;
                            }
                        }
                        else if (base.Cursor != Cursors.Hand)
                        {
                            base.Cursor = Cursors.Hand;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, exception.ToString());
            }
        }

        private void pictMain_MouseLeave(object sender, EventArgs e)
        {
            if (base.Cursor == Cursors.Hand)
            {
                base.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// On left release, a Button-type key is deselected and redrawn, so it looks pressed only
        /// while held; check boxes and radio buttons keep their state.
        /// </summary>
        private void pictMain_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if ((e.Button == MouseButtons.Left) && (this.poCurrentKey != null))
                {
                    if (this.poCurrentKey.CntrlType == CmdKey.enControlType.Button)
                    {
                        this.poSelectedKeyList.Remove(this.poCurrentKey);
                        this.DrawPictMainOnDown();
                        this.poCurrentKey = null;
                    }
                    this.IsKeySelected = false;
                }
            }
            catch (Exception exception)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, exception.ToString());
            }
        }

        /// <summary>
        /// A left press on a non-black pixel of the color image looks up its key and, when
        /// AddKeyList reports a change, sets IsKeySelected and redraws; exceptions are logged, not
        /// thrown.
        /// </summary>
        protected virtual void pictMain_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if ((e.Button != MouseButtons.Left) || ((this.poImgNormal == null) || (this.poImgColor == null)))
                {
                    return;
                }
                if (((e.X >= 0) && (this.poImgColor.Width > e.X)) && ((e.Y >= 0) && (this.poImgColor.Height > e.Y)))
                {
                    Color pixel = this.poImgColor.GetPixel(e.X, e.Y);
                    int argb = pixel.ToArgb();
                    // Black means no key; the full argb, alpha included, goes to CmdKeyFromRGB.
                    if ((argb & 0xffffff) != (Color.Black.ToArgb() & 0xffffff))
                    {
                        this.poCurrentKey = this.poKeyManage.CmdKeyFromRGB(argb);
                        if ((this.poCurrentKey != null) && this.AddKeyList(this.poCurrentKey))
                        {
                            this.IsKeySelected = true;
                            this.DrawPictMainOnDown();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, exception.ToString());
            }
        }
    }
}
