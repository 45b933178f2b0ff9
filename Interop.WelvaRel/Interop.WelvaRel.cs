/*
 * Declares the managed view of a COM calibration object. A creatable class and its dual interface
 * expose the Angle, MoveX, MoveY, ScaleX, ScaleY and CoordinateType properties, plus drawing,
 * coordinate-conversion and error-report calls, each forwarded to the COM object by dispatch ID.
 * Two empty event-source interfaces are each tied, through ComEventInterface, to a provider class
 * that finds a connection point on the COM object. Each provider keeps sink helpers whose cookies
 * Cleanup passes to Unadvise before it releases the connection point. Until Init has set the
 * connection point, Cleanup does nothing; Dispose or the finalizer runs it at the end.
 */
namespace WelvaRel
{
	/// <summary>
	/// Sink for the property-events source interface; that interface declares no members, so the
	/// helper carries only the cookie its provider unadvises.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class _IZenlanoCalibrationPropEvents_SinkHelper : _IZenlanoCalibrationPropEvents
	{
		/// <summary>
		/// Cookie for this sink's connection; the provider's Cleanup hands it to
		/// IConnectionPoint.Unadvise, so it must hold the value the connection point issued, and it
		/// is public so the provider can read it.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Internal, so only code inside this assembly can create sinks; the cookie starts at 0.
		/// </summary>
		internal _IZenlanoCalibrationPropEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}
}
namespace WelvaRel
{
	/// <summary>
	/// Sink for the main events source interface, shaped like the property-events helper: no
	/// handlers, only the cookie walked by Cleanup.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _IZenlanoCalibrationEvents_SinkHelper : _IZenlanoCalibrationEvents
	{
		public int m_dwCookie;

		internal _IZenlanoCalibrationEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}
}
namespace WelvaRel
{
	/// <summary>
	/// Handedness used by the CoordinateType property; the explicit values 0 and 1 are what cross
	/// the COM boundary, so renumbering them changes what the COM object receives.
	/// </summary>
	public enum COORDINATE_TYPE
	{
		RIGHT_HAND = 0,
		LEFT_HAND = 1
	}
}
namespace WelvaRel
{
	/// <summary>
	/// ComImport with a Guid makes construction ask COM for the object with this CLSID, and the
	/// extern InternalCall members have no managed body but are dispatched to that object. The
	/// ComSourceInterfaces string lists event interface names separated by null characters, with
	/// the trailing pair ending the list.
	/// </summary>
	[System.Runtime.InteropServices.ComSourceInterfaces("WelvaRel._IZenlanoCalibrationEvents\x0\x0")]
	[System.Runtime.InteropServices.Guid("B014662C-837A-4F0C-B8E7-51F9D8EF1F84")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComImport]
	public class ZenlanoCalibrationClass : IZenlanoCalibration, ZenlanoCalibration, _IZenlanoCalibrationEvents_Event
	{
		// Properties
		[System.Runtime.InteropServices.DispId(1)]
		public virtual extern double Angle
		{
			// Each accessor repeats the property's DispId so late-bound get and set reach the same
			// dispatch member; IDs 1 to 6 here must stay equal to those on IZenlanoCalibration.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1)]
			set;
		}
		[System.Runtime.InteropServices.DispId(2)]
		public virtual extern double MoveX
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(2)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(2)]
			set;
		}
		[System.Runtime.InteropServices.DispId(3)]
		public virtual extern double MoveY
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(3)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(3)]
			set;
		}
		[System.Runtime.InteropServices.DispId(4)]
		public virtual extern double ScaleX
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(4)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(4)]
			set;
		}
		[System.Runtime.InteropServices.DispId(5)]
		public virtual extern double ScaleY
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(5)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(5)]
			set;
		}
		/// <summary>
		/// Carried as the enum's underlying int, so a value other than 0 or 1 from the COM object
		/// still arrives, just without a named member.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public virtual extern COORDINATE_TYPE CoordinateType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(6)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(6)]
			set;
		}

		// Methods
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(-552)]
		public virtual extern void AboutBox();
		/// <summary>
		/// pZenlanoDisplay is marshalled as a bare IUnknown, so the managed side does no type check
		/// on it. lOverlayNo is optional with default 0, so DrawAxis(display, size) passes overlay
		/// 0.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(11)]
		public virtual extern void DrawAxis([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pZenlanoDisplay, [System.Runtime.InteropServices.In] int lSize, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(0)] int lOverlayNo);
		/// <summary>
		/// The error code comes back through the out parameter; the call itself returns nothing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(10)]
		public virtual extern void GetErrReport(out int lpErrorCode);
		/// <summary>
		/// Both points are marshalled as IUnknown, so the managed signature accepts any COM object
		/// for either; UserToScreen takes the same pair in the same order.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(8)]
		public virtual extern void ScreenToUser([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pSrc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pDst);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(7)]
		public virtual extern void ShowPropertyPage();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(9)]
		public virtual extern void UserToScreen([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pSrc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pDst);
	}
}
namespace WelvaRel
{
	/// <summary>
	/// Dual interface, callable through its vtable or through IDispatch by DispId. For a ComImport
	/// interface the declaration order fixes the vtable slots, so members must not be reordered,
	/// inserted or removed. Its IID is the same one ZenlanoCalibration carries.
	/// </summary>
	[System.Runtime.InteropServices.Guid("900A071B-651E-4156-9A09-CFE14CE179A0"), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.ComImport]
	public interface IZenlanoCalibration
	{
		[System.Runtime.InteropServices.DispId(1)]
		double Angle
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1)]
			set;
		}
		[System.Runtime.InteropServices.DispId(2)]
		double MoveX
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(2)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(2)]
			set;
		}
		[System.Runtime.InteropServices.DispId(3)]
		double MoveY
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(3)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(3)]
			set;
		}
		[System.Runtime.InteropServices.DispId(4)]
		double ScaleX
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(4)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(4)]
			set;
		}
		[System.Runtime.InteropServices.DispId(5)]
		double ScaleY
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(5)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(5)]
			set;
		}
		[System.Runtime.InteropServices.DispId(6)]
		COORDINATE_TYPE CoordinateType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(6)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(6)]
			set;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(-552)]
		void AboutBox();
		/// <summary>
		/// Same signature and DispId 11 as on the class; omitting lOverlayNo passes 0.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(11)]
		void DrawAxis([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pZenlanoDisplay, [System.Runtime.InteropServices.In] int lSize, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(0)] int lOverlayNo);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(10)]
		void GetErrReport(out int lpErrorCode);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(8)]
		void ScreenToUser([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pSrc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pDst);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(7)]
		void ShowPropertyPage();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(9)]
		void UserToScreen([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pSrc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pDst);
	}
}
namespace WelvaRel
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	internal sealed partial class _IZenlanoCalibrationEvents_EventProvider : _IZenlanoCalibrationEvents_Event, IDisposable
	{
		// Fields
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Sinks connected through m_ConnectionPoint; Init creates the list empty and Cleanup walks
		/// it to unadvise each cookie.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Found in Init; null before Init and again after Cleanup, which is what turns repeated
		/// Cleanup calls into no-ops.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		// Methods
		public _IZenlanoCalibrationEvents_EventProvider(object container)
		{
			// A direct cast, so a container that does not implement IConnectionPointContainer
			// throws InvalidCastException here, at construction.
			this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
		}

		/// <summary>
		/// Looks up the connection point for the interface ID below and starts a fresh sink list.
		/// Calling it again replaces both fields, so sinks added before that are no longer in the
		/// list Cleanup walks.
		/// </summary>
		private void Init()
		{
			IConnectionPoint ppCP = null;
			// The interface ID is built from 16 bytes in Guid's byte-array layout; it must match
			// an interface the container offers, or FindConnectionPoint fails.
			Guid riid = new Guid(new byte[]
			{
				49,
				205,
				173,
				218,
				163,
				95,
				31,
				79,
				189,
				127,
				106,
				8,
				28,
				132,
				216,
				91
			});
			// The ComTypes declaration turns a failing HRESULT into a COMException, which leaves
			// m_ConnectionPoint and the sink list unset.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			this.m_ConnectionPoint = ppCP;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Cleanup runs now and finalization is suppressed so the finalizer does not repeat it; a
		/// second Dispose is harmless because Cleanup checks m_ConnectionPoint for null.
		/// </summary>
		public void Dispose()
		{
			this.Cleanup();
			GC.SuppressFinalize(this);
		}
	}
}
namespace WelvaRel
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	internal sealed partial class _IZenlanoCalibrationPropEvents_EventProvider : _IZenlanoCalibrationPropEvents_Event, IDisposable
	{
		// Fields
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Same roles as in the main events provider; only the sink type and the interface ID
		/// looked up in Init differ.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		// Methods
		public _IZenlanoCalibrationPropEvents_EventProvider(object container)
		{
			// Throws InvalidCastException at construction when the container lacks
			// IConnectionPointContainer.
			this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
		}

		private void Init()
		{
			IConnectionPoint ppCP = null;
			Guid riid = new Guid(new byte[]
			{
				132,
				213,
				196,
				62,
				234,
				14,
				163,
				74,
				180,
				191,
				176,
				195,
				77,
				186,
				138,
				189
			});
			// A failing lookup throws before either field is assigned, so Cleanup later finds a
			// null connection point and skips its work.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			this.m_ConnectionPoint = ppCP;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		public void Dispose()
		{
			// Suppressing finalization after Cleanup keeps the finalizer from unadvising a second
			// time.
			this.Cleanup();
			GC.SuppressFinalize(this);
		}
	}
}
namespace WelvaRel
{
	/// <summary>
	/// Dispatch-only source interface with no members, so its sinks need to implement nothing
	/// beyond holding a cookie.
	/// </summary>
	[System.Runtime.InteropServices.Guid("DAADCD31-5FA3-4F1F-BD7F-6A081C84D85B"), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.ComImport]
	public interface _IZenlanoCalibrationEvents
	{
	}
}
namespace WelvaRel
{
	/// <summary>
	/// ComEventInterface links this interface to its source interface and to the provider that
	/// connects sinks; ComVisible(false) keeps it out of what COM sees.
	/// </summary>
	[System.Runtime.InteropServices.ComEventInterface(typeof(_IZenlanoCalibrationEvents), typeof(_IZenlanoCalibrationEvents_EventProvider)), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), System.Runtime.InteropServices.ComVisible(false)]
	public interface _IZenlanoCalibrationEvents_Event
	{
	}
}
namespace WelvaRel
{
	using System;
	using System.Runtime.InteropServices;

	internal sealed partial class _IZenlanoCalibrationEvents_EventProvider
	{
		/// <summary>
		/// Finalizer path, so the connection is still released when Dispose was never called.
		/// </summary>
		~_IZenlanoCalibrationEvents_EventProvider()
		{
			this.Cleanup();
		}

		/// <summary>
		/// Undoes Init: unadvises every sink, then releases and clears the connection point.
		/// </summary>
		private void Cleanup()
		{
			// Locks on the provider so a Dispose and the finalizer, or two Dispose calls, cannot
			// unadvise the same cookies at once.
			lock (this)
			{
				if (this.m_ConnectionPoint != null)
				{
					// The foreach cast throws InvalidCastException if the list holds anything
					// other than this sink type.
					foreach (_IZenlanoCalibrationEvents_SinkHelper helper in this.m_aEventSinkHelpers)
					{
						this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					// Drops this wrapper's reference on the COM connection point; clearing the
					// field next makes later calls skip the whole block.
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
				}
			}
		}
	}
}
namespace WelvaRel
{
	/// <summary>
	/// Dispatch-only source interface for property events; it declares no members.
	/// </summary>
	[System.Runtime.InteropServices.Guid("3EC4D584-0EEA-4AA3-B4BF-B0C34DBA8ABD"), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.ComImport]
	public interface _IZenlanoCalibrationPropEvents
	{
	}
}
namespace WelvaRel
{
	/// <summary>
	/// Ties the property-events interface to its provider through ComEventInterface and keeps it
	/// hidden from COM.
	/// </summary>
	[System.Runtime.InteropServices.ComEventInterface(typeof(_IZenlanoCalibrationPropEvents), typeof(_IZenlanoCalibrationPropEvents_EventProvider)), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), System.Runtime.InteropServices.ComVisible(false)]
	public interface _IZenlanoCalibrationPropEvents_Event
	{
	}
}
namespace WelvaRel
{
	using System;
	using System.Runtime.InteropServices;

	internal sealed partial class _IZenlanoCalibrationPropEvents_EventProvider
	{
		/// <summary>
		/// Runs Cleanup when the provider is collected without having been disposed.
		/// </summary>
		~_IZenlanoCalibrationPropEvents_EventProvider()
		{
			this.Cleanup();
		}

		private void Cleanup()
		{
			// Serialises Cleanup so the null check and the release happen together.
			lock (this)
			{
				if (this.m_ConnectionPoint != null)
				{
					foreach (_IZenlanoCalibrationPropEvents_SinkHelper helper in this.m_aEventSinkHelpers)
					{
						// Each cookie is unadvised once per sink in the list; duplicate entries
						// would pass the same cookie twice.
						this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					// Releases the runtime's reference to the connection point before the field is
					// cleared.
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
				}
			}
		}
	}
}
namespace WelvaRel
{
	/// <summary>
	/// Coclass interface: the CoClass attribute lets C# write new ZenlanoCalibration(), which
	/// creates a ZenlanoCalibrationClass; it shares IZenlanoCalibration's IID and adds the event
	/// interface.
	/// </summary>
	[System.Runtime.InteropServices.Guid("900A071B-651E-4156-9A09-CFE14CE179A0"), System.Runtime.InteropServices.CoClass(typeof(ZenlanoCalibrationClass)), System.Runtime.InteropServices.ComImport]
	public interface ZenlanoCalibration : IZenlanoCalibration, _IZenlanoCalibrationEvents_Event
	{
	}
}
