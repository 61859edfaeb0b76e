/*
 * Lets accessory subclasses raise PropertyChanged through one protected delegate field. The
 * explicit add/remove accessors combine handlers into that field, and NotifyPropertyChanged
 * invokes it with this object as the sender.
 */
using System.ComponentModel;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// アクセサリ基底クラス
    /// </summary>
    class AccessoryBase
    {
        /// <summary>
        /// NotifyPropertyChanged発行要求先ハンドラ登録
        /// </summary>
        protected PropertyChangedEventHandler poPropertyChangedEventHander;

        /// <summary>
        /// NotifyPropertyChanged発行要求先ハンドラ呼び出し
        /// </summary>
        /// <param name="e">NotifyPropertyChangedイベント引数</param>
        protected void NotifyPropertyChanged( PropertyChangedEventArgs e )
        {
            // The delegate is null until the first subscription and again after the last removal,
            // so raising with no subscribers does nothing.
            if(poPropertyChangedEventHander != null)
                poPropertyChangedEventHander(this, e);
        }

        /// <summary>
        /// NotifyPropertyChanged発行要求先ハンドラ登録/解除をするプロパティ
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add{ poPropertyChangedEventHander += value; }
            remove { poPropertyChangedEventHander -= value; }
        }
    }
}
