/*
 * Result record for one encode, holding the output video path, thumbnail path, log text and a
 * success flag as plain read-write properties.
 */
namespace VideoEncoder
{
    public class EncodedVideo
    {
        private string encodedVideoPath;
        private string thumbnailPath;
        private string encodingLog;
        /// <summary>
        /// Starts false, just as the string fields start null, until a caller sets it.
        /// </summary>
        private bool success;

        public string EncodedVideoPath
        {
            get => encodedVideoPath;
            set => encodedVideoPath = value;
        }

        public string ThumbnailPath
        {
            get => thumbnailPath;
            set => thumbnailPath = value;
        }

        public string EncodingLog
        {
            get => encodingLog;
            set => encodingLog = value;
        }

        public bool Success
        {
            get => success;
            set => success = value;
        }
    }
}
