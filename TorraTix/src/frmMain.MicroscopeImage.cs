/*
 * Builds the microscope diagram on the main form and places the lamp indicator panels over it.
 * DrawMicroscopeImageForBackground looks up bitmaps for the main body, the DIA path and two FL
 * paths in the LightPath tables. It merges them onto a new canvas, keeping the brighter pixel
 * wherever they overlap, and paints the result into the form's BackgroundImage at pnlMicroscope's
 * position. It also stores a copy and moves pnlLightPath. SetDiaAndEpiButton hides the light
 * panels, then shows and places them using per-setting offsets added to pnlMicroscope and the
 * pctDIASetting/pctFL1Setting/pctFL2Setting offsets. On Ci_E and Ci_Lplus, no DIA image is drawn
 * and the FL2 indicators are skipped.
 */
using System.Windows.Forms;
using System.Drawing;

namespace TorraTix
{
    /// <summary>
    /// メイン画面のフォーム
    /// </summary>
    /// <remarks>
    /// </remarks>
    public partial class frmMain : Form
    {
        /// <summary>
        /// Hides all three light panels first, so any path without a lamp leaves its panel hidden.
        /// The rest of the method only shows panels; skinEPILamp is set visible here but never
        /// hidden.
        /// </summary>
        private void SetDiaAndEpiButton(Wrapper.LightPath.enMicFLSetting micFL1Setting, Wrapper.LightPath.enMicFLSetting micFL2Setting, Wrapper.LightPath.enMicDIASetting micDIASetting)
        {
            // トランスバート光路
            this.pnlDIALampLight.Visible = false;
            this.pnlEPILampLight.Visible  = false;
            this.pnlManualLight.Visible = false;
            // A None DIA setting skips DIA placement, leaving pnlDIALampLight hidden.
            if (micDIASetting != Wrapper.LightPath.enMicDIASetting.None)
            {
                // Starts at (-1,-1), so a setting outside the four cases places the panel one
                // pixel up and left of the DIA sub-image origin.
                Point point = new Point(-1, -1);
                switch (micDIASetting)
                {
                    case Wrapper.LightPath.enMicDIASetting.Lamp:
                        point.X = 24;
                        point.Y = 43;
                        break;

                    case Wrapper.LightPath.enMicDIASetting.ND_Lamp:
                        point.X = 49;
                        point.Y = 53;
                        break;

                    case Wrapper.LightPath.enMicDIASetting.Shutter_Lamp:
                        point.X = 79;
                        point.Y = 47;
                        break;

                    case Wrapper.LightPath.enMicDIASetting.ND_Shutter_Lamp:
                        point.X = 107;
                        point.Y = 50;
                        break;

                }

                // Turns the offset inside the DIA sub-image into form coordinates, e.g.
                // pnlMicroscope.Left 10 + pctDIASetting.Left 200 + Lamp X 24 gives panel X 234.
                int intMicroLeft = this.pnlMicroscope.Left + pctDIASetting.Left;
                int intMicroTop = this.pnlMicroscope.Top + pctDIASetting.Top;

                this.pnlDIALampLight.Visible = true;
                this.pnlDIALampLight.Location = new Point(point.X + intMicroLeft, point.Y + intMicroTop);
                // On Ci_E and Ci_Lplus the panel is moved a further 100 pixels left after the
                // normal placement.
                if (Wrapper.SystemSetting.Instance.GetMicroscopeType() ==  Wrapper.SystemSetting.MicroscopeType.Ci_E
                    || Wrapper.SystemSetting.Instance.GetMicroscopeType() == Wrapper.SystemSetting.MicroscopeType.Ci_Lplus)
                {
                    this.pnlDIALampLight.Location = new Point(this.pnlDIALampLight.Location.X - 100, this.pnlDIALampLight.Location.Y);
                }
            }

            // エピ光路
            if ((micFL1Setting & Wrapper.LightPath.enMicFLSetting.Lamp) != 0 
                || (micFL1Setting & Wrapper.LightPath.enMicFLSetting.Intensilight) != 0)
            {
                // The outer test reads the setting as bit flags, while the switch matches exact
                // values; each Lamp variant shares its offset with the matching Intensilight
                // variant, and FL1 rows use Y 58.
                Point point = new Point(-1, -1);
                switch (micFL1Setting)
                {
                    case Wrapper.LightPath.enMicFLSetting.Lamp:
                    case Wrapper.LightPath.enMicFLSetting.Intensilight:
                        point.X = 26;
                        point.Y = 58;
                        break;

                    case Wrapper.LightPath.enMicFLSetting.Shutter_Lamp:
                    case Wrapper.LightPath.enMicFLSetting.Shutter_Intensilight:
                        point.X = 75;
                        point.Y = 58;
                        break;

                    case Wrapper.LightPath.enMicFLSetting.EX_Lamp:
                    case Wrapper.LightPath.enMicFLSetting.EX_Intensilight:
                        point.X = 71;
                        point.Y = 58;
                        break;

                    case Wrapper.LightPath.enMicFLSetting.EX_Shutter_Lamp:
                    case Wrapper.LightPath.enMicFLSetting.EX_Shutter_Intensilight:
                        point.X = 122;
                        point.Y = 58;
                        break;


                }

                int intMicroLeft = this.pnlMicroscope.Left + pctFL1Setting.Left;
                int intMicroTop = this.pnlMicroscope.Top + pctFL1Setting.Top;

                // The Lamp and Intensilight bits are tested separately, so a value carrying both
                // bits would update both the EPI panel and skinIntensilightLamp.
                if ((micFL1Setting & Wrapper.LightPath.enMicFLSetting.Lamp) != 0)
                {
                    this.pnlEPILampLight.Visible = true;
                    this.skinEPILamp.Visible = true;

                    this.pnlEPILampLight.Location = new Point(point.X + intMicroLeft, point.Y + intMicroTop);
                }

                if ((micFL1Setting & Wrapper.LightPath.enMicFLSetting.Intensilight) != 0)
                {
                    this.skinIntensilightLamp.Location = new Point(point.X + intMicroLeft, point.Y + intMicroTop);
                    // When the Intensilight device is not mounted, pnlManualLight is shown in
                    // addition to moving skinIntensilightLamp.
                    if (!Wrapper.Intensilight.Instance.IsMounted)
                    {
                        this.pnlManualLight.Visible = true;
                    }
                }
            }

            // Ci_E returns here, so only the DIA and FL1 indicators are set for it.
            if (Wrapper.SystemSetting.Instance.GetMicroscopeType() == Wrapper.SystemSetting.MicroscopeType.Ci_E)
            {
                return;
            }

            // Ci_Lplus also stops before FL2, matching the FL2-free handling in
            // DrawMicroscopeImageForBackground for these types.
            if (Wrapper.SystemSetting.Instance.GetMicroscopeType() == Wrapper.SystemSetting.MicroscopeType.Ci_Lplus)
            {
                return;
            }

            // FL2 runs after FL1 and drives the same panels, so when both carry the Lamp bit,
            // FL2's position replaces FL1's; FL2 rows use Y 64.
            if ((micFL2Setting & Wrapper.LightPath.enMicFLSetting.Lamp) != 0
                || (micFL2Setting & Wrapper.LightPath.enMicFLSetting.Intensilight) != 0)
            {
                Point point = new Point(-1, -1);
                switch (micFL2Setting)
                {
                    case Wrapper.LightPath.enMicFLSetting.Lamp:
                    case Wrapper.LightPath.enMicFLSetting.Intensilight:
                        point.X = 26;
                        point.Y = 64;
                        break;

                    case Wrapper.LightPath.enMicFLSetting.Shutter_Lamp:
                    case Wrapper.LightPath.enMicFLSetting.Shutter_Intensilight:
                        point.X = 75;
                        point.Y = 64;
                        break;

                    case Wrapper.LightPath.enMicFLSetting.EX_Lamp:
                    case Wrapper.LightPath.enMicFLSetting.EX_Intensilight:
                        point.X = 71;
                        point.Y = 64;
                        break;

                    case Wrapper.LightPath.enMicFLSetting.EX_Shutter_Lamp:
                    case Wrapper.LightPath.enMicFLSetting.EX_Shutter_Intensilight:
                        point.X = 122;
                        point.Y = 64;
                        break;


                }

                int intMicroLeft = this.pnlMicroscope.Left + pctFL2Setting.Left;
                int intMicroTop = this.pnlMicroscope.Top + pctFL2Setting.Top;

                if ((micFL2Setting & Wrapper.LightPath.enMicFLSetting.Lamp) != 0)
                {
                    this.pnlEPILampLight.Visible = true;
                    this.skinEPILamp.Visible = true;
                    this.pnlEPILampLight.Location = new Point(point.X + intMicroLeft, point.Y + intMicroTop);
                }

                if ((micFL2Setting & Wrapper.LightPath.enMicFLSetting.Intensilight) != 0)
                {
                    this.skinIntensilightLamp.Location = new Point(point.X + intMicroLeft, point.Y + intMicroTop);
                    if (!Wrapper.Intensilight.Instance.IsMounted)
                    {
                        this.pnlManualLight.Visible = true;
                    }
                }
            }
        }
        /// <summary>
        /// 顕微鏡のイメージをピクチャボックスに描く
        /// </summary>
        private void DrawMicroscopeImageForBackground(Wrapper.LightPath.enMicMainSetting micMainSetting, Wrapper.LightPath.enMicFLSetting micFL1Setting, Wrapper.LightPath.enMicFLSetting micFL2Setting, Wrapper.LightPath.enMicDIASetting micDIASetting)
        {
            // Picks the main-body bitmap; the key depends on microscope type and, for other types,
            // on the Hanenoke state.
            Bitmap microMain = null;

            if (Wrapper.SystemSetting.Instance.GetMicroscopeType() == Wrapper.SystemSetting.MicroscopeType.Ci_Lplus)
            {
                // Ci_Lplus uses its own table keyed by the setting unchanged, without the Hanenoke
                // bits.
                microMain = Wrapper.LightPath.micMainSettingDictForCiLplus[micMainSetting];
            }
            else
            {
                // With a Hanenoke mounted, the key gains HanenokeOut when skinHanenoke is checked
                // or HanenokeIn otherwise, so the table must hold entries for these combined
                // values.
                if (Wrapper.Condenser.Instance.HanenenokeIsMounted)
                {
                    if (this.skinHanenoke.Checked)
                    {
                        micMainSetting |= Wrapper.LightPath.enMicMainSetting.HanenokeOut;
                    }
                    else
                    {
                        micMainSetting |= Wrapper.LightPath.enMicMainSetting.HanenokeIn;
                    }
                }
                microMain = Wrapper.LightPath.micMainSettingDict[micMainSetting];
            }
            // Both FL paths use the same table; a null entry means nothing is drawn for that path.
            Bitmap microFL1 = Wrapper.LightPath.micFLSettingDict[micFL1Setting];
            Bitmap microFL2 = Wrapper.LightPath.micFLSettingDict[micFL2Setting];
            Bitmap microDIA = Wrapper.LightPath.micDIASettingDict[micDIASetting];

            if (Wrapper.SystemSetting.Instance.GetMicroscopeType() == Wrapper.SystemSetting.MicroscopeType.Ci_E
                ||  Wrapper.SystemSetting.Instance.GetMicroscopeType() == Wrapper.SystemSetting.MicroscopeType.Ci_Lplus)
            {
                // Ci_E and Ci_Lplus never draw a DIA sub-image, whatever micDIASetting is.
                microDIA = null;
            }

            // A fresh canvas the size of pctMicroscope is made on every call, as the existing
            // comment requires.
            Bitmap bitmap = new Bitmap(this.pctMicroscope.Width, this.pctMicroscope.Height);

            // 前のイメージ利用は禁止. 余計な線がでます.
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                SolidBrush sb = new SolidBrush(Common.Const.BACKGROUND_COLOR);
                g.FillRectangle(sb, new Rectangle(0, 0, bitmap.Width, bitmap.Height));

		        if (microMain != null)
		        {
                
                    // MakeTransparent changes the bitmap obtained from the lookup table itself,
                    // not a copy made here.
                    microMain.MakeTransparent(Common.Const.BACKGROUND_COLOR);

                    int startLeft = 0;
                    int startTop = 0;
                    // Brighter-wins merge: a canvas pixel is replaced only when the source pixel's
                    // HSL lightness is higher. For example, a background of lightness 0 is
                    // replaced by gray 128,128,128 (about 0.5), but a white pixel stays. Layers
                    // therefore never darken what is already drawn, and on equal lightness the
                    // earlier layer is kept.
                    for (int i = 0; i < microMain.Height; i++)
                    {
                        for (int j = 0; j < microMain.Width; j++)
                        {
                            Color c1 = bitmap.GetPixel(startLeft + j, startTop + i );
                            Color c2 = microMain.GetPixel(j, i);
                            if (c1.GetBrightness() < c2.GetBrightness())
                            {
                                bitmap.SetPixel(startLeft + j, startTop + i, c2);
                            }
                        }
                    }

                }

		        if (microDIA != null)
		        {
                    // The DIA image goes at pctDIASetting's position, treated as canvas
                    // coordinates. The whole sub-image must fit inside the canvas, or GetPixel
                    // throws ArgumentOutOfRangeException.
                    int startLeft = this.pctDIASetting.Left;
                    int startTop = this.pctDIASetting.Top;
                    for (int i=0; i< microDIA.Height; i++)
                    {
                        for (int j=0; j< microDIA.Width; j++)
                        {
                            Color c1 = bitmap.GetPixel(startLeft + j, startTop + i );
                            Color c2 = microDIA.GetPixel(j, i);
                            if (c1.GetBrightness() < c2.GetBrightness())
                            {
                                bitmap.SetPixel(startLeft + j, startTop + i, c2);
                            }
                        }
                    }

                }

		        if (microFL1 != null)
		        {
                    // FL1 is placed at pctFL1Setting's position, using the same bounds rule as
                    // DIA.
                    int startLeft = this.pctFL1Setting.Left;
                    int startTop = this.pctFL1Setting.Top;
                    for (int i=0; i< microFL1.Height; i++)
                    {
                        for (int j=0; j< microFL1.Width; j++)
                        {
                            Color c1 = bitmap.GetPixel(startLeft + j, startTop + i );
                            Color c2 = microFL1.GetPixel(j, i);
                            if (c1.GetBrightness() < c2.GetBrightness())
                            {
                                bitmap.SetPixel(startLeft + j, startTop + i, c2);
                            }
                        }
                    }

                }

		        if (microFL2 != null)
		        {
                    // FL2 is placed at pctFL2Setting's position. Because brighter pixels win, the
                    // drawing order of the layers only matters for ties.
                    int startLeft = this.pctFL2Setting.Left;
                    int startTop = this.pctFL2Setting.Top;
                    for (int i=0; i< microFL2.Height; i++)
                    {
                        for (int j=0; j< microFL2.Width; j++)
                        {
                            Color c1 = bitmap.GetPixel(startLeft + j, startTop + i );
                            Color c2 = microFL2.GetPixel(j, i);
                            if (c1.GetBrightness() < c2.GetBrightness())
                            {
                                bitmap.SetPixel(startLeft + j, startTop + i, c2);
                            }
                        }
                    }

                }
            }
            // Draws into the form's existing BackgroundImage, which must already be set.
            using(Graphics g2 = Graphics.FromImage(this.BackgroundImage))
            {
                // 背景を一旦黒にしないと重ねて表示するから標本穴だけが黒く残ってしまう.
                SolidBrush sb = new SolidBrush(this.BackColor);
                g2.FillRectangle(sb, 0, 0, this.BackgroundImage.Width, this.BackgroundImage.Height);
                sb.Dispose();

                // ポケットの位置
                int x = pnlMicroscope.Location.X;
                // The composite goes at pnlMicroscope's location at its own canvas size, matching
                // the panel-relative offsets used by SetDiaAndEpiButton.
                int y = pnlMicroscope.Location.Y;
                int w = bitmap.Width;
                int h = bitmap.Height;

                g2.DrawImage(bitmap, x, y, w, h);
                // m_MicroscopeImage gets a separate copy of the composite; the local canvas is not
                // kept.
                m_MicroscopeImage = new Bitmap(bitmap);
            }

            // ライトパスの位置調整
            int lc_TopLocation = 0;
            // Reads the current LightPath.Instance.MicMainSetting, not the parameter. None moves
            // the panel 66 below lightPathLocation.Y, OneStep moves it by
            // LIGHTPATH_CONTROL_LOCATION_OFFSET, and every other value uses the base Y.
            if (Wrapper.LightPath.Instance.MicMainSetting == Wrapper.LightPath.enMicMainSetting.None)
            {
                lc_TopLocation = lightPathLocation.Y + 66;
            }
            else if (Wrapper.LightPath.Instance.MicMainSetting == Wrapper.LightPath.enMicMainSetting.OneStep)
            {
                lc_TopLocation = lightPathLocation.Y + LIGHTPATH_CONTROL_LOCATION_OFFSET;
            }
            else
            {
                lc_TopLocation = lightPathLocation.Y;
            }

            // Location is reassigned only when the Y differs; X is always kept.
            if (pnlLightPath.Location.Y != lc_TopLocation)
            {
                pnlLightPath.Location = new Point(pnlLightPath.Location.X, lc_TopLocation);
            }
        }
    }
}
