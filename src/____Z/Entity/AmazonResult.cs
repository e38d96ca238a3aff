namespace ヤフマルZ.Entity
{
    /// <summary>
    /// Amazonの取得結果。ASINをキーに保持する。
    /// </summary>
    internal class AmazonResult
    {
    }
}
