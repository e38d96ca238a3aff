/*
 * Holds one item's listing data with every value, prices, shipping, points and stock included,
 * kept as a string, so callers must parse before any arithmetic.
 */
using Newtonsoft.Json;

namespace ヤフマルZ
{
    internal class CYahooItemInfo
    {
        public string jan;
        public string name;
        // 税込価格
        public string price_zeikomi;
        // 税抜金額
        public string price_zeinuki;
        // 送料
        public string shipping;
        // ポイント
        public string point;
        // 出品数
        public string stock;
        // コンディション
        public string condition;
        // 出品商品のURL 
        public string url;
    }
}
