namespace WelriFen.Generated.AbstractMessage
{
    using System;

    /// <summary>
    /// This exception is thrown when a required HL7 segment is empty &amp; null
    /// </summary>
    public class SegmentRequiredException : Exception
    {
        private string segmentName;
        private string messageTypeName;
        /// <summary>
        /// Stored only for construction; the three values are readable solely through the formatted
        /// message.
        /// </summary>
        private string dataAvailable;

        /// <summary>
        /// Constructs this exception
        /// </summary>
        /// <param name="segmentName">the segment name for which data was required but not given</param>
        /// <param name="messageTypeName">the list of all HL7 messages for which the message was given not containing this segment required</param>
        /// <param name="dataAvailable">this is the string of all hl7 messages available</param>
        public SegmentRequiredException(string segmentName, string messageTypeName, string dataAvailable)
            : base(string.Format("{0} is required for {1} but data available is {2}", segmentName, messageTypeName, dataAvailable))
        {
            this.dataAvailable = dataAvailable;
            this.segmentName = segmentName;
            this.messageTypeName = messageTypeName;
        }
    }
}
