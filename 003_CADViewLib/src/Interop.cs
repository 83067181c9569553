/*
 * Declares .NET views of COM types so managed code can drive them through COM interop: entity
 * interfaces for text and vertices, a tool-box interface, dispatch-only event interfaces, and
 * creatable class wrappers for image, insert and layer entities. No method here has a managed
 * body. Each is extern and runtime-implemented, so the CLR forwards every call to the COM object
 * behind the wrapper, marshaling strings as BSTRs, entities as interface pointers and matrices as
 * VARIANTs. The Guid attributes tie each type to its registered COM identity, and the DispIds fix
 * the identifiers that late-bound callers and event sources use. The class wrappers raise the
 * events of the source interface named in ComSourceInterfaces through the runtime's
 * connection-point support.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace CADViewLib
{
	/// <summary>
	/// Dual interface: its members can be reached through the vtable or through IDispatch by
	/// DispId. It derives from IEntity yet repeats the shared entity members, because a ComImport
	/// interface takes its vtable slots from its own declaration order, not from its base. The
	/// repeated members must stay in the order the server lays them out, with the text-specific
	/// members after them.
	/// </summary>
	[Guid("0C5C2DDB-9CA2-4D5F-8804-631EDE43C7B7")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IText : IEntity
	{
		/// <summary>
		/// The BStr return means the server allocates the string, and the marshaler copies it into
		/// a managed string and frees the BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(202)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string EntName();

		/// <summary>
		/// Entity is passed as an in-only COM interface pointer, so the callee gets the reference
		/// but cannot replace the caller's variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(203)]
		void AddEntity([MarshalAs(UnmanagedType.Interface)][In] Entity AEntity);

		/// <summary>
		/// FHidden keeps this member out of type-library browsers. It stays callable from managed
		/// code through this declaration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(204)]
		void CreateEntity();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(205)]
		void FreeEntity();

		/// <summary>
		/// A bool on a COM interface method marshals as VARIANT_BOOL by default, both for the
		/// argument and for the result. Adding a MarshalAs here would change the wire type the
		/// server sees.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(206)]
		bool GetBoxPoints(bool Full);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(207)]
		double GetThickness();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(221)]
		void SetLType([MarshalAs(UnmanagedType.Interface)][In] Entity Value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(222)]
		void SetLWeight(int Value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(224)]
		void AssignEntity([MarshalAs(UnmanagedType.Interface)][In] Entity Source);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(225)]
		void Iterate([MarshalAs(UnmanagedType.Interface)][In] Converter AConverter);

		/// <summary>
		/// DispId 201 sits after 225. Vtable slot order follows declaration order, while late-bound
		/// callers use the DispId. Moving this member would therefore break vtable calls but not
		/// dispatch calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(201)]
		int RemoveEntity([MarshalAs(UnmanagedType.Interface)][In] Entity AEntity);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(226)]
		void DeleteEntity(int AIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(227)]
		int IndexOfEntity([MarshalAs(UnmanagedType.Interface)][In] Entity AEntity);

		/// <summary>
		/// DispId 302 starts the text-specific members. The string goes to the server as a BSTR
		/// that the marshaler allocates and frees around the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(302)]
		void DoNewText([MarshalAs(UnmanagedType.BStr)][In] string ANewText);

		/// <summary>
		/// Base and Start are interface pointers passed by reference in both directions. The
		/// caller's objects go in, and after the call each variable holds whatever object the
		/// server left there, which may be a different instance.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(303)]
		void GetBase(double AWidth, double AHeight, [MarshalAs(UnmanagedType.Interface)][In][Out] ref Point3D Base, [MarshalAs(UnmanagedType.Interface)][In][Out] ref Point3D Start);

		/// <summary>
		/// Struct on an object parameter marshals it as a VARIANT. With ref and In/Out, the
		/// caller's VARIANT goes in and the server's value is copied back into Matrix, so the
		/// caller reads the matrix from the variable after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(301)]
		void GetSHXMatrix([MarshalAs(UnmanagedType.Struct)][In][Out] ref object Matrix);
	}
	/// <summary>
	/// Dispatch-only sink interface: the source fires these members by DispId through
	/// IDispatch::Invoke. The DispIds, not the declaration order, must match what the server
	/// raises.
	/// </summary>
	[Guid("79AFD297-CA6C-45E6-A119-B9C0A5EE48D3")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface ITextEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(201)]
		void OnDraw();

		/// <summary>
		/// The three coordinates arrive as separate doubles rather than as a Point3D interface
		/// pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(202)]
		void OnBoxPointProc(double X, double Y, double Z);
	}
	/// <summary>
	/// Dual interface with no entity base. Its vtable holds only these three members, in this
	/// order, after the IDispatch slots.
	/// </summary>
	[Guid("0E684B88-AEEF-4332-AC7A-28B483A824B1")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IToolBox
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(204)]
		void Dock();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(205)]
		void UnDock();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(210)]
		void ItemClick([In] TxToolButton ToolButton);
	}
	/// <summary>
	/// Repeats the entity member set of IText with the same DispIds and the same slot order. No
	/// vertex-specific members follow, so its vtable ends at IndexOfEntity.
	/// </summary>
	[Guid("DC98A143-772A-4BC2-8DE9-38EF15E6C19B")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IVertex : IEntity
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(202)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string EntName();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(203)]
		void AddEntity([MarshalAs(UnmanagedType.Interface)][In] Entity AEntity);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(204)]
		void CreateEntity();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(205)]
		void FreeEntity();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(206)]
		bool GetBoxPoints(bool Full);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(207)]
		double GetThickness();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(221)]
		void SetLType([MarshalAs(UnmanagedType.Interface)][In] Entity Value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(222)]
		void SetLWeight(int Value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(224)]
		void AssignEntity([MarshalAs(UnmanagedType.Interface)][In] Entity Source);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(225)]
		void Iterate([MarshalAs(UnmanagedType.Interface)][In] Converter AConverter);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(201)]
		int RemoveEntity([MarshalAs(UnmanagedType.Interface)][In] Entity AEntity);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(226)]
		void DeleteEntity(int AIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(227)]
		int IndexOfEntity([MarshalAs(UnmanagedType.Interface)][In] Entity AEntity);
	}
	/// <summary>
	/// Its members and DispIds match ITextEvents, but the Guid differs. A connection point is found
	/// by interface ID, so the source and the sink must agree on this Guid for events to arrive.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("AB11B098-59F7-4FE9-A307-CDBA23318ECA")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IVertexEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(201)]
		void OnDraw();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(202)]
		void OnBoxPointProc(double X, double Y, double Z);
	}
	/// <summary>
	/// Creatable class wrapper: new ImageEntClass() asks COM to create the object registered under
	/// this Guid. ClassInterfaceType.None means no class interface is generated, so callers reach
	/// the object through the listed interfaces. The source-interface string lists names separated
	/// by nulls and ends in a double null, the format that attribute expects. Here it names
	/// IEllipseEvents, so the events below use that interface's delegate types.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("CADViewLib.IEllipseEvents\0\0")]
	[Guid("1F517B4E-7ADD-4F7C-8556-A4E1D931242B")]
	[ComImport]
	public class ImageEntClass : IImageEnt, ImageEnt, IEllipseEvents_Event
	{
		/// <summary>
		/// Handlers added to or removed from these extern events go through the runtime's
		/// connection-point event support for the named source interface. No managed field stores
		/// them.
		/// </summary>
		public virtual extern event IEllipseEvents_OnDrawEventHandler OnDraw;
		public virtual extern event IEllipseEvents_OnBoxPointProcEventHandler OnBoxPointProc;
		public virtual extern event IEllipseEvents_OnIterateEventHandler OnIterate;

		/// <summary>
		/// Each extern method is bound by the runtime to the COM object's implementation of the
		/// same member. The DispIds repeat those of the entity interfaces, so a late-bound call
		/// through this class reaches the same server member as one through an interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(202)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string EntName();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(203)]
		public virtual extern void AddEntity([MarshalAs(UnmanagedType.Interface)][In] Entity AEntity);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(204)]
		public virtual extern void CreateEntity();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(205)]
		public virtual extern void FreeEntity();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(206)]
		public virtual extern bool GetBoxPoints(bool Full);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(207)]
		public virtual extern double GetThickness();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(221)]
		public virtual extern void SetLType([MarshalAs(UnmanagedType.Interface)][In] Entity Value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(222)]
		public virtual extern void SetLWeight(int Value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(224)]
		public virtual extern void AssignEntity([MarshalAs(UnmanagedType.Interface)][In] Entity Source);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(225)]
		public virtual extern void Iterate([MarshalAs(UnmanagedType.Interface)][In] Converter AConverter);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(201)]
		public virtual extern int RemoveEntity([MarshalAs(UnmanagedType.Interface)][In] Entity AEntity);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(226)]
		public virtual extern void DeleteEntity(int AIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(227)]
		public virtual extern int IndexOfEntity([MarshalAs(UnmanagedType.Interface)][In] Entity AEntity);

		/// <summary>
		/// DispId 501 is the only member beyond the shared entity set in this class. It takes the
		/// Converter as an in-only interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(501)]
		public virtual extern void FindPicture([MarshalAs(UnmanagedType.Interface)][In] Converter AConverter);
	}
	/// <summary>
	/// Creatable wrapper whose events come from IEntityEvents rather than a type-specific event
	/// interface. Beyond the entity members it declares attribute, block, matrix, color and layer
	/// access with DispIds from 401 upward, plus the indexed getter at 302.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("CADViewLib.IEntityEvents\0\0")]
	[Guid("1EC7BEB7-2972-458F-BBAA-23B839A288EC")]
	[ClassInterface(ClassInterfaceType.None)]
	public class InsertClass : IInsert, Insert, IEntityEvents_Event
	{
		/// <summary>
		/// Same three events as ImageEntClass, but typed by the IEntityEvents delegates, so a
		/// handler written for one class does not attach to the other without matching signatures.
		/// </summary>
		public virtual extern event IEntityEvents_OnDrawEventHandler OnDraw;
		public virtual extern event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
		public virtual extern event IEntityEvents_OnIterateEventHandler OnIterate;

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(202)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string EntName();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(203)]
		public virtual extern void AddEntity([MarshalAs(UnmanagedType.Interface)][In] Entity AEntity);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(204)]
		public virtual extern void CreateEntity();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(205)]
		public virtual extern void FreeEntity();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(206)]
		public virtual extern bool GetBoxPoints(bool Full);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(207)]
		public virtual extern double GetThickness();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(221)]
		public virtual extern void SetLType([MarshalAs(UnmanagedType.Interface)][In] Entity Value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(222)]
		public virtual extern void SetLWeight(int Value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(224)]
		public virtual extern void AssignEntity([MarshalAs(UnmanagedType.Interface)][In] Entity Source);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(225)]
		public virtual extern void Iterate([MarshalAs(UnmanagedType.Interface)][In] Converter AConverter);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(201)]
		public virtual extern int RemoveEntity([MarshalAs(UnmanagedType.Interface)][In] Entity AEntity);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(226)]
		public virtual extern void DeleteEntity(int AIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(227)]
		public virtual extern int IndexOfEntity([MarshalAs(UnmanagedType.Interface)][In] Entity AEntity);

		/// <summary>
		/// The method shares its name with its return type, which C# accepts for a method. S
		/// crosses as a BSTR and P as an in-only interface pointer, and the returned interface
		/// pointer comes back wrapped in a runtime callable wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(401)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Attrib Attrib([MarshalAs(UnmanagedType.BStr)][In] string S, [MarshalAs(UnmanagedType.Interface)][In] Point3D P);

		/// <summary>
		/// The Converter and the name are both in-only. The result is returned as a Block interface
		/// pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(402)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Block FindBlock([MarshalAs(UnmanagedType.Interface)][In] Converter AConverter, [MarshalAs(UnmanagedType.BStr)][In] string AName);

		/// <summary>
		/// GetMatrix fills a VARIANT passed by reference, while SetMatrix takes its VARIANT by
		/// value and in-only. To read a matrix, pass a variable and read it back after the call. To
		/// write one, pass the value directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(403)]
		public virtual extern void GetMatrix([MarshalAs(UnmanagedType.Struct)][In][Out] ref object Matrix);

		/// <summary>
		/// ComAliasName tags the uint as stdole.OLE_COLOR in the type library. The value crosses as
		/// a 32-bit unsigned integer both ways and is not converted to System.Drawing.Color.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(404)]
		[return: ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint RealColor([ComAliasName("stdole.OLE_COLOR")][In] uint AColor);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(405)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Layer RealLayer();

		/// <summary>
		/// Matrix is in-only here, so nothing the server does to the VARIANT flows back to the
		/// caller's object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(406)]
		public virtual extern void SetMatrix([MarshalAs(UnmanagedType.Struct)][In] object Matrix);

		/// <summary>
		/// SpecialName and the get_ prefix mark this as the getter of an indexed property Attribs
		/// with DispId 302. Index is passed by value, and the element comes back as an Attrib
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(302)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Attrib get_Attribs([In] int Index);
	}
	/// <summary>
	/// Same entity member set and IEntityEvents source as InsertClass, with nothing layer-specific
	/// declared here. Its own Guid means COM creates a distinct registered class.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("CADViewLib.IEntityEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("F9188CEB-8CB3-41B7-9D68-27E29C9BABE1")]
	[ComImport]
	public class LayerClass : ILayer, Layer, IEntityEvents_Event
	{
		/// <summary>
		/// These events share delegate types with InsertClass, so one handler method can serve both
		/// wrappers.
		/// </summary>
		public virtual extern event IEntityEvents_OnDrawEventHandler OnDraw;
		public virtual extern event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
		public virtual extern event IEntityEvents_OnIterateEventHandler OnIterate;

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(202)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string EntName();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(203)]
		public virtual extern void AddEntity([MarshalAs(UnmanagedType.Interface)][In] Entity AEntity);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(204)]
		public virtual extern void CreateEntity();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(205)]
		public virtual extern void FreeEntity();

		/// <summary>
		/// Attribute order differs from the neighbouring members, which changes nothing. The DispId
		/// and the position in the declaration list are what bind the call.
		/// </summary>
		[DispId(206)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool GetBoxPoints(bool Full);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(207)]
		public virtual extern double GetThickness();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(221)]
		public virtual extern void SetLType([MarshalAs(UnmanagedType.Interface)][In] Entity Value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(222)]
		public virtual extern void SetLWeight(int Value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(224)]
		public virtual extern void AssignEntity([MarshalAs(UnmanagedType.Interface)][In] Entity Source);

		[DispId(225)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Iterate([MarshalAs(UnmanagedType.Interface)][In] Converter AConverter);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(201)]
		public virtual extern int RemoveEntity([MarshalAs(UnmanagedType.Interface)][In] Entity AEntity);

		/// <summary>
		/// Like every member here, DeleteEntity passes AIndex as a plain 32-bit int by value. Any
		/// range check happens on the server side of the call.
		/// </summary>
		[DispId(226)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DeleteEntity(int AIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(227)]
		public virtual extern int IndexOfEntity([MarshalAs(UnmanagedType.Interface)][In] Entity AEntity);
	}
}
