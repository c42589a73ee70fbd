/*
 * Read-only COM interface whose ForeColor getter returns a ChartColorFormat interface pointer
 * wrapped for managed use.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[Guid("F152D349-7D20-4C01-A42B-2D6DE4F3891C")]
	[TypeIdentifier]
	[ComImport]
	public interface ChartFillFormat
	{
		[DispId(1610743817)]
		ChartColorFormat ForeColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610743817)]
			get;
		}
	}
}
