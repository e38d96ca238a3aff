namespace ヤフマルZ.Entity
{
    /// <summary>
    /// 一覧に表示する商品情報。
    /// </summary>
    internal class ItemInfo
    {
    }
}
