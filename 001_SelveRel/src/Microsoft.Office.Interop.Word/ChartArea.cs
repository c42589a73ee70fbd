/*
 * COM interface exposing a chart area's four double-valued position and size properties, each read
 * and written directly on the COM object through runtime-implemented calls.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[Guid("C75AD98A-74E9-49FE-8BF1-544839CC08A5")]
	[TypeIdentifier]
	[ComImport]
	public interface ChartArea
	{		
		/// <summary>
		/// Getter and setter share DispId 123 as COM's get and put pair; param In marks the new
		/// value as passed one way only.
		/// </summary>
		[DispId(123)]
		double Height
		{
			[DispId(123)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(123)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		[DispId(127)]
		double Left
		{
			[DispId(127)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(127)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		[DispId(126)]
		double Top
		{
			[DispId(126)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(126)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		[DispId(122)]
		double Width
		{
			[DispId(122)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(122)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	}
}
