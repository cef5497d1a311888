/*
 * Simulates an encode from command-line arguments (output path, total frame count, then frame
 * numbers), raising a progress event for each frame and then one finished event.
 */
namespace VideoEncoder.Example
{
    using System;

    /// <summary>
    /// Plays the encoder's part: OUTPUT TOTAL FRAME...
    /// </summary>
    public static class Program
    {
        private static event EventHandler<EncodeProgressEventArgs> Progress;
        private static event EventHandler<EncodeFinishedEventArgs> Finished;

        public static void Main(string[] args)
        {
            // Handlers are attached before anything is raised, since invoking an event with no
            // subscribers throws.
            Progress += (s, e) => Console.WriteLine($"{e.RawOutputLine}: {e.CurrentFrame} of {e.TotalFrames} frames, {e.Percentage}%");
            Finished += (s, e) => Console.WriteLine((e.EncodedVideoInfo.Success ? "done: " : "failed: ") + e.EncodedVideoInfo.EncodedVideoPath);

            // Frame starts at -1, so with no frame arguments Success stays false.
            long total = long.Parse(args[1]), frame = -1;
            var video = new EncodedVideo { EncodedVideoPath = args[0], EncodingLog = "" };
            for (int i = 2; i < args.Length; i++)
            {
                frame = long.Parse(args[i]);
                var line = "frame=" + frame;
                video.EncodingLog += line + "\n";
                // Percentage uses integer division, so frame 250 of 1000 gives 25; a zero total
                // gives 0 instead of dividing by zero.
                Progress(null, new EncodeProgressEventArgs
                {
                    RawOutputLine = line, CurrentFrame = frame, TotalFrames = total,
                    Percentage = (short)(total == 0 ? 0 : frame * 100 / total),
                });
            }

            video.Success = frame >= total;
            Finished(null, new EncodeFinishedEventArgs { EncodedVideoInfo = video });
        }
    }
}
