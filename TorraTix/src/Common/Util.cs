/*
 * Static helpers used across the application: one shared ImageManager, a transparent copy of an
 * image, the assembly version string, and sizing a DataGridView to show a given number of rows.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
/// <summary>Niset 作成支援ツールのメインｺﾝﾎﾟｰﾈﾝﾄ</summary>
namespace TorraTix.Common
{
    internal class Util
    {
        /// <summary>
        /// Created once with the class and handed to every caller by ImgManager.
        /// </summary>
        static ImageManager imgManager = new ImageManager();
        internal static ImageManager ImgManager
        {
            get { return imgManager; }
        }

        /// <summary>イメージの背景を透過したイメージに変換して返す。</summary>
        /// <param name="aoTargetImage">透過したいイメージ</param>
        /// <returns>処理したイメージ</returns>
        public static Bitmap MakeTransparentImg(Image aoTargetImage)
        {
            Bitmap ret = null;
            if (aoTargetImage != null)
            {
                // Works on a new Bitmap copy, so the caller's image is left unchanged.
                ret = new Bitmap(aoTargetImage);
                ret.MakeTransparent();
            }
            return ret;
        }
        /// <summary>アプリケーションのバージョンを返す</summary>
        public static string GetAppVersion()
        {
            // ToString(3) keeps major.minor.build, giving 1.2.3 for version 1.2.3.4.
            return Assembly.GetExecutingAssembly().GetName().Version.ToString(3);
        }
        /// <summary>DataGridView のサイズを計算する。</summary>
        /// <param name="aoTargetDgv">設定する DataGridView。</param>
        /// <param name="aiDispRowCount">表示させる行数</param>
        public static void InitDataGridViewHeight(DataGridView aoTargetDgv, int aiDispRowCount)
        {
            int height = (aoTargetDgv.ColumnHeadersVisible) ? aoTargetDgv.ColumnHeadersHeight : 0;
            // Every row is sized like row 0, so the grid needs at least one row: headers 23 high
            // and five rows 22 high give 23 + 110 + OFFSET_DATAGRID_HEIGHT.
            height += aoTargetDgv.Rows[0].Height * aiDispRowCount;
            height += Const.OFFSET_DATAGRID_HEIGHT;
            aoTargetDgv.Height = height;
            aoTargetDgv.RowHeadersWidth = 50;
        }
    }
}
