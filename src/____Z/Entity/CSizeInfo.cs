namespace ヤフマルZ.Entity
{
    /// <summary>
    /// Amazonの梱包サイズ。size1 >= size2 >= size3 の順に辺の長さ(cm)を持つ。
    /// </summary>
    internal class CSizeInfo
    {
        public string asin;
        public double size1;
        public double size2;
        public double size3;
        // 重量(kg)
        public double weight;
    }
}
