/*
 * Repaints the main picture when a key is pressed: it copies the normal image, then builds a
 * colour remap over the skin palette. The key-colour image is recoloured through that remap and
 * laid over the copy. Finally, the colours of the selected keys are made transparent in the
 * result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace TorraTix
{
    public class frmErgoSwitchBase : frmChildBase
    {
        private IContainer components;

        /// <summary>
        /// Keys are by key index. Painting only checks whether an index is present; a present index
        /// makes that key's region be tinted with EditedColor.
        /// </summary>
        protected Dictionary<int, bool> EditedFlags = new Dictionary<int, bool>();

        public frmErgoSwitchBase()
        {
            InitializeComponent();
        }

        protected override void DrawPictMainOnDown()
        {
            // Without a key manager no palette colour can be matched to a key, so the picture is
            // left as it is.
            if (poKeyManage == null) return;

            // There is one remap entry per palette colour. A selected key's entry stays a default
            // ColorMap, so its colour keeps its own value in the key layer.
            var NewMap = new ColorMap[frmSkinBase.poColorList.Count];
            var mapIndex = 0;

            PictMain.Image = new Bitmap(poImgNormal);

            foreach (var paletteColor in frmSkinBase.poColorList)
            {
                var map = new ColorMap();

                if (!poSelectedKeyList.Contains(poKeyManage.CmdKeyFromRGB(paletteColor.ToArgb())))
                {
                    var k = poKeyManage.CmdKeyFromRGB(paletteColor.ToArgb());

                    if (k != null && EditedFlags.ContainsKey(k.Index))
                    {
                        // Alpha is forced to 255 so the entry matches the opaque pixels of the
                        // colour image.
                        map.OldColor = Color.FromArgb(255, paletteColor.R, paletteColor.G, paletteColor.B);
                        map.NewColor = poKeyManage.EditedColor;
                    }
                    else
                    {
                        map.OldColor = Color.FromArgb(255, paletteColor.R, paletteColor.G, paletteColor.B);
                        // Black is made transparent at the overlay below, so this key's region
                        // shows the normal image.
                        map.NewColor = Color.Black;
                    }
                }

                NewMap[mapIndex++] = map;
            }

            var imgAtt = new ImageAttributes();
            imgAtt.SetRemapTable(NewMap);

            var keyLayer = new Bitmap(poImgColor.Width, poImgColor.Height);

            using (var g = Graphics.FromImage(keyLayer))
            {
                // Black areas of the colour image are made transparent so only key regions are
                // drawn into keyLayer.
                var colorCopy = new Bitmap(poImgColor);
                colorCopy.MakeTransparent(Color.Black);
                g.DrawImage(colorCopy, new Rectangle(0, 0, poImgColor.Width, poImgColor.Height), 0, 0, poImgColor.Width, poImgColor.Height, GraphicsUnit.Pixel, imgAtt);
                colorCopy.Dispose();
            }

            using (var g = Graphics.FromImage(PictMain.Image))
            {
                // Only the edited tints and the selected keys' own colours survive onto the main
                // image.
                keyLayer.MakeTransparent(Color.Black);
                g.DrawImage(keyLayer, 0, 0, keyLayer.Width, keyLayer.Height);


                // The selected keys' colours are removed after the overlay, leaving those regions
                // transparent.
                foreach (var v in poSelectedKeyList)
                {
                    var selectedKeyColor = Color.FromArgb(v.IntRGB);

                    ((Bitmap)PictMain.Image).MakeTransparent(selectedKeyColor);
                }

                PictMain.Refresh();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing
                && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmErgoSwitchBase));
            ((ISupportInitialize)this.pictMain).BeginInit();
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(366, 266);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmErgoSwitchBase";
            this.Text = "frmErgoSwitchBase";
            ((ISupportInitialize)this.pictMain).EndInit();
            this.ResumeLayout(false);
        }
    }
}
