// Drives the control as a caller does: VideoCoderXExample.exe MEDIA PICTURE
using System;
using VideoCoderXLib;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: VideoCoderXExample.exe MEDIA PICTURE");
            // A wrong argument count prints the usage line and exits with 2, before any control is
            // created.
            return 2;
        }
        string media = args[0], picture = args[1];
        var standIn = new VideoCoderXStandIn();
        VideoCoderX coder = standIn; // on Windows: VideoCoderX coder = new VideoCoderX();
        // The handlers are kept in variables so that the same delegates can be removed again
        // before unInit.
        _DVideoCoderXEvents_convertRunningEventHandler onProgress = percent => Console.WriteLine("progress: " + percent + "%");
        _DVideoCoderXEvents_finsihTranscodeEventHandler onFinish = () => Console.WriteLine("transcode finished");
        coder.convertRunning += onProgress;
        coder.finsihTranscode += onFinish;

        coder.init();
        coder.setInputFileName(media);
        coder.RetrieveFileInformation();
        Console.WriteLine("streams: " + coder.getVideoStreamsCount() + " video, " + coder.getAudioStreamsCount() + " audio, " + coder.getSubPictureStreamsCount() + " subpicture");
        Console.WriteLine("video: " + coder.GetVideo_Width() + "x" + coder.GetVideo_Height() + ", " + coder.GetVideo_fps() + " fps, " + coder.GetVideo_bitrate() + " bit/s, " + coder.GetVideoCodecName());
        Console.WriteLine("audio: " + coder.GetAudioCodecName() + ", " + coder.GetAudioChannels() + " channels, " + coder.GetAudioSampleRate() + " Hz, " + coder.GetAudioBitsPerSample() + " bits, " + coder.GetAudioBitrate() + " bit/s");
        Console.WriteLine("duration: " + coder.GetDuration() + " s");

        // Halving the probed size turns a 160x120 input into an 80x60 output.
        coder.SetOutput_Video_width(coder.GetVideo_Width() / 2);
        coder.setOutput_Video_height(coder.GetVideo_Height() / 2);
        coder.SetmuxerFormat(1);
        Console.WriteLine("SetvideoCodecType(2): " + coder.SetvideoCodecType(2));
        coder.convertFile();
        Console.WriteLine("convertFile to " + media + ".mp4: position " + coder.getConvertPositionTime() + " s, " + coder.getFpsConversion() + " fps, " + coder.getTimeElapsed().ToString("0.00") + " s elapsed");

        coder.demuxAudio(media + ".audio.mka");
        coder.demuxVideo(media + ".video.mkv");
        Console.WriteLine("demuxAudio to " + media + ".audio.mka, demuxVideo to " + media + ".video.mkv");
        // The arguments are aspect 1, 3 seconds and DVD mode 0. The audio track is the file
        // written by demuxAudio above, so this call must come after it.
        coder.createVideoFromImage(picture, media + ".audio.mka", 1, 3, 0, media + ".picture.mp4");
        Console.WriteLine("createVideoFromImage to " + media + ".picture.mp4");

        for (int i = 0; i < coder.getErrorCount(); i++)
            Console.WriteLine("error: " + coder.getErrorAt(i));
        Console.WriteLine(coder.getErrorCount() + " errors");

        coder.convertRunning -= onProgress;
        coder.finsihTranscode -= onFinish;
        coder.unInit();
        standIn.Release();
        return 0;
    }
}
