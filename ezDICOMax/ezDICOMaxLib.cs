/*
 * Declares the managed side of a COM ActiveX control. It holds option enums, event delegates, the
 * dispatch event interface and the control's class. The runtime binds ezDICOMXClass to the COM
 * object named by its Guid, and each extern member is forwarded to that object by its DispId.
 * Events flow the other way: the control calls IezDICOMXEvents, which ComSourceInterfaces names as
 * its event source, and the delegates give managed handlers matching signatures.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ezDICOMax
{
	// Tipos de borda
	[Guid("93F8133B-9694-480A-9BEF-7299EFF913B0")]
	public enum TxActiveFormBorderStyle
	{
		/// <summary>
		/// Values are explicit so the integers passed across COM stay the same even if members are
		/// reordered or inserted.
		/// </summary>
		afbNone = 0,
		afbSingle = 1,
		afbSunken = 2,
		afbRaised = 3
	}

	// Botões do mouse
	[Guid("6EB19436-ABB6-411F-98FF-8D053EA2FE35")]
	public enum TxMouseButton
	{
		/// <summary>
		/// Explicit values pin each button to a fixed integer, independent of declaration order.
		/// </summary>
		mbLeft = 0,
		mbRight = 1,
		mbMiddle = 2
	}

	// Ajuste de impressão
	[Guid("DE0ED4D6-8260-4ED3-BC79-4596B638ED51")]
	public enum TxPrintScale
	{
		poNone = 0,
		poProportional = 1,
		poPrintToFit = 2
	}

	// Delegados (eventos)
	[ComVisible(false)]
	public delegate void IezDICOMXEvents_OnActivateEventHandler();
	/// <summary>
	/// ComVisible(false) keeps each delegate out of the COM type library, so only managed code sees
	/// these handler types.
	/// </summary>
	[ComVisible(false)]
	public delegate void IezDICOMXEvents_OnClickEventHandler();
	[ComVisible(false)]
	public delegate void IezDICOMXEvents_OnCreateEventHandler();
	[ComVisible(false)]
	public delegate void IezDICOMXEvents_OnDblClickEventHandler();
	[ComVisible(false)]
	public delegate void IezDICOMXEvents_OnDeactivateEventHandler();
	[ComVisible(false)]
	public delegate void IezDICOMXEvents_OnDestroyEventHandler();
	/// <summary>
	/// Key is passed by reference with In and Out, so a value a handler writes back replaces the
	/// key the caller passed.
	/// </summary>
	[ComVisible(false)]
	public delegate void IezDICOMXEvents_OnKeyPressEventHandler([In, Out] ref short Key);
	[ComVisible(false)]
	public delegate void IezDICOMXEvents_OnPaintEventHandler();
	[ComVisible(false)]
	public delegate void IezDICOMXEvents_DCMmouseDownEventHandler(
		[In] int X, [In] int Y, [In] int Button, [In] int Shift);
	[ComVisible(false)]
	public delegate void IezDICOMXEvents_DCMmouseMoveEventHandler(
		[In] int X, [In] int Y, [In] int Button, [In] int Shift);
	[ComVisible(false)]
	public delegate void IezDICOMXEvents_DCMmouseUpEventHandler(
		[In] int X, [In] int Y, [In] int Button, [In] int Shift);
	[ComVisible(false)]
	public delegate void IezDICOMXEvents_DCMmouseMoveIntensityEventHandler(
		[In] int X, [In] int Y, [In] int Button, [In] int Shift, [In] int Intensity, [In] bool RGB);

	// Interface de eventos
	[ComImport, Guid("A2F74C5E-30A4-43BB-9BEA-A5D2EF4858D7"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IezDICOMXEvents
	{
		/// <summary>
		/// PreserveSig keeps the signature exactly as declared instead of rewriting it around an
		/// HRESULT return.
		/// </summary>
		[PreserveSig]
		[DispId(201)]
		void OnActivate();
		[PreserveSig]
		[DispId(202)]
		void OnClick();
		[PreserveSig]
		[DispId(203)]
		void OnCreate();
		[PreserveSig]
		[DispId(204)]
		void OnDblClick();
		[PreserveSig]
		[DispId(205)]
		void OnDestroy();
		[PreserveSig]
		[DispId(206)]
		void OnDeactivate();
		[PreserveSig]
		[DispId(207)]
		void OnKeyPress([In, Out] ref short Key);
		[PreserveSig]
		[DispId(208)]
		void OnPaint();
		/// <summary>
		/// Dispatch is by number, so each DispId must match the control's own type library;
		/// renaming a method is harmless, but changing its number breaks event delivery.
		/// </summary>
		[DispId(209)]
		void DCMmouseDown([In] int X, [In] int Y, [In] int Button, [In] int Shift);
		[DispId(210)]
		void DCMmouseMove([In] int X, [In] int Y, [In] int Button, [In] int Shift);
		[DispId(211)]
		void DCMmouseUp([In] int X, [In] int Y, [In] int Button, [In] int Shift);
		[DispId(212)]
		void DCMmouseMoveIntensity([In] int X, [In] int Y, [In] int Button, [In] int Shift, [In] int Intensity, [In] bool RGB);
	}

	// Classe CoClass
	[ComImport, Guid("9A2C58CF-4A4B-48BF-B3C9-0756F0F2FA9B"), TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FCanCreate), ComSourceInterfaces(typeof(IezDICOMXEvents)), ClassInterface(ClassInterfaceType.None)]
	public class ezDICOMXClass : IezDICOMX, ezDICOMX, IezDICOMXEvents_Event
	{
		/// <summary>
		/// DispId -512 is the standard COM font property, so get_Font, let_Font and set_Font are
		/// its three accessors.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(-512)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[return: ComAliasName("stdole.IFontDisp")]
		public virtual extern stdole.IFontDisp get_Font();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(-512)]
		public virtual extern void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);

		/// <summary>
		/// set_Font takes the font by reference, in the property-putref form, while let_Font takes
		/// it by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(-512)]
		public virtual extern void set_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);

		/// <summary>
		/// Both strings are marshalled as COM BSTRs; the runtime supplies the InternalCall body
		/// that dispatches to DispId 245.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(245)]
		public virtual extern void set_DCMwriteHeader2Text([In, MarshalAs(UnmanagedType.BStr)] string DICOMinput, [In, MarshalAs(UnmanagedType.BStr)] string p1);
	}
}
