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

        protected Dictionary<int, bool> EditedFlags = new Dictionary<int, bool>();

        public frmErgoSwitchBase()
        {
            InitializeComponent();
        }

        protected override void DrawPictMainOnDown()
        {
            if (poKeyManage == null) return;

            // One map entry per palette colour; entries for selected keys keep default colours,
            // which GDI+ remap treats as no-op mappings.
            var NewMap = new ColorMap[frmSkinBase.poColorList.Count];
            var Count0 = 0;

            PictMain.Image = new Bitmap(poImgNormal);

            foreach (var v1 in frmSkinBase.poColorList)
            {
                var map = new ColorMap();

                if (!poSelectedKeyList.Contains(poKeyManage.CmdKeyFromRGB(v1.ToArgb())))
                {
                    var k = poKeyManage.CmdKeyFromRGB(v1.ToArgb());

                    if (k != null && EditedFlags.ContainsKey(k.Index))
                    {
                        // Source alpha is forced to 255 so the remap matches opaque pixels in the
                        // colour image whatever alpha the palette entry carries.
                        map.OldColor = Color.FromArgb(255, v1.R, v1.G, v1.B);
                        map.NewColor = poKeyManage.EditedColor;
                    }
                    else
                    {
                        map.OldColor = Color.FromArgb(255, v1.R, v1.G, v1.B);
                        map.NewColor = Color.Black;
                    }
                }

                NewMap[Count0++] = map;
            }

            var imgAtt = new ImageAttributes();
            imgAtt.SetRemapTable(NewMap);

            var Temp = new Bitmap(poImgColor.Width, poImgColor.Height);

            using (var g = Graphics.FromImage(Temp))
            {
                // Black areas of the colour image are made transparent so only key regions are
                // drawn into Temp.
                var colorCopy = new Bitmap(poImgColor);
                colorCopy.MakeTransparent(Color.Black);
                g.DrawImage(colorCopy, new Rectangle(0, 0, poImgColor.Width, poImgColor.Height), 0, 0, poImgColor.Width, poImgColor.Height, GraphicsUnit.Pixel, imgAtt);
                colorCopy.Dispose();
            }

            using (var g = Graphics.FromImage(PictMain.Image))
            {
                // Keys remapped to black become transparent here, so unedited, unselected keys let
                // the normal image show through.
                Temp.MakeTransparent(Color.Black);
                g.DrawImage(Temp, 0, 0, Temp.Width, Temp.Height);


                // Each selected key's own colour is cleared from the composite, exposing the key
                // area beneath.
                foreach (var v in poSelectedKeyList)
                {
                    var v1 = Color.FromArgb(v.IntRGB);

                    ((Bitmap)PictMain.Image).MakeTransparent(v1);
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
