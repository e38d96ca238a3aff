namespace App
{
    /// <summary>
    /// 32-bit FNV-1a hash of a string's UTF-16 code units, used to pick a switch case before the
    /// string itself is compared. A null string hashes to the offset basis.
    /// </summary>
    internal static class FnvHasher
    {
        public static uint ComputeHash(string s)
        {
            uint hash = 2166136261;
            if (s != null)
            {
                foreach (char c in s)
                {
                    hash = (c ^ hash) * 16777619;
                }
            }
            return hash;
        }
    }
}
