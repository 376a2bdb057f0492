// Stand-in for the native VideoCoderX ActiveX control, and for the part of the COM runtime that
// serves an RCW's events: neither is on this machine. It is not the control. Callers hold it as
// VideoCoderX. It is compiled into the tests and the example, not into the library. Media work goes
// to ffprobe and ffmpeg, run as processes. The component defines its codes; the stand-in's are:
//   SetmuxerFormat:       0 avi, 1 mp4, 2 mpg (the output is the input's name with this extension added)
//   SetvideoCodecType:    0 mpeg4, 1 mpeg2video, 2 libx264
//   SetAudioCodecType:    0 mp2, 1 aac, 2 libmp3lame
//   createVideoFromImage: aspect 0 4:3, 1 16:9; dvdMode 0 plain, 1 PAL DVD, 2 NTSC DVD
// A licence key is never accepted. There is no window: nothing is drawn.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace VideoCoderXLib
{
    public sealed class VideoCoderXStandIn : _DVideoCoderX, VideoCoderX, IConnectionPointContainer
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        static readonly string[] Muxers = { "avi", "mp4", "mpg" };
        static readonly string[] VideoCodecs = { "mpeg4", "mpeg2video", "libx264" };
        static readonly string[] AudioCodecs = { "mp2", "aac", "libmp3lame" };
        static readonly string[] Aspects = { "4:3", "16:9" };
        static readonly string[] DvdTargets = { "", "pal-dvd", "ntsc-dvd" };
        static readonly Dictionary<string, int> SampleBits = new Dictionary<string, int> { { "u8", 8 }, { "s16", 16 }, { "s32", 32 }, { "flt", 32 }, { "s64", 64 }, { "dbl", 64 } };

        readonly List<string> errors = new List<string>();
        readonly ConnectionPoint connectionPoint = new ConnectionPoint();
        readonly Stopwatch elapsed = new Stopwatch();
        readonly List<Dictionary<string, string>> streams = new List<Dictionary<string, string>>();
        readonly Dictionary<string, string> format = new Dictionary<string, string>();
        object provider;
        string inputFile;
        Dictionary<string, string> video, audio, subtitle;
        int width, height, videoBitrate, sampleRate, bitsPerSample, channels, audioBitrate, deinterlace, muxer, videoCodec, audioCodec;
        float fps, startTime, duration, position;
        int conversionFps;
        bool cancelled;
        internal int contextHWND, connectionPointsFound;
        internal bool preview;
        internal float previewPosition;

        // Events, as the runtime serves them on an RCW: through the provider that ComEventInterface names.
        public event _DVideoCoderXEvents_convertRunningEventHandler convertRunning
        {
            add { Provider().convertRunning += value; }
            remove { Provider().convertRunning -= value; }
        }

        public event _DVideoCoderXEvents_finsihTranscodeEventHandler finsihTranscode
        {
            add { Provider().finsihTranscode += value; }
            remove { Provider().finsihTranscode -= value; }
        }

        _DVideoCoderXEvents_Event Provider()
        {
            if (provider == null)
            {
                var events = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DVideoCoderXEvents_Event), typeof(ComEventInterfaceAttribute));
                provider = Activator.CreateInstance(events.EventProvider, this);
            }
            return (_DVideoCoderXEvents_Event)provider;
        }

        /// <summary>What releasing the RCW does: the event provider is disposed.</summary>
        public void Release()
        {
            if (provider != null)
                ((IDisposable)provider).Dispose();
            provider = null;
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DVideoCoderXEvents).GUID)
                throw new COMException("The object offers no such connection point.", CONNECT_E_NOCONNECTION);
            connectionPointsFound++;
            IntPtr unknown = Marshal.GetIUnknownForObject(connectionPoint);
            try { ppCP = (IConnectionPoint)Marshal.GetTypedObjectForIUnknown(unknown, typeof(ConnectionPointObject)); }
            finally { Marshal.Release(unknown); }
        }

        /// <summary>
        /// EnumConnectionPoints throws NotImplementedException in this stub, unlike a COM
        /// connection point container, which returns an enumerator of its connection points.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }

        public void AboutBox() { }
        public void setContextHWND(int inHWND) { contextHWND = inHWND; }
        public void setPreview(bool inPreview) { preview = inPreview; }
        public void previewVideoAt(float inPosition) { previewPosition = inPosition; }
        public void clearVideo() { previewPosition = 0; }
        public void init() { errors.Clear(); }
        public void unInit() { }
        public void setLicenceKey(string inKey) { errors.Add("licence key refused"); }
        public void setInputFileName(string fileName) { inputFile = fileName; }

        public void RetrieveFileInformation()
        {
            streams.Clear();
            format.Clear();
            video = audio = subtitle = null;
            string output = Run("ffprobe", "-v", "error", "-show_format", "-show_streams", "-of", "flat", inputFile);
            if (output == null)
                return;
            // Lines such as streams.stream.0.codec_type="video" and format.duration="2.000000".
            foreach (string line in output.Split('\n'))
            {
                int equals = line.IndexOf('=');
                if (equals < 0)
                    continue;
                string key = line.Substring(0, equals), value = line.Substring(equals + 1).Trim().Trim('"');
                if (key.StartsWith("format."))
                    format[key.Substring(7)] = value;
                else if (key.StartsWith("streams.stream."))
                {
                    string rest = key.Substring(15);
                    int dot = rest.IndexOf('.'), index = int.Parse(rest.Substring(0, dot));
                    while (streams.Count <= index)
                        streams.Add(new Dictionary<string, string>());
                    streams[index][rest.Substring(dot + 1)] = value;
                }
            }
            video = getVideoStreamsCount() > 0 ? Pick("video", 0) : null;
            audio = getAudioStreamsCount() > 0 ? Pick("audio", 0) : null;
            subtitle = getSubPictureStreamsCount() > 0 ? Pick("subtitle", 0) : null;
        }

        public int getVideoStreamsCount() { return streams.FindAll(s => Value(s, "codec_type") == "video").Count; }
        public int getAudioStreamsCount() { return streams.FindAll(s => Value(s, "codec_type") == "audio").Count; }
        public int getSubPictureStreamsCount() { return streams.FindAll(s => Value(s, "codec_type") == "subtitle").Count; }
        public void retrieveAudioStream(int indexStream) { audio = Pick("audio", indexStream) ?? audio; }
        public void retrieveVideoStream(int indexStream) { video = Pick("video", indexStream) ?? video; }
        public void retrieveSubTitleStream(int indexStream) { subtitle = Pick("subtitle", indexStream) ?? subtitle; }
        public int GetVideo_Width() { return (int)Number(video, "width"); }
        public int GetVideo_Height() { return (int)Number(video, "height"); }
        public string GetVideoCodecName() { return Value(video, "codec_name"); }
        public string GetAudioCodecName() { return Value(audio, "codec_name"); }
        public int GetAudioChannels() { return (int)Number(audio, "channels"); }
        public float GetVideo_fps() { return (float)Number(video, "r_frame_rate"); }
        public int GetVideo_bitrate() { return (int)Number(video, "bit_rate"); }
        public int GetAudioSampleRate() { return (int)Number(audio, "sample_rate"); }
        public int GetAudioBitrate() { return (int)Number(audio, "bit_rate"); }
        public bool GethasVideo() { return getVideoStreamsCount() > 0; }
        public bool GethasAudio() { return getAudioStreamsCount() > 0; }
        public int GetDuration() { return (int)Math.Round(Number(format, "duration")); }

        public int GetAudioBitsPerSample()
        {
            int bits = (int)Number(audio, "bits_per_sample");
            string sampleFormat = (Value(audio, "sample_fmt") ?? "").TrimEnd('p');
            return bits > 0 || !SampleBits.ContainsKey(sampleFormat) ? bits : SampleBits[sampleFormat];
        }

        public void SetstartTimeConversion(float inStartTime) { startTime = inStartTime; }
        public void SetdurationConversion(float inDurationConversion) { duration = inDurationConversion; }
        public void SetOutput_Video_width(int inWidth) { width = inWidth; }
        public void setOutput_Video_height(int inHeight) { height = inHeight; }
        public void SetOutput_Video_fps(float inFPS) { fps = inFPS; }
        public void SetOutput_Video_bitrate(int inBitRate) { videoBitrate = inBitRate; }
        public void SetOutput_AudioSampleRate(int inAudioSample) { sampleRate = inAudioSample; }
        public void SetOutput_AudioBitsPerSample(int inAudioBitsPerSample) { bitsPerSample = inAudioBitsPerSample; }
        public void SetOutput_AudioChannels(int inAudioChannels) { channels = inAudioChannels; }
        public void SetOutput_AudioBitrate(int inAudioBitRate) { audioBitrate = inAudioBitRate; }
        public void SetOutput_Video_deInterlace(int doDeinterlace) { deinterlace = doDeinterlace; }
        public void SetmuxerFormat(int inMuxerFormat) { if (Code(Muxers, inMuxerFormat, "muxer") != null) muxer = inMuxerFormat; }
        public void SetAudioCodecType(int inAudioCodecType) { if (Code(AudioCodecs, inAudioCodecType, "audio codec") != null) audioCodec = inAudioCodecType; }

        public bool SetvideoCodecType(int inVideoCodecType)
        {
            if (inVideoCodecType < 0 || inVideoCodecType >= VideoCodecs.Length)
                return false;
            videoCodec = inVideoCodecType;
            return true;
        }

        public void convertFile()
        {
            var args = new List<string> { "-y", "-nostdin", "-v", "error", "-progress", "pipe:1", "-stats_period", "0.1", "-ss", Text(startTime), "-i", inputFile };
            if (duration > 0)
                args.AddRange(new[] { "-t", Text(duration) });
            var filters = new List<string>();
            if (width > 0 || height > 0)
                filters.Add("scale=" + (width > 0 ? width.ToString() : "iw") + ":" + (height > 0 ? height.ToString() : "ih"));
            if (deinterlace != 0)
                filters.Add("yadif");
            if (filters.Count > 0)
                args.AddRange(new[] { "-vf", string.Join(",", filters) });
            if (bitsPerSample > 0)
                args.AddRange(new[] { "-af", "aformat=sample_fmts=" + (bitsPerSample == 8 ? "u8|u8p" : "s" + bitsPerSample + "|s" + bitsPerSample + "p") });
            Option(args, "-r", fps);
            Option(args, "-b:v", videoBitrate);
            Option(args, "-b:a", audioBitrate);
            Option(args, "-ar", sampleRate);
            Option(args, "-ac", channels);
            args.AddRange(new[] { "-c:v", VideoCodecs[videoCodec], "-c:a", AudioCodecs[audioCodec], inputFile + "." + Muxers[muxer] });

            double remaining = Number(format, "duration") - startTime, total = duration > 0 && duration < remaining ? duration : remaining;
            cancelled = false;
            position = startTime;
            conversionFps = 0;
            elapsed.Restart();
            using (Process ffmpeg = Start("ffmpeg", args))
            {
                var error = ffmpeg.StandardError.ReadToEndAsync();
                string line;
                // ffmpeg's -progress output: blocks of key=value lines, each closed by progress=continue or progress=end.
                while (!cancelled && (line = ffmpeg.StandardOutput.ReadLine()) != null)
                {
                    double value;
                    string[] pair = line.Split('=');
                    bool number = pair.Length == 2 && double.TryParse(pair[1], NumberStyles.Float, CultureInfo.InvariantCulture, out value);
                    if (number && pair[0] == "out_time_us")
                        position = startTime + (float)(double.Parse(pair[1], CultureInfo.InvariantCulture) / 1e6);
                    else if (number && pair[0] == "fps")
                        conversionFps = (int)Math.Round(double.Parse(pair[1], CultureInfo.InvariantCulture));
                    else if (pair[0] == "progress")
                    {
                        byte percent = (byte)(line == "progress=end" ? 100 : total > 0 ? Math.Max(0, Math.Min(99, (position - startTime) * 100 / total)) : 0);
                        connectionPoint.Raise(sink => sink.convertRunning(percent));
                    }
                }
                if (cancelled && !ffmpeg.HasExited)
                    ffmpeg.Kill();
                ffmpeg.WaitForExit();
                elapsed.Stop();
                if (cancelled)
                    return;
                if (ffmpeg.ExitCode != 0)
                {
                    errors.Add("ffmpeg: " + error.Result.Trim());
                    return;
                }
            }
            connectionPoint.Raise(sink => sink.finsihTranscode());
        }

        public void cancelConvert() { cancelled = true; }
        public int getFpsConversion() { return conversionFps; }
        public double getTimeElapsed() { return elapsed.Elapsed.TotalSeconds; }
        public float getConvertPositionTime() { return position; }

        public void demuxAudio(string outfile) { Run("ffmpeg", "-y", "-nostdin", "-v", "error", "-i", inputFile, "-map", "0:" + Value(audio, "index"), "-c", "copy", outfile); }
        public void demuxVideo(string outfile) { Run("ffmpeg", "-y", "-nostdin", "-v", "error", "-i", inputFile, "-map", "0:" + Value(video, "index"), "-c", "copy", outfile); }

        public void createVideoFromImage(string inPictureFile, string inAudioFile, int inAspect, int inDuration, int inDVDMode, string outFileName)
        {
            string aspect = Code(Aspects, inAspect, "aspect"), target = Code(DvdTargets, inDVDMode, "DVD mode");
            if (aspect == null || target == null)
                return;
            var args = new List<string> { "-y", "-nostdin", "-v", "error", "-loop", "1", "-i", inPictureFile };
            if (!string.IsNullOrEmpty(inAudioFile))
                args.AddRange(new[] { "-i", inAudioFile, "-map", "0:v", "-map", "1:a" });
            args.AddRange(new[] { "-t", inDuration.ToString(), "-aspect", aspect });
            args.AddRange(target != "" ? new[] { "-target", target } : new[] { "-vf", "scale=trunc(iw/2)*2:trunc(ih/2)*2,format=yuv420p" });
            args.Add(outFileName);
            Run("ffmpeg", args.ToArray());
        }

        public int getErrorCount() { return errors.Count; }
        public string getErrorAt(int index) { return errors[index]; }

        Dictionary<string, string> Pick(string type, int index)
        {
            List<Dictionary<string, string>> ofType = streams.FindAll(s => Value(s, "codec_type") == type);
            if (index >= 0 && index < ofType.Count)
                return ofType[index];
            errors.Add(type + " stream " + index + " is out of range");
            return null;
        }

        string Code(string[] table, int code, string what)
        {
            if (code >= 0 && code < table.Length)
                return table[code];
            errors.Add("unknown " + what + " code " + code);
            return null;
        }

        static string Value(Dictionary<string, string> stream, string key)
        {
            string value;
            return stream != null && stream.TryGetValue(key, out value) ? value : null;
        }

        // A number or a fraction such as 25/1; N/A and missing values give 0.
        static double Number(Dictionary<string, string> stream, string key)
        {
            string[] parts = (Value(stream, key) ?? "").Split('/');
            double numerator, denominator = 1;
            if (!double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out numerator)
                || (parts.Length > 1 && !double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out denominator)) || denominator == 0)
                return 0;
            return numerator / denominator;
        }

        static string Text(float value) { return value.ToString(CultureInfo.InvariantCulture); }

        static void Option(List<string> args, string name, float value)
        {
            if (value > 0)
                args.AddRange(new[] { name, Text(value) });
        }

        static Process Start(string program, IEnumerable<string> args)
        {
            var quoted = new List<string>();
            foreach (string arg in args)
                quoted.Add("\"" + (arg ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"");
            var info = new ProcessStartInfo(program, string.Join(" ", quoted)) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            return Process.Start(info);
        }

        // The program's output, or null with its complaint added to the errors when it fails.
        string Run(string program, params string[] args)
        {
            using (Process process = Start(program, args))
            {
                var error = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode == 0)
                    return output;
                errors.Add(program + ": " + error.Result.Trim());
                return null;
            }
        }

        /// <summary>The connection point for _DVideoCoderXEvents: the advised sinks by cookie.</summary>
        sealed class ConnectionPoint : IConnectionPoint
        {
            readonly Dictionary<int, _DVideoCoderXEvents> sinks = new Dictionary<int, _DVideoCoderXEvents>();
            int lastCookie;

            internal int Count { get { lock (sinks) return sinks.Count; } }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                lock (sinks)
                {
                    pdwCookie = ++lastCookie;
                    sinks.Add(pdwCookie, (_DVideoCoderXEvents)pUnkSink);
                }
            }

            public void Unadvise(int dwCookie)
            {
                lock (sinks)
                    if (!sinks.Remove(dwCookie))
                        throw new COMException("No sink is advised with this cookie.", CONNECT_E_NOCONNECTION);
            }

            internal void Raise(Action<_DVideoCoderXEvents> call)
            {
                _DVideoCoderXEvents[] advised;
                lock (sinks)
                    advised = new List<_DVideoCoderXEvents>(sinks.Values).ToArray();
                foreach (_DVideoCoderXEvents sink in advised)
                    call(sink);
            }

            public void GetConnectionInterface(out Guid pIID) { pIID = typeof(_DVideoCoderXEvents).GUID; }
            /// <summary>
            /// GetConnectionPointContainer and EnumConnections throw in this stub, unlike COM
            /// connection points, which return their container and an enumerator of the current
            /// connections.
            /// </summary>
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
        }

        /// <summary>A COM class of the stand-in's own, through which the connection point is handed out.</summary>
        [ComImport, Guid("6B1D7E0A-3C52-4F8E-9A41-2D7C5E8B9F03")]
        sealed class ConnectionPointObject
        {
        }

        internal int AdvisedSinks { get { return connectionPoint.Count; } }
    }
}
