/*
 * Declares embedded COM interop interfaces for part of Excel's object model: a workbook collection
 * that opens and closes workbooks, a workbook exposing its sheets, a worksheet indexed by cell
 * references into a range, and a range whose Value2 is read or written. Each interface carries the
 * Excel GUID and dispatch IDs, so a call reaches the matching Excel member at run time. The Sheets
 * indexer returns a plain object, so callers cast it to _Worksheet before taking a range.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace Microsoft.Office.Interop.Excel {
	#region Interfaces

	/// <summary>
	/// Range is declared dispatch-only, so getting and setting Value2 both go through IDispatch
	/// with dispatch ID 1388, and the value crosses as a VARIANT.
	/// </summary>
	[ComImport, Guid("00020846-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeIdentifier, DefaultMember("_Default")]
	public interface Range : IEnumerable {
		[DispId(1388)]
		object Value2 {
			[DispId(1388), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
			get;
			[DispId(1388), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.Struct)]
			set;
		}
	}

	[ComImport, Guid("000208D7-0000-0000-C000-000000000046"), TypeIdentifier]
	public interface Sheets : IEnumerable {
		/// <summary>
		/// Index is passed as a VARIANT, so a sheet can be picked by number or by name, and the
		/// result comes back as an untyped IDispatch object.
		/// </summary>
		[DispId(0), IndexerName("_Default")]
		object this[[In, MarshalAs(UnmanagedType.Struct)] object Index] {
			[DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
	}

	[ComImport, Guid("000208DA-0000-0000-C000-000000000046"), TypeIdentifier]
	public interface _Workbook {
		/// <summary>
		/// LCIDConversion(3) makes the marshaler add the current locale ID as a fourth unmanaged
		/// argument after the three optional ones, which C# callers may leave out.
		/// </summary>
		[LCIDConversion(3), DispId(277), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Close([In, Optional, MarshalAs(UnmanagedType.Struct)] object SaveChanges, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Filename, [In, Optional, MarshalAs(UnmanagedType.Struct)] object RouteWorkbook);

		[DispId(485)]
		Sheets Sheets {
			[DispId(485), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	/// <summary>
	/// Workbook shares the GUID of _Workbook and adds no members, so it only gives the results of
	/// Open and the indexer a usable type.
	/// </summary>
	[ComImport, Guid("000208DA-0000-0000-C000-000000000046"), CompilerGenerated, TypeIdentifier]
	public interface Workbook : _Workbook {
	}

	[ComImport, Guid("000208DB-0000-0000-C000-000000000046"), TypeIdentifier]
	public interface Workbooks : IEnumerable {
		[DispId(277), LCIDConversion(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Close();

		[DispId(170)]
		Workbook this[[In, MarshalAs(UnmanagedType.Struct)] object Index] {
			[DispId(170), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Every argument after Filename is an optional VARIANT, and LCIDConversion(15) adds the
		/// locale ID after all fifteen of them.
		/// </summary>
		[DispId(1923), LCIDConversion(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		Workbook Open([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In, Optional, MarshalAs(UnmanagedType.Struct)] object UpdateLinks, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ReadOnly, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Format, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object WriteResPassword, [In, Optional, MarshalAs(UnmanagedType.Struct)] object IgnoreReadOnlyRecommended, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Origin, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Delimiter, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Editable, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Notify, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Converter, [In, Optional, MarshalAs(UnmanagedType.Struct)] object AddToMru, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Local, [In, Optional, MarshalAs(UnmanagedType.Struct)] object CorruptLoad);
	}

	[ComImport, Guid("000208D8-0000-0000-C000-000000000046"), TypeIdentifier]
	public interface _Worksheet {
		/// <summary>
		/// Cell1 alone names a range such as one cell address, and with Cell2 as well the range
		/// spans from one corner to the other.
		/// </summary>
		[DispId(197), IndexerName("Range")]
		Range this[[In, MarshalAs(UnmanagedType.Struct)] object Cell1, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Cell2] {
			[DispId(197), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
	#endregion
}
