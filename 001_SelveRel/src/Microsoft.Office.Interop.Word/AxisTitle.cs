/*
 * COM interface with one read-only Format property, which returns a ChartFormat as an interface
 * pointer wrapped for managed use.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[Guid("8B0E45DB-3A7B-42EE-9D17-A92AF69B79C1")]
	[TypeIdentifier]
	[ComImport]
	public interface AxisTitle
	{
		[DispId(1610743841)]
		ChartFormat Format
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610743841)]
			get;
		}
	}
}
