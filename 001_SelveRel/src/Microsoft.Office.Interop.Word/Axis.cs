/*
 * COM interface onto a chart axis whose members are forwarded to the underlying COM object:
 * MethodImpl InternalCall leaves each body to the runtime, and each DispId names the member for
 * IDispatch callers. The getter and setter of one property share one DispId, the COM get and put
 * pair. Object-valued getters return interface pointers wrapped for managed use, such as the
 * AxisTitle and ChartFormat interfaces declared alongside.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[Guid("7EBC66BD-F788-42C3-91F4-E8C841A69005")]
	[TypeIdentifier]
	[ComImport]
	public interface Axis
	{
		[DispId(1610743811)]
		AxisTitle AxisTitle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610743811)]
			get;
		}

		[DispId(1610743823)]
		bool HasTitle
		{
			[DispId(1610743823)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1610743823)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743836)]
		double MaximumScale
		{
			[DispId(1610743836)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1610743836)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743840)]
		double MinimumScale
		{
			[DispId(1610743840)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1610743840)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743858)]
		TickLabels TickLabels
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610743858)]
			get;
		}

		/// <summary>
		/// CategoryType crosses the boundary as an XlCategoryType enum value, and the setter's
		/// value is marked In, so it is passed one way only.
		/// </summary>
		[DispId(1610743873)]
		XlCategoryType CategoryType
		{
			[DispId(1610743873)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1610743873)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610743888)]
		ChartFormat Format
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610743888)]
			get;
		}
	}
}
