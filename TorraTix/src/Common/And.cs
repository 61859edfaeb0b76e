/*
 * Combines two predicates into one that holds only when both hold, and converts implicitly to
 * System.Predicate<T> so an instance can be passed wherever a predicate is expected.
 */
using System.Diagnostics.CodeAnalysis;

namespace TorraTix.Common
{
    /// <summary>ジェネリック論理積（And）</summary>
    /// <typeparam name="T">型</typeparam>
    public class And<T>
    {
        /// <summary>インスタンス作成</summary>
        /// <param name="p1">条件1</param>
        /// <param name="p2">条件2</param>
        public And(System.Predicate<T> p1, System.Predicate<T> p2)
        {
            this.p1 = p1;
            this.p2 = p2;
        }

        private System.Predicate<T> p1;
        private System.Predicate<T> p2;

        /// <summary>論理積</summary>
        /// <param name="t">値</param>
        /// <returns>処理結果</returns>
        private bool Pred(T t)
        {
            // This short-circuits, so p2 is not called when p1 returns false and p2 may rely on
            // what p1 has already checked.
            return p1(t) && p2(t);
        }

        /// <summary>暗黙的な型変換</summary>
        /// <returns>変換したオブジェクト</returns>
        public static implicit operator System.Predicate<T>(And<T> from)		// 暗黙的な型変換
        {
            return new System.Predicate<T>(from.Pred);
        }
    }
}
