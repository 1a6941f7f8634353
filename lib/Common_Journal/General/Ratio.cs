namespace Common_Journal.General
{
    /// <summary>
    /// A part of a whole, e.g. 400 of 1000 bytes.
    /// </summary>
    public class Ratio
    {
        public Ratio()
        {
        }

        public Ratio(long pPart, long pTotal)
        {
            Part = pPart;
            Total = pTotal;
        }

        public long Part { get; set; }

        public long Total { get; set; }

        /// <summary>
        /// The part in percent of the whole; 0 when the whole is 0.
        /// </summary>
        public double GetPercent()
        {
            return Total == 0 ? 0 : 100.0 * Part / Total;
        }
    }
}
