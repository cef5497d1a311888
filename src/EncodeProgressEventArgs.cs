/*
 * Event data for one progress update: the raw output line plus the frame rate, percentage and
 * frame counts, each held as a plain settable property.
 */
namespace VideoEncoder
{
    using System;

    public class EncodeProgressEventArgs : EventArgs
    {
        private string rawOutputLine;
        private short _fps;
        /// <summary>
        /// Values are stored exactly as given: nothing clamps Percentage to 0–100 or checks
        /// CurrentFrame against TotalFrames.
        /// </summary>
        private short percentage;
        private long _currentFrame;
        private long _totalFrames;

        public string RawOutputLine
        {
            get => rawOutputLine;
            set => rawOutputLine = value;
        }

        public short FPS
        {
            get => _fps;
            set => _fps = value;
        }

        public short Percentage
        {
            get => percentage;
            set => percentage = value;
        }

        public long CurrentFrame
        {
            get => _currentFrame;
            set => _currentFrame = value;
        }

        public long TotalFrames
        {
            get => _totalFrames;
            set => _totalFrames = value;
        }
    }
}
