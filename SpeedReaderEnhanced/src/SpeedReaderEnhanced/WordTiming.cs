using SpeedReaderEnhanced.Properties;

namespace SpeedReaderEnhanced
{
    /// <summary>
    /// Converts words per minute to milliseconds per word and back, as the main window does: 60000
    /// divided by the value, rounded half up, so 300 wpm is 200 ms and 350 wpm is 171 ms.
    /// </summary>
    static class WordTiming
    {
        public static int WpmToInterval(int wpm)
        {
            return PerMinute(wpm);
        }

        public static int IntervalToWpm(int interval)
        {
            return PerMinute(interval);
        }

        /// <summary>
        /// The interval of the stored BaseWpm, before any word weighting.
        /// </summary>
        public static int BaseInterval
        {
            get { return WpmToInterval(Settings.Default.BaseWpm); }
        }

        static int PerMinute(int value)
        {
            return (int)(60000M / value + 0.5M);
        }
    }
}
