/*
 * COM interface onto a chart that forwards each member to the COM object through
 * runtime-implemented calls. Many members carry LCIDConversion, which tells the runtime to insert
 * the current culture's locale ID into the unmanaged argument list at the given position, after
 * that many managed arguments. Members returning dynamic come back as IDispatch and are bound late
 * at run time, while optional object parameters are marshaled as VARIANTs.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[Guid("6FFA84BB-A350-4442-BB53-A43653459A84")]
	[ComImport]
	public interface Chart
	{
		[DispId(1610743809)]
		bool HasTitle
		{
			// For the getter the locale ID is the sole argument; for the setter, LCIDConversion(0)
			// places it ahead of the new value.
			[DispId(1610743809)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[LCIDConversion(0)]
			get;
			[DispId(1610743809)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[LCIDConversion(0)]
			[param: In]
			set;
		}

		[DispId(1610743811)]
		ChartTitle ChartTitle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743811)]
			[LCIDConversion(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// LCIDConversion(1) places the locale ID after Index; omitting Index passes Type.Missing,
		/// and the IDispatch result is bound late.
		/// </summary>
		[DispId(68)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[LCIDConversion(1)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		dynamic SeriesCollection(
			[In]
			[Optional]
            [MarshalAs(UnmanagedType.Struct)]
            object Index);

		[DispId(108)]
		int Type
		{
			[DispId(108)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[LCIDConversion(0)]
			get;
			[DispId(108)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[LCIDConversion(0)]
			[param: In]
			set;
		}

		[DispId(235)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[LCIDConversion(1)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Select(
			[In]
			[Optional]
            [MarshalAs(UnmanagedType.Struct)]
            object Replace);

		[DispId(1400)]
		Microsoft.Office.Core.XlChartType ChartType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1400)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1400)]
			[param: In]
			set;
		}

		/// <summary>
		/// Source crosses as a BSTR; unlike most of its neighbours this method has no
		/// LCIDConversion, so no locale ID is inserted.
		/// </summary>
		[DispId(1413)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetSourceData(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string Source,
			[In]
			[Optional]
			[MarshalAs(UnmanagedType.Struct)]
			object PlotBy);

		[DispId(53)]
		bool HasLegend
		{
			[DispId(53)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[LCIDConversion(0)]
			get;
			[DispId(53)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[LCIDConversion(0)]
			[param: In]
			set;
		}

		[DispId(84)]
		Legend Legend
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(84)]
			[LCIDConversion(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// LCIDConversion(2) inserts the locale ID after both Type and AxisGroup, and AxisGroup
		/// defaults to xlPrimary when the caller leaves it out.
		/// </summary>
		[DispId(1610743861)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[LCIDConversion(2)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		dynamic Axes(
			[In][Optional]
            [MarshalAs(UnmanagedType.Struct)]
            object Type,
            [In]
            XlAxisGroup AxisGroup = XlAxisGroup.xlPrimary);

		/// <summary>
		/// IndexerName gives the underlying property the name HasAxis, which is what languages
		/// without indexer syntax see; both indices are optional VARIANTs, and the locale ID
		/// follows them at position 2.
		/// </summary>
		[DispId(1610743862)]
		[IndexerName("HasAxis")]
		object this[
			[In][Optional][MarshalAs(UnmanagedType.Struct)]
            object Index1, 
			[In][Optional][MarshalAs(UnmanagedType.Struct)]
            object Index2] {
			[DispId(1610743862)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[LCIDConversion(2)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[DispId(1610743862)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[LCIDConversion(2)]
			[param: In]
			[param: Optional]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[DispId(1610743866)]
		PlotArea PlotArea
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743866)]
			[LCIDConversion(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610743869)]
		ChartArea ChartArea
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743869)]
			[LCIDConversion(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Takes no arguments and carries no LCIDConversion, so the call passes nothing but the
		/// interface pointer itself.
		/// </summary>
		[DispId(1610743899)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Refresh();

		[DispId(1610743901)]
		ChartData ChartData
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743901)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610743903)]
		dynamic Shapes
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743903)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
	}
}
