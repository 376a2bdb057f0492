using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using VideoCoderXLib;
using Xunit;

// A two-second clip with video and audio, made with ffmpeg for the tests of this class.
public sealed class Clip : IDisposable
{
    /// <summary>
    /// A new folder name for each fixture keeps concurrent runs from sharing or deleting each
    /// other's files.
    /// </summary>
    public readonly string Folder = Path.Combine(Path.GetTempPath(), "videocoderx-" + Guid.NewGuid().ToString("N"));
    public string File { get { return Path.Combine(Folder, "clip.avi"); } }

    public Clip()
    {
        Directory.CreateDirectory(Folder);
        // The clip is 160x120 at 25 fps, with mpeg4 video and mp2 audio.
        // VideoCoderXClassCarriesCallsToTheControl checks these exact values.
        var ffmpeg = Process.Start(new ProcessStartInfo("ffmpeg", "-v error -f lavfi -i testsrc=size=160x120:rate=25:duration=2 -f lavfi -i sine=duration=2 -c:v mpeg4 -c:a mp2 \"" + File + "\"") { UseShellExecute = false });
        ffmpeg.WaitForExit();
        Assert.Equal(0, ffmpeg.ExitCode);
    }

    /// <summary>
    /// The recursive delete also removes the outputs the tests write next to the clip, such as
    /// clip.avi.avi.
    /// </summary>
    public void Dispose() { Directory.Delete(Folder, true); }
}

public class VideoCoderXTests : IClassFixture<Clip>, IDisposable
{
    readonly Clip clip;
    readonly VideoCoderXStandIn standIn = new VideoCoderXStandIn();
    readonly VideoCoderX coder;
    readonly List<string> calls = new List<string>();

    public VideoCoderXTests(Clip clip)
    {
        this.clip = clip;
        coder = standIn;
        coder.setInputFileName(clip.File);
        coder.RetrieveFileInformation();
    }

    // As a caller releases the control; Mono crashes at exit on COM objects left subscribed.
    public void Dispose() { standIn.Release(); }

    void FirstProgress(byte percent) { calls.Add("first"); }
    void SecondProgress(byte percent) { calls.Add("second"); }
    void Finished() { calls.Add("finished"); }

    [Fact]
    public void ProgressAndCompletionReachTheirHandlersDuringConvertFile()
    {
        var progress = new List<byte>();
        coder.convertRunning += progress.Add;
        coder.finsihTranscode += Finished;
        coder.convertFile();
        Assert.Equal(0, coder.getErrorCount());
        Assert.True(File.Exists(clip.File + ".avi"));
        Assert.NotEmpty(progress);
        Assert.All(progress, percent => Assert.InRange(percent, 0, 100));
        Assert.Equal(100, progress[progress.Count - 1]);
        Assert.Equal(new[] { "finished" }, calls);
    }

    [Fact]
    public void RemovingOneOfTwoProgressHandlersStopsOnlyThatOne()
    {
        coder.convertRunning += FirstProgress;
        coder.convertRunning += SecondProgress;
        coder.convertRunning -= FirstProgress;
        coder.convertFile();
        Assert.NotEmpty(calls);
        Assert.All(calls, call => Assert.Equal("second", call));
    }

    [Fact]
    public void RemovingTheLastHandlerReleasesTheConnectionAndSubscribingAgainWorks()
    {
        coder.convertRunning += FirstProgress;
        coder.finsihTranscode += Finished;
        coder.convertRunning -= FirstProgress;
        coder.convertRunning += FirstProgress;
        // Removing and re-adding the convertRunning handler while finsihTranscode still has one
        // does not look up the connection point again.
        Assert.Equal(1, standIn.connectionPointsFound);
        coder.finsihTranscode -= Finished;
        coder.convertRunning -= FirstProgress;
        coder.finsihTranscode += Finished;
        // Once neither event had a handler, the next subscription looked up the connection point a
        // second time.
        Assert.Equal(2, standIn.connectionPointsFound);
        coder.finsihTranscode -= Finished;
        Assert.Equal(0, standIn.AdvisedSinks);
        coder.finsihTranscode += Finished;
        Assert.Equal(3, standIn.connectionPointsFound);
        coder.convertFile();
        Assert.Equal(new[] { "finished" }, calls);
    }

    [Fact]
    public void RemovingAHandlerThatWasNeverAddedChangesNothing()
    {
        // Removing a handler that was never added must not throw, whether or not other handlers
        // are subscribed.
        coder.convertRunning -= SecondProgress;
        coder.finsihTranscode += Finished;
        coder.convertRunning += FirstProgress;
        coder.convertRunning -= SecondProgress;
        coder.finsihTranscode -= Finished;
        // One sink is left, serving FirstProgress.
        Assert.Equal(1, standIn.AdvisedSinks);
        coder.convertFile();
        Assert.NotEmpty(calls);
        Assert.All(calls, call => Assert.Equal("first", call));
    }

    [Fact]
    public void ReleaseEndsEverySubscription()
    {
        coder.convertRunning += FirstProgress;
        coder.finsihTranscode += Finished;
        // Release disposes the event provider, and the test expects this to unadvise every sink,
        // so convertFile then calls no handler.
        standIn.Release();
        Assert.Equal(0, standIn.AdvisedSinks);
        coder.convertFile();
        Assert.Empty(calls);
    }

    [Fact]
    public void VideoCoderXClassCarriesCallsToTheControl()
    {
        var control = new VideoCoderXStandIn();
        var coclass = (VideoCoderXClass)Marshal.GetTypedObjectForIUnknown(Marshal.GetIUnknownForObject(control), typeof(VideoCoderXClass));
        Assert.True(Marshal.IsComObject(coclass));
        coclass.setInputFileName(clip.File);
        coclass.RetrieveFileInformation();
        Assert.Equal("mpeg4", coclass.GetVideoCodecName());
        Assert.Equal(160, coclass.GetVideo_Width());
        Assert.Equal(25f, coclass.GetVideo_fps());
        Assert.True(coclass.GethasAudio());
        Assert.False(coclass.SetvideoCodecType(3));
        coclass.previewVideoAt(1.5f);
        Assert.Equal(1.5f, control.previewPosition);
        string audio = Path.Combine(clip.Folder, "demuxed.mp2");
        coclass.demuxAudio(audio);
        Assert.Equal(0, coclass.getErrorCount());
        Assert.True(File.Exists(audio));
    }
}
