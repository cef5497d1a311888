/*
 * Each test invokes a local delegate of one event-args type and checks that every property set on
 * the arguments reaches the listener unchanged; the second test also checks the defaults of a
 * freshly made finished result.
 */
namespace VideoEncoder.Tests
{
    using System;
    using Xunit;

    /// <summary>
    /// Raises each event as the encoder would and checks what the listener receives.
    /// </summary>
    public class EventArgsTests
    {
        [Fact]
        public void ProgressReachesListener()
        {
            EncodeProgressEventArgs got = null;
            // The lambda captures got, so after the invoke it holds the args instance that was
            // passed in.
            EventHandler<EncodeProgressEventArgs> progress = (s, e) => got = e;
            progress(this, new EncodeProgressEventArgs
            {
                RawOutputLine = "frame=250", FPS = 30, Percentage = 25, CurrentFrame = 250, TotalFrames = 1000,
            });

            Assert.Equal("frame=250", got.RawOutputLine);
            Assert.Equal(30, got.FPS);
            Assert.Equal(25, got.Percentage);
            Assert.Equal(250, got.CurrentFrame);
            Assert.Equal(1000, got.TotalFrames);
        }

        [Fact]
        public void FinishedReachesListenerAndDefaultsToFailure()
        {
            // A new finished args has no video info, and a new video reports failure until Success
            // is set.
            Assert.Null(new EncodeFinishedEventArgs().EncodedVideoInfo);
            Assert.False(new EncodedVideo().Success);

            EncodedVideo got = null;
            EventHandler<EncodeFinishedEventArgs> finished = (s, e) => got = e.EncodedVideoInfo;
            // Success is set to true here so the result differs from the default checked above.
            finished(this, new EncodeFinishedEventArgs
            {
                EncodedVideoInfo = new EncodedVideo
                {
                    EncodedVideoPath = "out.mp4", ThumbnailPath = "out.jpg", EncodingLog = "frame=1", Success = true,
                },
            });

            Assert.Equal("out.mp4", got.EncodedVideoPath);
            Assert.Equal("out.jpg", got.ThumbnailPath);
            Assert.Equal("frame=1", got.EncodingLog);
            Assert.True(got.Success);
        }
    }
}
