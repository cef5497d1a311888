/*
 * Event data that carries one EncodedVideo result through a plain read-write property, with no
 * validation.
 */
namespace VideoEncoder
{
    using System;

    public class EncodeFinishedEventArgs : EventArgs
    {
        private EncodedVideo encodedVideo;

        public EncodedVideo EncodedVideoInfo
        {
            get => encodedVideo;
            set => encodedVideo = value;
        }
    }
}
