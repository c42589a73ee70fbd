/*
 * Read-only COM interface exposing a single int value, RGB, with no setter declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[Guid("DD8F80B8-9B80-4E89-9BEC-F12DF35E43B3")]
	[TypeIdentifier]
	[ComImport]
	public interface ChartColorFormat
	{		
		[DispId(1055)]
		int RGB
		{
			[DispId(1055)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
