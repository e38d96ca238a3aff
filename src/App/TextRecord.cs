namespace App
{
    /// <summary>
    /// Fields are public and unvalidated; any may be null, since the constructor assigns none of
    /// them.
    /// </summary>
    internal class TextRecord
    {
        public string FirstValue;
        public string SecondValue;
        public string ThirdValue;
        public string FourthValue;
        public string FifthValue;
        public string SixthValue;
        public string SeventhValue;
        public string EighthValue;
        public string NinthValue;
        /// <summary>
        /// Leaves all nine fields null.
        /// </summary>
        public TextRecord()
        {
        }
    }

}
