/*
 * Declares the managed COM surface of a setup object: methods for install, driver install,
 * uninstall and adding, deleting and enumerating printers, plus an outgoing event interface for
 * progress, error, warning and question callbacks. Calls on IMTDSetup or MTDSetupClass go to the
 * COM object, and each string crosses as a BSTR. Through the ComEventInterface attribute, the
 * runtime routes event subscriptions on the class to _IMTDSetupEvents_EventProvider. On the first
 * subscription the provider finds the object's connection point, then advises one
 * _IMTDSetupEvents_SinkHelper per handler. The COM object calls the helper, which forwards to its
 * stored delegate, and the connection point is released when the last helper is removed or on
 * Dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace MTDSETUPLib
{

	/// <summary>
	/// Dual interface, so member order fixes the vtable slots and each DispId fixes late-bound
	/// dispatch. Both must match the COM object, and reordering or renumbering members silently
	/// calls the wrong method.
	/// </summary>
	[Guid("0E5DBB49-C81F-4216-B9FD-A49B4B9CEC94")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IMTDSetup
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Install([In][MarshalAs(UnmanagedType.BStr)] string path);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InstallDriver();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Uninstall();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddPrinter([In][MarshalAs(UnmanagedType.BStr)] string prn);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeletePrinter([In][MarshalAs(UnmanagedType.BStr)] string prn);

		/// <summary>
		/// Returns one BSTR rather than a collection, and the layout of its contents is decided by
		/// the COM object.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string EnumeratePrinters();
	}

	/// <summary>
	/// Managed-only delegate types whose signatures mirror the _IMTDSetupEvents methods. The sink
	/// helper stores them and the event interfaces expose them.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IMTDSetupEvents_OnErrorEventHandler([In] int code, [In][MarshalAs(UnmanagedType.BStr)] string text);

	[ComVisible(false)]
	public delegate void _IMTDSetupEvents_OnProgressEventHandler([In] int percents);

	/// <summary>
	/// The int a handler returns goes back to the COM object as the result of its OnQuestion call.
	/// </summary>
	[ComVisible(false)]
	public delegate int _IMTDSetupEvents_OnQuestionEventHandler([In][MarshalAs(UnmanagedType.BStr)] string text);

	[ComVisible(false)]
	public delegate void _IMTDSetupEvents_OnWarningEventHandler([In] int code, [In][MarshalAs(UnmanagedType.BStr)] string text);

	/// <summary>
	/// Pure IDispatch outgoing interface that the COM object calls. Its GUID is what the provider
	/// passes to FindConnectionPoint, so it must match the source interface of the COM object.
	/// </summary>
	[Guid("217E0B9A-B7A1-4B7D-88AD-16136B307F46")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface _IMTDSetupEvents
	{
		/// <summary>
		/// Event DispIds run from 1 to 4 and must match the ids the COM object fires, because the
		/// sink helper is reached by dispatch.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnProgress([In] int percents);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnError([In] int code, [In][MarshalAs(UnmanagedType.BStr)] string text);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnWarning([In] int code, [In][MarshalAs(UnmanagedType.BStr)] string text);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int OnQuestion([In][MarshalAs(UnmanagedType.BStr)] string text);
	}

	/// <summary>
	/// Created by COM when code writes new MTDSetup(). The runtime binds its extern methods to the
	/// COM object, and ComSourceInterfaces names the event interface as a double-null-terminated
	/// list.
	/// </summary>
	[Guid("B0F57AD1-0786-414C-B04B-A0F000EF021D")]
	[ComSourceInterfaces("MTDSETUPLib._IMTDSetupEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class MTDSetupClass : IMTDSetup, MTDSetup, _IMTDSetupEvents_Event
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Install([In][MarshalAs(UnmanagedType.BStr)] string path);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InstallDriver();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Uninstall();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddPrinter([In][MarshalAs(UnmanagedType.BStr)] string prn);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeletePrinter([In][MarshalAs(UnmanagedType.BStr)] string prn);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string EnumeratePrinters();

		/// <summary>
		/// These extern events are wired by the runtime to _IMTDSetupEvents_EventProvider, so every
		/// += and -= ends up in the provider's add and remove accessors.
		/// </summary>
		public virtual extern event _IMTDSetupEvents_OnProgressEventHandler OnProgress;

		public virtual extern event _IMTDSetupEvents_OnErrorEventHandler OnError;

		public virtual extern event _IMTDSetupEvents_OnWarningEventHandler OnWarning;

		public virtual extern event _IMTDSetupEvents_OnQuestionEventHandler OnQuestion;
	}

	/// <summary>
	/// Coclass interface: `new MTDSetup()` creates an MTDSetupClass.
	/// </summary>
	[Guid("0E5DBB49-C81F-4216-B9FD-A49B4B9CEC94")]
	[CoClass(typeof(MTDSetupClass))]
	[ComImport]
	public interface MTDSetup : IMTDSetup, _IMTDSetupEvents_Event
	{
	}

	/// <summary>
	/// The COM runtime reads ComEventInterface to create _IMTDSetupEvents_EventProvider over a
	/// setup object and forwards each add and remove to it.
	/// </summary>
	[ComEventInterface(typeof(_IMTDSetupEvents), typeof(_IMTDSetupEvents_EventProvider))]
	[ComVisible(false)]
	public interface _IMTDSetupEvents_Event
	{
		event _IMTDSetupEvents_OnProgressEventHandler OnProgress;

		event _IMTDSetupEvents_OnErrorEventHandler OnError;

		event _IMTDSetupEvents_OnWarningEventHandler OnWarning;

		event _IMTDSetupEvents_OnQuestionEventHandler OnQuestion;
	}

	/// <summary>
	/// One instance is created per subscribed handler, and each one is advised as its own sink on
	/// the connection point.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IMTDSetupEvents_SinkHelper : _IMTDSetupEvents
	{
		/// <summary>
		/// Cookie returned by Advise. Unadvise needs it to detach exactly this helper's connection.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Only one of the four delegate fields is set per helper, so the other three event methods
		/// of that helper do nothing when fired.
		/// </summary>
		public _IMTDSetupEvents_OnProgressEventHandler m_OnProgressDelegate;

		public _IMTDSetupEvents_OnErrorEventHandler m_OnErrorDelegate;

		public _IMTDSetupEvents_OnWarningEventHandler m_OnWarningDelegate;

		public _IMTDSetupEvents_OnQuestionEventHandler m_OnQuestionDelegate;

		internal _IMTDSetupEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnProgressDelegate = null;
			m_OnErrorDelegate = null;
			m_OnWarningDelegate = null;
			m_OnQuestionDelegate = null;
		}

		/// <summary>
		/// A helper created for a different event has no progress delegate, so the callback is
		/// dropped.
		/// </summary>
		public void OnProgress(int percents)
		{
			if (m_OnProgressDelegate != null)
			{
				m_OnProgressDelegate(percents);
				return;
			}
		}

		public void OnError(int code, string text)
		{
			if (m_OnErrorDelegate != null)
			{
				m_OnErrorDelegate(code, text);
				return;
			}
		}

		public void OnWarning(int code, string text)
		{
			if (m_OnWarningDelegate != null)
			{
				m_OnWarningDelegate(code, text);
				return;
			}
		}

		/// <summary>
		/// With no question delegate, the COM object receives 0 as the answer.
		/// </summary>
		public int OnQuestion(string text)
		{
			if (m_OnQuestionDelegate != null)
			{
				return m_OnQuestionDelegate(text);
			}
			return 0;
		}
	}

	internal sealed partial class _IMTDSetupEvents_EventProvider : _IMTDSetupEvents_Event, IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds every advised helper across all four events. It is null before the first add and
		/// again after the last removal or Cleanup.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means no active connection. The add accessors test it to decide whether Init must
		/// run first.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Throws InvalidCastException if the object does not implement IConnectionPointContainer.
		/// No connection is made until the first handler is added.
		/// </summary>
		public _IMTDSetupEvents_EventProvider(object connectionPointContainerObject)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainerObject;
		}

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			Guid riid = typeof(_IMTDSetupEvents).GUID;
			// An error HRESULT from FindConnectionPoint surfaces as an exception, and the fields
			// are then left unset.
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public event _IMTDSetupEvents_OnProgressEventHandler OnProgress
		{
			add
			{
				// Locking on the provider serializes every add, remove and Cleanup, so the lazy
				// Init and the list changes cannot interleave.
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_IMTDSetupEvents_SinkHelper sinkHelper = new _IMTDSetupEvents_SinkHelper();
					int dwCookie = 0;
					// Advise runs before the helper is listed. If it throws, nothing is recorded
					// and the connection point stays held.
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_OnProgressDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null)
					{
						return;
					}
					// count is taken before any removal, and both the loop bound and the
					// last-helper test below use it.
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do
						{
							_IMTDSetupEvents_SinkHelper sinkHelper = (_IMTDSetupEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Delegate Equals compares target and method. Only the first matching
							// helper is removed, so a handler added twice needs two removals, and
							// removing one never added does nothing.
							if (sinkHelper.m_OnProgressDelegate != null && sinkHelper.m_OnProgressDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// count is the size of the shared list, so the connection is
								// dropped only when no helper for any event remains. For example,
								// with a progress and an error helper, removing progress sees
								// count 2 and keeps the connection, then removing error sees count
								// 1 and releases it.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
						}
						while (index < count);
					}
				}
			}
		}

		/// <summary>
		/// Same add and remove scheme as OnProgress, but storing the delegate in m_OnErrorDelegate.
		/// </summary>
		public event _IMTDSetupEvents_OnErrorEventHandler OnError
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_IMTDSetupEvents_SinkHelper sinkHelper = new _IMTDSetupEvents_SinkHelper();
					int dwCookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_OnErrorDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null)
					{
						return;
					}
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do
						{
							_IMTDSetupEvents_SinkHelper sinkHelper = (_IMTDSetupEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnErrorDelegate != null && sinkHelper.m_OnErrorDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
						}
						while (index < count);
					}
				}
			}
		}

		/// <summary>
		/// Same scheme again, using m_OnWarningDelegate.
		/// </summary>
		public event _IMTDSetupEvents_OnWarningEventHandler OnWarning
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_IMTDSetupEvents_SinkHelper sinkHelper = new _IMTDSetupEvents_SinkHelper();
					int dwCookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_OnWarningDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null)
					{
						return;
					}
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do
						{
							_IMTDSetupEvents_SinkHelper sinkHelper = (_IMTDSetupEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnWarningDelegate != null && sinkHelper.m_OnWarningDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
						}
						while (index < count);
					}
				}
			}
		}

		/// <summary>
		/// Same scheme again, and the delegate's int return value is the answer sent back through
		/// the sink helper.
		/// </summary>
		public event _IMTDSetupEvents_OnQuestionEventHandler OnQuestion
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_IMTDSetupEvents_SinkHelper sinkHelper = new _IMTDSetupEvents_SinkHelper();
					int dwCookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_OnQuestionDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null)
					{
						return;
					}
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do
						{
							_IMTDSetupEvents_SinkHelper sinkHelper = (_IMTDSetupEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnQuestionDelegate != null && sinkHelper.m_OnQuestionDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
						}
						while (index < count);
					}
				}
			}
		}

		/// <summary>
		/// Ends the connection: unadvises every helper still listed, releases the connection point
		/// and nulls both fields. Does nothing while no connection point is held.
		/// </summary>
		private void Cleanup()
		{
			// If m_ConnectionPoint is non-null then m_aEventSinkHelpers is also non-null, because
			// both are set together in Init and cleared together, so the foreach below can run.
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					return;
				}
				foreach (_IMTDSetupEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
				{
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
				}
				// Releases the runtime's reference to the connection point after every cookie has
				// been unadvised, so the COM object stops calling the helpers.
				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}

		/// <summary>
		/// Calling Dispose a second time, or with no handlers ever added, returns from Cleanup
		/// without doing anything.
		/// </summary>
		public void Dispose()
		{
			Cleanup();
			GC.SuppressFinalize(this);
		}
	}
}
#pragma warning restore 1591
