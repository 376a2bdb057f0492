/*
 * Declares the managed COM view of a video coder control: a dispatch interface of callable
 * members, a source interface of two callbacks, delegates matching those callbacks, a .NET event
 * interface over them, and a coclass interface that joins the callable side and the event side.
 * Each call on _DVideoCoderX goes through IDispatch, so the DispId on a member, not its name or
 * position, decides what the control runs. The members are single-value setters, parameterless
 * actions and getters returning int, float, double, bool or string. The declarations impose no
 * call order. Conversion progress and completion reach managed code through the events rather than
 * through return values.
 */
namespace VideoCoderXLib {
    /// <summary>
    /// Dispatch-only interface: because of InterfaceIsIDispatch the runtime sends every call
    /// through IDispatch::Invoke with the member's DispId. Reordering members here changes nothing,
    /// but editing a DispId makes the call reach a different member of the control. Its GUID equals
    /// the one on VideoCoderX, which lets that coclass interface stand in for this one.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("BEF2B5BE-0309-4A25-8A15-E03B0F7E2D20")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DVideoCoderX {
        /// <summary>
        /// -552 is the standard DISPID_ABOUTBOX value that ActiveX hosts use for a control's About
        /// command, so this entry is reached by that well-known id and not by a control-specific
        /// number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-552)]
        void AboutBox();
        /// <summary>
        /// The window handle is typed as a 32-bit int, not IntPtr, so a caller holding an IntPtr
        /// handle must convert it to int before this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void setContextHWND(int inHWND);
        /// <summary>
        /// The bool argument travels through the dispatch call as a VARIANT boolean.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void setPreview(bool inPreview);
        /// <summary>
        /// Takes no arguments and returns nothing. Any failure shows up only through the dispatch
        /// layer or the error list read by getErrorCount and getErrorAt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void init();
        /// <summary>
        /// The key string is marshaled as a BSTR. A null string is passed as a null BSTR rather
        /// than an empty one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        void setLicenceKey([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string inKey);
        /// <summary>
        /// Parameterless. Nothing it produces comes back in a return value, and the getters
        /// declared below are the only read path this interface offers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        void RetrieveFileInformation();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        void unInit();
        /// <summary>
        /// The path is marshaled as a BSTR, like most string arguments in this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        void setInputFileName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// Returns the count as a plain int. Together with the index-taking retrieve members below,
        /// this gives a count-then-index pattern.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        int getVideoStreamsCount();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        int getAudioStreamsCount();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        int getSubPictureStreamsCount();
        /// <summary>
        /// Takes a stream index as an int. The declaration sets no range; any bound comes from the
        /// control, and these count getters are the only counts exposed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        void retrieveAudioStream(int indexStream);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        void retrieveVideoStream(int indexStream);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        void retrieveSubTitleStream(int indexStream);
        /// <summary>
        /// DispIds jump from 15 to 19 here. The values are the control's own dispatch identifiers
        /// and need not be contiguous, so a gap is not a reason to renumber.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        int GetVideo_Width();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        int GetVideo_Height();
        /// <summary>
        /// The BSTR result is copied into a managed string, and the runtime frees the native BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetVideoCodecName();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetAudioCodecName();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        int GetAudioChannels();
        /// <summary>
        /// Returns a single-precision float, carried as a 4-byte real in the dispatch result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        float GetVideo_fps();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        int GetVideo_bitrate();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(26)]
        int GetAudioBitsPerSample();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(27)]
        int GetAudioSampleRate();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(28)]
        int GetAudioBitrate();
        /// <summary>
        /// The boolean result comes back as a VARIANT boolean and is converted to a .NET bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(29)]
        bool GethasVideo();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(30)]
        bool GethasAudio();
        /// <summary>
        /// Returned as an int, while the conversion start and duration setters below take float.
        /// Mixing the two needs an explicit cast from float to int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(31)]
        int GetDuration();
        /// <summary>
        /// Takes a float, so whole-second and fractional values are both representable, within
        /// single-precision accuracy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(32)]
        void SetstartTimeConversion(float inStartTime);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(33)]
        void SetdurationConversion(float inDurationConversion);
        /// <summary>
        /// Takes a float position, in the same type as the conversion start and duration setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(34)]
        void previewVideoAt(float inPosition);
        /// <summary>
        /// Output width and height go in as separate calls, SetOutput_Video_width here and
        /// setOutput_Video_height next. The names differ in case only in their first letter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(35)]
        void SetOutput_Video_width(int inWidth);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(36)]
        void setOutput_Video_height(int inHeight);
        /// <summary>
        /// Output frame rate is a float, matching the type GetVideo_fps returns, so a value read
        /// from the source can be passed straight back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(37)]
        void SetOutput_Video_fps(float inFPS);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(38)]
        void SetOutput_Video_bitrate(int inBitRate);
        /// <summary>
        /// The four audio output setters each take one int, in the same units as the matching
        /// GetAudio* getters return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(39)]
        void SetOutput_AudioSampleRate(int inAudioSample);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(40)]
        void SetOutput_AudioBitsPerSample(int inAudioBitsPerSample);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(41)]
        void SetOutput_AudioChannels(int inAudioChannels);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(42)]
        void SetOutput_AudioBitrate(int inAudioBitRate);
        /// <summary>
        /// The format is chosen by an int code. These declarations define no named values for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(43)]
        void SetmuxerFormat(int inMuxerFormat);
        /// <summary>
        /// The only setter here with a return value: it yields a bool, unlike its audio counterpart
        /// SetAudioCodecType, which returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(44)]
        bool SetvideoCodecType(int inVideoCodecType);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(45)]
        void SetAudioCodecType(int inAudioCodecType);
        /// <summary>
        /// Returns nothing, so completion and progress are observed through the finsihTranscode and
        /// convertRunning events, not through a result from this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(46)]
        void convertFile();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(47)]
        void cancelConvert();
        /// <summary>
        /// Returns an int, while the source rate from GetVideo_fps is a float. Compare the two only
        /// after converting one of them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(48)]
        int getFpsConversion();
        /// <summary>
        /// The one double-returning member, carried as an 8-byte real in the dispatch result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(49)]
        double getTimeElapsed();
        /// <summary>
        /// Returned as a float, the same type used by SetstartTimeConversion and
        /// SetdurationConversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(50)]
        float getConvertPositionTime();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(52)]
        void clearVideo();
        /// <summary>
        /// Unlike demuxVideo, the path here is marshaled as a null-terminated UTF-16 pointer
        /// (LPWStr), not as a BSTR. Changing either attribute changes what the control receives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(55)]
        void demuxAudio([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string outfile);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(56)]
        void demuxVideo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string outfile);
        /// <summary>
        /// Dispatch arguments are bound by position, so the order picture file, audio file, aspect,
        /// duration, DVD mode, output name must be kept. The three ints carry codes whose values
        /// are not defined here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(58)]
        void createVideoFromImage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string inPictureFile, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string inAudioFile, int inAspect, int inDuration, int inDVDMode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string outFileName);
        /// <summary>
        /// Takes an int, not a bool, so any integer value can be passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(59)]
        void SetOutput_Video_deInterlace(int doDeinterlace);
        /// <summary>
        /// Count for getErrorAt. Valid indexes presumably run from 0 up to one less than this
        /// count; the declaration does not enforce that bound.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(60)]
        int getErrorCount();
        /// <summary>
        /// The BSTR result becomes a managed string. The index parameter is an int with no range
        /// stated here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(61)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getErrorAt(int index);
    }
    /// <summary>
    /// Source interface, implemented by the sink that receives the control's callbacks. Its DispIds
    /// 1 and 2 must match what the control raises, or the callbacks never reach the sink.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("785D6664-1398-4E4F-ACBD-E18946ED3CFD")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DVideoCoderXEvents {
        /// <summary>
        /// Parameterless completion callback. Its name is spelled finsihTranscode, and the delegate
        /// and event below use the same spelling, so all three must change together.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void finsihTranscode();
        /// <summary>
        /// Progress arrives as a byte, so its value is limited to 0 through 255.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void convertRunning(byte Progression);
    }
    /// <summary>
    /// The signature must match convertRunning on the source interface exactly, since the event
    /// provider forwards that callback through this delegate. ComVisible(false) keeps the delegate
    /// out of what COM can see.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DVideoCoderXEvents_convertRunningEventHandler(byte Progression);
    /// <summary>
    /// Matches the parameterless finsihTranscode callback, and is likewise hidden from COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DVideoCoderXEvents_finsihTranscodeEventHandler();
    /// <summary>
    /// Managed view of the control's events. The runtime serves these events on an RCW through
    /// the provider named in ComEventInterface.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(VideoCoderXLib._DVideoCoderXEvents), typeof(VideoCoderXLib._DVideoCoderXEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface _DVideoCoderXEvents_Event {
        /// <summary>
        /// Subscribing with += is what causes the runtime to attach a sink to the control through
        /// the event provider. Until then no progress callbacks are received.
        /// </summary>
        event VideoCoderXLib._DVideoCoderXEvents_convertRunningEventHandler convertRunning;
        /// <summary>
        /// Raised for the finsihTranscode callback. A handler added after the control has already
        /// made that callback does not receive it.
        /// </summary>
        event VideoCoderXLib._DVideoCoderXEvents_finsihTranscodeEventHandler finsihTranscode;
    }
    /// <summary>
    /// Coclass interface: callers hold the control as VideoCoderX, and new VideoCoderX() creates
    /// VideoCoderXClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("BEF2B5BE-0309-4A25-8A15-E03B0F7E2D20")]
    [System.Runtime.InteropServices.CoClass(typeof(VideoCoderXLib.VideoCoderXClass))]
    public interface VideoCoderX : VideoCoderXLib._DVideoCoderX, VideoCoderXLib._DVideoCoderXEvents_Event {
    }
}
