/*
 * Implements a two-arrow spin control whose arrows are recolorable bitmaps in two PictureBoxes. A
 * left press on a pixel of the arrow color steps Value by ChangeValue, and a timer keeps stepping
 * while the button stays pressed. Pressed and at-limit states are shown by recoloring arrow pixels
 * between ArrowColor and the limit color with ReplaseColor. CheckLimit runs after every step: it
 * disables a button whose limit Value has reached and re-enables it once Value moves back inside.
 * Subscribers get ValueChanged and MouseChanged notifications whose property names tell a click
 * step from a timer step, and a press from a release.
 */
using System;


using System.ComponentModel;

using System.Drawing;

using System.Drawing.Imaging;


using System.Threading;

using System.Windows.Forms;



namespace MisaRo

{
  public partial class SpinButton : UserControl

  {

    /// <summary>

    /// Imageリソースの値

    /// </summary>

    private Image poBtnImage;

    /// <summary>
    /// True from a press that stepped the value until MouseUp or HoldRelease undoes it; while set,
    /// the pressed button is drawn in the limit color and the repeat timer may be running.
    /// </summary>
    private bool DoReplace = false;

    /// <summary>矢印ボタンの向き</summary>

    private Orientation poOrientation = Orientation.Vertical;

    /// <summary>Spinボタン通常時の矢印色</summary>

    private Color poArrowColor = Color.Yellow;

    /// <summary>値限界時の矢印色</summary>

    private Color poLimitColor = Color.DimGray;

    /// <summary>補色算出用のマスク値</summary>

    private int piReverseValue = 0xffffff;

    /// <summary>値の最大値</summary>

    private double pdMaximum = 10;

    /// <summary>値の最小値</summary>

    private double pdMinimum = 0;

    /// <summary>変化値</summary>

    private double pdValue = 0;

    /// <summary>値増加方向フラグ</summary>

    private bool pbIsIncreaseValue = false;

    /// <summary>値の増減値</summary>

    private double pdChangeValue = 1.0;

    /// <summary>使用可能状態</summary>

    private bool pbEnable = true;

    /// <summary>フォーカス指定</summary>

    private bool pCausesValidation = false;



    /// <summary>検証用にフォーカスを発生させる</summary>

    [Category("フォーカス")]

    [Description("検証用にフォーカスを発生させます")]

    [DefaultValue(false)]

    public bool causesValidation

    {

      get { return pCausesValidation; }

      set { pCausesValidation = value; }

    }



    /// <summary>値の変化イベント</summary>

    private PropertyChangedEventHandler poValueChangedEventHander = null;

    /// <summary>マウスイベントイベント</summary>

    private PropertyChangedEventHandler poMouseEventhandler = null;



    /// <summary>値の最大値を設定する</summary>

    [Category("表示")]

    [Description("値増加の最大値を設定します")]

    [DefaultValue(10)]

    public double Maximum

    {

      get { return pdMaximum; }

      set { pdMaximum = value; }

    }



    /// <summary>値の最小値を設定する</summary>

    [Category("表示")]

    [Description("値減少の最小値を設定します")]

    [DefaultValue(0)]

    public double Minimum

    {

      get { return pdMinimum; }

      set { pdMinimum = value; }

    }



    /// <summary>変化値を設定する</summary>

    [Category("表示")]

    [Description("現在の値を取得または設定します")]

    [DefaultValue(0)]

    public double Value

    {

      get { return pdValue; }

      set

      {

        pdValue = value;



        // Value is stored without clamping; the limit check only disables buttons. E.g. Maximum
        // 10, ChangeValue 3 and Value 9 plus one click gives 12, and the up button is disabled
        // because 10 <= 12. While disabled, no check runs here; enabling again calls CheckLimit.
        if (this.Enabled)

          CheckLimit(true);

      }

    }



    /// <summary>値の増減値を設定する</summary>

    [Category("表示")]

    [Description("ユーザが操作したときの増減値を設定します")]

    [DefaultValue(1)]

    public double ChangeValue

    {

      get { return pdChangeValue; }

      set { pdChangeValue = value; }

    }



    /// <summary>ボタンの向きを設定する</summary>

    [Category("表示")]

    [Description("コントロールの向きを設定します")]

    public Orientation Orientation

    {

      get { return poOrientation; }

      set

      {

        poOrientation = value;

        // Width and Height are swapped on each assignment, even when the orientation is unchanged,
        // so assigning the same orientation twice returns the control to its former shape.
        int temp = this.Width;

        this.Width = this.Height;

        this.Height = temp;



        // poBtnImage is assigned only in the ArrowColor setter, so the arrows are re-docked and
        // re-rotated only after ArrowColor has been set at least once; before that only the size
        // changes.
        if (poBtnImage != null)

        {

          if (poOrientation == Orientation.Vertical)

          {

            pctUpBtn.Dock = DockStyle.Top;

            pctDownBtn.Dock = DockStyle.Bottom;



            // 上下方向のボタン画像を設定

            pctUpBtn.Image.Dispose();

            // poBtnImage holds the up-pointing arrow; each button gets its own clone, so
            // RotateFlip and later in-place recoloring affect neither the stored image nor the
            // other button.
            pctUpBtn.Image = poBtnImage.Clone() as Image;



            pctDownBtn.Image.Dispose();

            pctDownBtn.Image = poBtnImage.Clone() as Image;

            // Rotating 180 degrees turns the up arrow into the down arrow.
            pctDownBtn.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);

          }

          else

          {

            // Horizontally the increasing button sits on the right and the decreasing one on the
            // left.
            pctUpBtn.Dock = DockStyle.Right;

            pctDownBtn.Dock = DockStyle.Left;



            // 左右方向のボタン画像を設定

            pctUpBtn.Image.Dispose();

            pctUpBtn.Image = poBtnImage.Clone() as Image;

            // Rotating 90 degrees clockwise makes the up arrow point right.
            pctUpBtn.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);



            pctDownBtn.Image.Dispose();

            pctDownBtn.Image = poBtnImage.Clone() as Image;

            // Rotating 90 degrees and then mirroring horizontally makes the arrow point left.
            pctDownBtn.Image.RotateFlip(RotateFlipType.Rotate90FlipX);

          }



          this.Refresh();

        }

      }

    }



    /// <summary>ボタンの矢印の色を設定する</summary>

    [Category("表示")]

    [Description("矢印ボタンの色を設定します")]

    public Color ArrowColor

    {

      get { return poArrowColor; }

      set

      {

        // 上下ボタンが制限値に到達した時の色を矢印色の補色に設定

        Color loOldLimitColor = poLimitColor;
        // piReverseValue covers the red, green and blue bits, so XOR gives the RGB complement with
        // alpha kept: Yellow 0xFFFFFF00 becomes 0xFF0000FF, blue. Both old colors are then
        // remapped in one pass per button.
        poLimitColor = Color.FromArgb(value.ToArgb() ^ piReverseValue);

        // 上ボタンの色を変更

        ReplaseColor(pctUpBtn, poArrowColor, value, loOldLimitColor, poLimitColor);

        // 下ボタンの色を変更

        ReplaseColor(pctDownBtn, poArrowColor, value, loOldLimitColor, poLimitColor);



        pctUpBtn.Refresh();

        pctDownBtn.Refresh();



        // ImageResの矢印色を保持

        poBtnImage = pctUpBtn.Image.Clone() as Image;



        // Assigned last because the remaps above use poArrowColor as the color to find; the mouse
        // handlers' hit tests compare against this new value from now on.
        poArrowColor = value;

      }

    }



    /// <summary>イベントを使用を設定する</summary>

    public new bool Enabled

    {

      get { return pbEnable; }

      set

      {

        pbEnable = value;

        // This property hides base.Enabled, so the shadow field and the base flag are kept in
        // step; code inside the control that reads this.Enabled sees pbEnable.
        base.Enabled = pbEnable;



        // Enabling re-runs the full limit check, so a button not at its limit is re-enabled and
        // recolored, while a button at its limit stays limit-colored. E.g. with Minimum 0, Maximum
        // 10 and Value 10, only the down button comes back.
        if (pbEnable)

          CheckLimit(true);

        else

        {

          // Disabling greys both arrows by recoloring arrow pixels to the limit color; the
          // PictureBoxes are disabled too, so they stop receiving mouse input.
          pctUpBtn.Enabled = pbEnable;

          pctDownBtn.Enabled = pbEnable;



          // ボタンに対してCAPの指定がない場合、違和感があるので

          // ボタンを無効状態に設定

          ReplaseColor(pctDownBtn, this.ArrowColor, poLimitColor);

          ReplaseColor(pctUpBtn, this.ArrowColor, poLimitColor);

          pctUpBtn.Refresh();

          pctDownBtn.Refresh();

        }

      }

    }



    /// <summary>矢印ボタン長押し時のタイマーの間隔を設定する</summary>

    [Category("動作")]

    [Description("タイマーの間隔を設定します")]

    public int TimerInterval

    {

      // The same interval is the delay before the first repeat and the gap between repeats; the
      // designer sets 500 ms.
      get { return this.timer1.Interval; }

      set { this.timer1.Interval = value; }

    }



    /// <summary>マウスのイベントを追加</summary>

    public event PropertyChangedEventHandler MouseChanged

    {

      add { poMouseEventhandler += value; }

      remove { poMouseEventhandler -= value; }

    }



    /// <summary>マウスのイベント処理</summary>

    /// <param name="e">イベント引数</param>

    private void NotifyMouseChanged(PropertyChangedEventArgs e)

    {

      if (poMouseEventhandler != null)

        poMouseEventhandler(this, e);

    }



    /// <summary>値の変化のイベントを追加</summary>

    public event PropertyChangedEventHandler ValueChanged

    {

      add { poValueChangedEventHander += value; }

      remove { poValueChangedEventHander -= value; }

    }



    /// <summary>値の変化のイベント処理</summary>

    /// <param name="e">イベント引数</param>

    private void NotifyPropertyChanged(PropertyChangedEventArgs e)

    {

      if (poValueChangedEventHander != null)

        poValueChangedEventHander(this, e);

    }



    public SpinButton()

    {

      InitializeComponent();



      Image temp = pctUpBtn.Image;



      // Each resource image is copied into a new Bitmap with black made transparent, then cloned
      // for the PictureBox, giving ReplaseColor a non-indexed bitmap that Graphics.FromImage can
      // draw on.
      MakeTransparent(ref temp);

      pctUpBtn.Image = temp.Clone() as Image;



      temp = pctDownBtn.Image;

      MakeTransparent(ref temp);

      pctDownBtn.Image = temp.Clone() as Image;



      // Both buttons share the same handlers, which tell up from down by comparing sender with
      // pctUpBtn and pctDownBtn.
      this.pctUpBtn.MouseDown += new MouseEventHandler(this.PictureBox_MouseDown);

      this.pctUpBtn.MouseUp += new MouseEventHandler(this.PictureBox_MouseUp);

      this.pctUpBtn.MouseMove += new MouseEventHandler(this.PictureBox_MouseMove);

      this.pctUpBtn.MouseLeave += new EventHandler(this.PicutreBox_MouseLeave);



      this.pctDownBtn.MouseDown += new MouseEventHandler(this.PictureBox_MouseDown);

      this.pctDownBtn.MouseUp += new MouseEventHandler(this.PictureBox_MouseUp);

      this.pctDownBtn.MouseMove += new MouseEventHandler(this.PictureBox_MouseMove);

      this.pctDownBtn.MouseLeave += new EventHandler(this.PicutreBox_MouseLeave);

    }



    /// <summary>コントロールロード時の処理（初期化処理）</summary>

    /// <param name="sender">イベント送信元</param>

    /// <param name="e">イベント引数</param>

    private void SpinButton_Load(object sender, EventArgs e)

    {

      // With the defaults, Value 0 equals Minimum 0, so the down arrow starts disabled.
      if (this.Enabled)

        CheckLimit(true);

    }



    /// <summary>カーソルをボタン上において場合の処理</summary>

    /// <param name="sender">イベント送信元</param>

    /// <param name="e">イベント引数</param>

    private void PictureBox_MouseMove(object sender, MouseEventArgs e)

    {

      // Shows the hand cursor only over pixels exactly equal to the arrow color, so the
      // transparent background and limit-colored arrows keep the normal cursor; any exception here
      // is swallowed.
      try

      {

        PictureBox picturebox = (sender as PictureBox);

        if (picturebox == null || picturebox.Image == null)

          return;

        // SizeMode is left at its default, so the image is drawn unscaled at the top-left and
        // mouse coordinates index the bitmap directly; points outside it are ignored.
        if (e.X < 0 || picturebox.Image.Width <= e.X || e.Y < 0 || picturebox.Image.Height <= e.Y)

          return;



        Bitmap b = new Bitmap(picturebox.Image);

        Color c = b.GetPixel(e.X, e.Y);

        if (c.ToArgb() == this.ArrowColor.ToArgb())

          this.Cursor = Cursors.Hand;

        else

          this.Cursor = Cursors.Arrow;

      }

      catch (System.Exception) { }

    }



    /// <summary>カーソルがコントロールから外れた場合

    /// userControlにCursorの設定を指定していないのでpicturebox外に出たらカーソルを標準に戻す

    /// </summary>

    /// <param name="sender">イベント送信元</param>

    /// <param name="e">イベント引数</param>

    private void PicutreBox_MouseLeave(object sender, EventArgs e)

    {

      // Cursor is set on the UserControl and inherited by the PictureBoxes, so leaving a button
      // must reset it.
      if (this.Cursor == Cursors.Hand)

        this.Cursor = Cursors.Arrow;

    }



    /// <summary>ボタンを押した時の処理</summary>

    /// <param name="sender">イベント送信元</param>

    /// <param name="e">イベント引数</param>

    private void PictureBox_MouseDown(object sender, MouseEventArgs e)

    {

      if (e.Button != MouseButtons.Left)

        return;



      // With causesValidation set, the click first takes focus, letting the previously focused
      // control validate; if focus can't be taken, the press is ignored.
      if (causesValidation == true && this.Focus() == false)

        return;



      PictureBox picturebox = (sender as PictureBox);

      if (picturebox == null || picturebox.Image == null)

        return;

      if (e.X < 0 || picturebox.Image.Width <= e.X || e.Y < 0 || picturebox.Image.Height <= e.Y)

        return;



      using (Bitmap b = new Bitmap(picturebox.Image))

      {

        Color c = b.GetPixel(e.X, e.Y);

        // Only a press on an arrow pixel counts; a click on the transparent area or on a
        // limit-colored arrow is ignored.
        if (c.ToArgb() == this.poArrowColor.ToArgb())

        {

          // The pressed arrow turns the limit color as press feedback until MouseUp or HoldRelease
          // restores it.
          ReplaseColor(picturebox, c, this.poLimitColor);



          double ld = 0;

          if (picturebox == this.pctUpBtn)

          {

            ld += this.ChangeValue;

            // pbIsIncreaseValue tells timer1_Tick which way to keep stepping.
            pbIsIncreaseValue = true;

          }

          else if (picturebox == this.pctDownBtn)

          {

            ld -= this.ChangeValue;

            pbIsIncreaseValue = false;

          }



          // The Value setter already runs CheckLimit(true), so reaching a limit here disables the
          // pressed button before the timer is started.
          this.Value += ld;

          // Click steps report the property name "Value" and timer steps "Value2", so subscribers
          // can tell them apart.
          NotifyPropertyChanged(new PropertyChangedEventArgs("Value"));



          NotifyMouseChanged(new PropertyChangedEventArgs("Mouse_Down"));



          // A press that reaches a limit doesn't start repeating: Maximum 10, Value 9 and
          // ChangeValue 1 give 10, the up button is disabled and the timer stays off.
          timer1.Enabled = picturebox.Enabled;

          // With false only the restore branches run, re-enabling the opposite button: at Minimum
          // 0 with Value 0, pressing up gives 1 and the down arrow comes back.
          CheckLimit(false);

          DoReplace = true;

        }

      }

    }



    /// <summary>ボタンを離した時の処理</summary>

    /// <param name="sender">イベント送信元</param>

    /// <param name="e">イベント引数</param>

    private void PictureBox_MouseUp(object sender, MouseEventArgs e)

    {

      if (e.Button != MouseButtons.Left)

        return;



      PictureBox picturebox = (sender as PictureBox);

      if (picturebox == null || picturebox.Image == null)

        return;



      // A release not preceded by a counted press does nothing and raises no Mouse_Up.
      if (DoReplace == true)

      {

        // Limit-colored pixels go back to the arrow color, then CheckLimit(true) greys the button
        // again if the value sits at a limit.
        ReplaseColor(picturebox, this.poLimitColor, this.poArrowColor);



        timer1.Enabled = false;

        CheckLimit(true);

        DoReplace = false;



        NotifyMouseChanged(new PropertyChangedEventArgs("Mouse_Up"));

      }

    }



    /// <summary>ボタンを離した時の処理が行われていない場合に処理する</summary>

    public void HoldRelease()

    {

      // Performs MouseUp's release on both buttons, since the pressed one isn't known here; no
      // MouseChanged notification is raised.
      if (DoReplace == true)

      {

        if (this.pctUpBtn.Image != null)

          ReplaseColor(this.pctUpBtn, this.poLimitColor, this.poArrowColor);



        if (this.pctDownBtn.Image != null)

          ReplaseColor(this.pctDownBtn, this.poLimitColor, this.poArrowColor);



        timer1.Enabled = false;

        CheckLimit(true);

        DoReplace = false;

      }

    }



    /// <summary>色変換処理</summary>

    /// <param name="pictBox">変換対象のPictureBox</param>

    /// <param name="aoSelectedColor">変換対象の色</param>

    /// <param name="aoNewColor">変換される色</param>

    private void ReplaseColor(PictureBox pictBox, Color aoSelectedColor, Color aoNewColor, Color aoSelectedColor2 = default(Color), Color aoNewColor2 = default(Color))

    {

      // Recolors the PictureBox's image in place by drawing it over itself through a remap table;
      // only pixels whose color exactly equals an old color change.
      Image loImage = pictBox.Image;

      // A second pair, when given, is remapped in the same pass, so no pixel is changed twice.
      ColorMap[] lColorMapArr1 = new ColorMap[aoSelectedColor2.IsEmpty ? 1 : 2];

      lColorMapArr1[0] = new ColorMap();

      lColorMapArr1[0].OldColor = aoSelectedColor;

      lColorMapArr1[0].NewColor = aoNewColor;

      if (lColorMapArr1.Length == 2)
      {
        lColorMapArr1[1] = new ColorMap();
        lColorMapArr1[1].OldColor = aoSelectedColor2;
        lColorMapArr1[1].NewColor = aoNewColor2;
      }



      ImageAttributes loImgAttr = new ImageAttributes();

      loImgAttr.SetRemapTable(lColorMapArr1);



      using (Graphics grp = Graphics.FromImage(loImage))

      {

        Rectangle rect1 = new Rectangle(0, 0, loImage.Width, loImage.Height);

        // Source and destination are the same image, so each remapped pixel overwrites itself at
        // the same position.
        grp.DrawImage(loImage, rect1, 0, 0, loImage.Width, loImage.Height, GraphicsUnit.Pixel, loImgAttr);

        pictBox.Image = loImage;

      }

    }



    /// <summary>背景色黒から処理対象色への色変換</summary>

    /// <param name="aoImage">変換対象イメージ</param>

    private void MakeTransparent(ref Image aoImage)

    {

      // Black pixels become transparent in a new Bitmap that replaces the caller's reference; the
      // source image is not changed.
      Bitmap loBitmap = new Bitmap(aoImage);

      loBitmap.MakeTransparent(Color.Black);

      aoImage = loBitmap;

    }



    /// <summary>制限時の処理</summary>

    private void CheckLimit(bool IsCheckOverLimit)

    {

      //  値が最大値以上の場合は上矢印を無効にする

      if (IsCheckOverLimit && this.Maximum <= this.Value)

      {

        // Value at or above Maximum disables and greys the up button and stops repeating; <= also
        // catches values that stepped past the limit.
        pctUpBtn.Enabled = false;

        ReplaseColor(pctUpBtn, this.poArrowColor, this.poLimitColor);

        timer1.Enabled = false;

        pctUpBtn.Refresh();

      }



      // 値が最小値以下の場合は下矢印を無効にする

      if (IsCheckOverLimit && this.Value <= this.Minimum)

      {

        // Same rule for the down button at or below Minimum.
        pctDownBtn.Enabled = false;

        ReplaseColor(pctDownBtn, this.poArrowColor, this.poLimitColor);

        timer1.Enabled = false;

        pctDownBtn.Refresh();

      }



      // 最大値未満かつボタンを無効状態⇒ボタンを有効状態へ復活

      if (this.Value < this.Maximum && pctUpBtn.Enabled == false)

      {

        // A disabled up button returns once Value drops below Maximum, its limit-colored pixels
        // remapped to the arrow color.
        pctUpBtn.Enabled = true;

        ReplaseColor(pctUpBtn, this.poLimitColor, this.poArrowColor);

        pctUpBtn.Refresh();

      }



      // 最小値超過かつボタンを無効状態⇒ボタンを有効状態へ復活

      if (this.Minimum < this.Value && pctDownBtn.Enabled == false)

      {

        pctDownBtn.Enabled = true;

        ReplaseColor(pctDownBtn, this.poLimitColor, this.poArrowColor);

        pctDownBtn.Refresh();

      }

    }



    /// <summary>

    /// 上下ボタンが長押しされた場合の処理

    /// </summary>

    /// <param name="sender">イベント送信元</param>

    /// <param name="e">イベント引数</param>

    private void timer1_Tick(object sender, EventArgs e)

    {

      // Each tick repeats the pressed direction's step; the first tick comes one TimerInterval
      // after the press. At 500 ms, holding for 2.2 s gives the click step plus ticks at 0.5, 1.0,
      // 1.5 and 2.0 s, five steps in all.
      double ld = (pbIsIncreaseValue) ? this.pdChangeValue : -pdChangeValue;



      this.Value += ld;

      NotifyPropertyChanged(new PropertyChangedEventArgs("Value2"));



      NotifyMouseChanged(new PropertyChangedEventArgs("Timer"));



      // Checked again here so repeating stops at a limit even when the setter skipped its check.
      CheckLimit(true);

    }

  }

}
