/*
 * Declares the managed face of a native COM component and routes its two events to .NET delegates.
 * VideoCoderXClass binds by GUID to the COM class; its methods take file names, stream indexes,
 * sizes, rates and integer codec and format values. _DVideoCoderXEvents_EventProvider finds the
 * COM object's connection point for _DVideoCoderXEvents and, for each handler added, advises a new
 * _DVideoCoderXEvents_SinkHelper on it. The native side then calls convertRunning or
 * finsihTranscode on each helper, which forwards the call to the one delegate it holds. The
 * provider's helper list and connection point are created together on the first add and dropped
 * together after the last removal or on Dispose.
 */
namespace VideoCoderXLib {

	/// <summary>
	/// Hidden from type library browsing and given no class interface, so COM sees it only through
	/// _DVideoCoderXEvents; each instance stands for exactly one subscription made by the provider.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _DVideoCoderXEvents_SinkHelper : _DVideoCoderXEvents {
		/// <summary>
		/// Zero until the provider's Advise call fills it through the out argument.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// The provider sets only one of these two per helper, so a helper made for one event
		/// leaves the other delegate null.
		/// </summary>
		public _DVideoCoderXEvents_convertRunningEventHandler m_convertRunningDelegate;
		public _DVideoCoderXEvents_finsihTranscodeEventHandler m_finsihTranscodeDelegate;


		/// <summary>
		/// With no progress delegate set, the call returns without effect; this is how a helper
		/// made for the completion event ignores progress calls.
		/// </summary>
		public void convertRunning(System.Byte Progression) {
			if ((m_convertRunningDelegate != null)
			) {
				m_convertRunningDelegate(Progression);
			}
			return;
		}

		/// <summary>
		/// Same null check as convertRunning, so a helper made for progress ignores completion
		/// calls.
		/// </summary>
		public void finsihTranscode() {
			if ((m_finsihTranscodeDelegate != null)
			) {
				m_finsihTranscodeDelegate();
			}
			return;
		}

		/// <summary>
		/// Internal, so only code in this assembly creates helpers; the fields start cleared and
		/// are filled by the provider's add methods.
		/// </summary>
		internal _DVideoCoderXEvents_SinkHelper() {
			m_dwCookie = 0;
			m_convertRunningDelegate = null;
			m_finsihTranscodeDelegate = null;
		}
	}
	/// <summary>
	/// Class that provides a way for managed clients to receive events
	/// originated in the unmanaged world.
	/// </summary>
	internal sealed class _DVideoCoderXEvents_EventProvider : _DVideoCoderXEvents_Event, System.IDisposable {
		/// <summary>
		/// Kept for the provider's whole life so Init can look up the connection point again after
		/// it was released.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One helper per live subscription of either event, in the order added; set and cleared
		/// together with m_ConnectionPoint.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Shared by both events because they come from one source interface.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Runs lazily from the add methods, under their lock; it uses the GUID of
		/// _DVideoCoderXEvents to pick the matching connection point and starts an empty helper
		/// list.
		/// </summary>
		private void Init() {
			System.Guid eventsInterfaceId = typeof(VideoCoderXLib._DVideoCoderXEvents).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref eventsInterfaceId, out m_ConnectionPoint);
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Each call advises a new helper, so adding the same handler twice makes two native
		/// subscriptions and the handler runs twice per event. A null handler still gets a helper,
		/// and because removal skips helpers whose delegate is null, only Finalize or Dispose ends
		/// that subscription.
		/// </summary>
		public void add_convertRunning(_DVideoCoderXEvents_convertRunningEventHandler handler) {
			// Locking on the provider serializes adds, removes and Finalize, which all read and
			// replace the same list and connection point.
			lock (this) {
				// A null connection point means nothing is subscribed, either on first use or
				// after the last removal, so the lookup has to run again.
				if ((m_ConnectionPoint == null)
				) {
					Init();
				}
				_DVideoCoderXEvents_SinkHelper sinkHelper = new _DVideoCoderXEvents_SinkHelper();
				// Advise runs before the delegate is stored, so an event the native object raises
				// in that gap finds a null delegate in this helper and is dropped.
				// The cookie is the only link from this helper to its native subscription, and
				// Unadvise needs it to end that subscription.
				m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
				sinkHelper.m_convertRunningDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			return;
		}

		/// <summary>
		/// Removes only the first helper, in list order, whose progress delegate equals the
		/// handler. A handler that was never added, or a null list, leaves everything unchanged.
		/// </summary>
		public void remove_convertRunning(_DVideoCoderXEvents_convertRunningEventHandler handler) {
			lock (this) {
				if ((m_aEventSinkHelpers != null)
				) {
					// count is read before RemoveAt shrinks the list; the loop stays in range only
					// because it breaks right after a removal.
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0;(i < count);i = (i + 1)) {
						_DVideoCoderXEvents_SinkHelper sinkHelper = (_DVideoCoderXEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (((sinkHelper.m_convertRunningDelegate != null)
						 && sinkHelper.m_convertRunningDelegate.Equals(handler))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// count still holds the size from before the removal, so 1 means the
							// list is now empty. With one helper, i is 0, RemoveAt empties the
							// list and the connection point is released; with three helpers, count
							// is 3 and the connection point stays open.
							if ((count == 1)
							) {
								// Drops this runtime wrapper's reference to the connection point;
								// the next add sees null and calls Init for a fresh one.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			return;
		}

		/// <summary>
		/// Mirrors add_convertRunning for the completion event, including the advise-before-assign
		/// order and the behaviour on duplicate and null handlers.
		/// </summary>
		public void add_finsihTranscode(_DVideoCoderXEvents_finsihTranscodeEventHandler handler) {
			lock (this) {
				if ((m_ConnectionPoint == null)
				) {
					Init();
				}
				_DVideoCoderXEvents_SinkHelper sinkHelper = new _DVideoCoderXEvents_SinkHelper();
				m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
				sinkHelper.m_finsihTranscodeDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			return;
		}

		/// <summary>
		/// Mirrors remove_convertRunning but looks only at helpers holding a completion delegate,
		/// so it never removes a progress subscription.
		/// </summary>
		public void remove_finsihTranscode(_DVideoCoderXEvents_finsihTranscodeEventHandler handler) {
			lock (this) {
				if ((m_aEventSinkHelpers != null)
				) {
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0;(i < count);i = (i + 1)) {
						_DVideoCoderXEvents_SinkHelper sinkHelper = (_DVideoCoderXEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (((sinkHelper.m_finsihTranscodeDelegate != null)
						 && sinkHelper.m_finsihTranscodeDelegate.Equals(handler))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if ((count == 1)
							) {
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			return;
		}

		/// <summary>
		/// Explicit interface implementation, so += and -= on a reference typed as
		/// _DVideoCoderXEvents_Event land in the add and remove methods above.
		/// </summary>
		event _DVideoCoderXEvents_convertRunningEventHandler _DVideoCoderXEvents_Event.convertRunning {
			add {
				add_convertRunning(value);
			}
			remove {
				remove_convertRunning(value);
			}
		}

		event _DVideoCoderXEvents_finsihTranscodeEventHandler _DVideoCoderXEvents_Event.finsihTranscode {
			add {
				add_finsihTranscode(value);
			}
			remove {
				remove_finsihTranscode(value);
			}
		}

		/// <summary>
		/// The cast runs at construction, so an object lacking IConnectionPointContainer fails
		/// here, before any handler is added; no connection point is looked up until the first add.
		/// </summary>
		public _DVideoCoderXEvents_EventProvider(object container) {
			// Query for IConnectionPointContainer
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
		}

		/// <summary>
		/// Ends every subscription that remains and releases the connection point, as the remove
		/// methods do after the last handler. With nothing subscribed it does nothing.
		/// </summary>
		public void Finalize() {
			// Takes the same lock as add and remove, so teardown cannot interleave with a
			// subscription change.
			lock (this) {
				if ((m_ConnectionPoint != null)
				) {
					// The list is non-null here because it is set and cleared together with
					// m_ConnectionPoint.
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0;(i < count);i = (i + 1)) {
						_DVideoCoderXEvents_SinkHelper sinkHelper = (_DVideoCoderXEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Every remaining helper is unadvised with its own cookie, whichever event
						// it was made for.
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			return;
		}

		/// <summary>
		/// Runs the same teardown as Finalize, then SuppressFinalize tells the garbage collector
		/// not to run a finalizer for this object.
		/// </summary>
		public void Dispose() {
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Class VideoCoderXClass.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("0E8454F2-3644-483F-999E-C096A5F791BA")]
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.ComSourceInterfacesAttribute("VideoCoderXLib._DVideoCoderXEvents\0\0")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class VideoCoderXClass : VideoCoderXLib._DVideoCoderX, VideoCoderXLib.VideoCoderX, VideoCoderXLib._DVideoCoderXEvents_Event {
		/// <summary>
		/// Every member is extern with InternalCall and has no managed body. Because the class is
		/// ComImport, creating it instantiates the COM class with the GUID above, and the runtime
		/// forwards each call to that object. PreserveSig means no HRESULT-to-return-value
		/// rewriting is applied to these signatures.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(- 552)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void AboutBox();
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void setContextHWND(int inHWND);
		/// <summary>
		/// Marshalled in only; a bool without MarshalAs crosses as the COM interop default,
		/// VARIANT_BOOL.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void setPreview([System.Runtime.InteropServices.InAttribute()] bool inPreview);
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void init();
		/// <summary>
		/// The key crosses as a BSTR that the marshaler allocates for the call; a null string
		/// passes a null BSTR.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void setLicenceKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string inKey);
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void RetrieveFileInformation();
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void unInit();
		/// <summary>
		/// Same BSTR marshalling as setLicenceKey.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void setInputFileName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern int getVideoStreamsCount();
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern int getAudioStreamsCount();
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern int getSubPictureStreamsCount();
		/// <summary>
		/// The index goes through as a plain int with no range check on the managed side, as it
		/// does for the other two retrieve methods.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void retrieveAudioStream(int indexStream);
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void retrieveVideoStream(int indexStream);
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void retrieveSubTitleStream(int indexStream);
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern int GetVideo_Width();
		[System.Runtime.InteropServices.DispIdAttribute(20)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern int GetVideo_Height();
		/// <summary>
		/// The returned BSTR is converted to a managed string and freed by the marshaler under the
		/// BStr rules.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(21)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetVideoCodecName();
		[System.Runtime.InteropServices.DispIdAttribute(22)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetAudioCodecName();
		[System.Runtime.InteropServices.DispIdAttribute(23)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern int GetAudioChannels();
		/// <summary>
		/// Returned as a 32-bit float, so fractional rates survive, while duration and bitrates
		/// come back as int.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(24)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern System.Single GetVideo_fps();
		[System.Runtime.InteropServices.DispIdAttribute(25)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern int GetVideo_bitrate();
		[System.Runtime.InteropServices.DispIdAttribute(26)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern int GetAudioBitsPerSample();
		[System.Runtime.InteropServices.DispIdAttribute(27)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern int GetAudioSampleRate();
		[System.Runtime.InteropServices.DispIdAttribute(28)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern int GetAudioBitrate();
		/// <summary>
		/// The return is marshalled as VARIANT_BOOL, the COM interop default for bool.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(29)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern bool GethasVideo();
		[System.Runtime.InteropServices.DispIdAttribute(30)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern bool GethasAudio();
		[System.Runtime.InteropServices.DispIdAttribute(31)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern int GetDuration();
		/// <summary>
		/// Start time, duration and preview position are all passed as 32-bit floats.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(32)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void SetstartTimeConversion(System.Single inStartTime);
		[System.Runtime.InteropServices.DispIdAttribute(33)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void SetdurationConversion(System.Single inDurationConversion);
		[System.Runtime.InteropServices.DispIdAttribute(34)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void previewVideoAt(System.Single inPosition);
		[System.Runtime.InteropServices.DispIdAttribute(35)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void SetOutput_Video_width(int inWidth);
		[System.Runtime.InteropServices.DispIdAttribute(36)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void setOutput_Video_height(int inHeight);
		[System.Runtime.InteropServices.DispIdAttribute(37)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void SetOutput_Video_fps(System.Single inFPS);
		[System.Runtime.InteropServices.DispIdAttribute(38)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void SetOutput_Video_bitrate(int inBitRate);
		[System.Runtime.InteropServices.DispIdAttribute(39)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void SetOutput_AudioSampleRate(int inAudioSample);
		[System.Runtime.InteropServices.DispIdAttribute(40)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void SetOutput_AudioBitsPerSample(int inAudioBitsPerSample);
		[System.Runtime.InteropServices.DispIdAttribute(41)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void SetOutput_AudioChannels(int inAudioChannels);
		[System.Runtime.InteropServices.DispIdAttribute(42)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void SetOutput_AudioBitrate(int inAudioBitRate);
		/// <summary>
		/// Format and codec values are plain ints, and nothing on the managed side checks their
		/// range.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(43)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void SetmuxerFormat(int inMuxerFormat);
		/// <summary>
		/// Unlike SetAudioCodecType, this returns the native method's own bool result, which a
		/// caller can check.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(44)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern bool SetvideoCodecType(int inVideoCodecType);
		[System.Runtime.InteropServices.DispIdAttribute(45)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void SetAudioCodecType(int inAudioCodecType);
		[System.Runtime.InteropServices.DispIdAttribute(46)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void convertFile();
		[System.Runtime.InteropServices.DispIdAttribute(47)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void cancelConvert();
		[System.Runtime.InteropServices.DispIdAttribute(48)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern int getFpsConversion();
		/// <summary>
		/// The only member returning a 64-bit double; the other time values are Single or int.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(49)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern System.Double getTimeElapsed();
		[System.Runtime.InteropServices.DispIdAttribute(50)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern System.Single getConvertPositionTime();
		[System.Runtime.InteropServices.DispIdAttribute(52)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void clearVideo();
		/// <summary>
		/// Unlike demuxVideo, the path crosses as a null-terminated UTF-16 pointer (LPWStr) rather
		/// than a BSTR, so the native side receives no length prefix.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(55)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void demuxAudio([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string outfile);
		[System.Runtime.InteropServices.DispIdAttribute(56)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void demuxVideo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string outfile);
		/// <summary>
		/// Arguments cross in declaration order: two BSTR paths, three ints, then the output path.
		/// The compiler cannot catch the three ints being swapped, since they share one type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(58)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void createVideoFromImage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string inPictureFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string inAudioFile, int inAspect, int inDuration, int inDVDMode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string outFileName);
		[System.Runtime.InteropServices.DispIdAttribute(59)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern void SetOutput_Video_deInterlace(int doDeinterlace);
		[System.Runtime.InteropServices.DispIdAttribute(60)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		public virtual extern int getErrorCount();
		/// <summary>
		/// The index is passed unchecked, and the BSTR result is converted to a managed string.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(61)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string getErrorAt(int index);
		/// <summary>
		/// The method target puts InternalCall on the event's add and remove accessors, so
		/// subscribing is handled by the runtime for the source interface named in
		/// ComSourceInterfaces, a null-separated list ending in a double null, rather than by a
		/// managed delegate field.
		/// </summary>
		[method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern event VideoCoderXLib._DVideoCoderXEvents_convertRunningEventHandler convertRunning;
		[method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern event VideoCoderXLib._DVideoCoderXEvents_finsihTranscodeEventHandler finsihTranscode;
	}
}
