/*
 * Wraps a native IL2CPP class named Packer from UIEffect.dll so managed code can reach it through
 * Il2CppInterop. The static constructor finds the native class, initializes it and looks up four
 * native method handles, keeping them in static fields. The instance constructor wraps an existing
 * native object pointer.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem;
using System;

namespace UIEffect;

public abstract class Packer : Il2CppSystem.Object
{
	/// <summary>
	/// Native method handles, each set once by the static constructor and read-only afterward.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_ToFloat_Public_Static_Single_Single_Single_Single_Single_0;

	private static readonly nint NativeMethodInfoPtr_ToFloat_Public_Static_Single_Vector4_0;

	private static readonly nint NativeMethodInfoPtr_ToFloat_Public_Static_Single_Single_Single_Single_0;

	private static readonly nint NativeMethodInfoPtr_ToFloat_Public_Static_Single_Single_Single_0;

	static Packer()
	{
		// The class pointer is stored first because the initializer call and every method lookup
		// below read it back from this store.
		Il2CppClassPointerStore<Packer>.NativeClassPtr = IL2CPP.GetIl2CppClass("UIEffect.dll", "", "Packer");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Packer>.NativeClassPtr);
		// Each handle is found by passing a method token together with the class pointer.
		NativeMethodInfoPtr_ToFloat_Public_Static_Single_Single_Single_Single_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Packer>.NativeClassPtr, 100663297);
		NativeMethodInfoPtr_ToFloat_Public_Static_Single_Vector4_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Packer>.NativeClassPtr, 100663298);
		NativeMethodInfoPtr_ToFloat_Public_Static_Single_Single_Single_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Packer>.NativeClassPtr, 100663299);
		NativeMethodInfoPtr_ToFloat_Public_Static_Single_Single_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Packer>.NativeClassPtr, 100663300);
	}

	/// <summary>
	/// Hands the existing native object pointer to the base wrapper.
	/// </summary>
	public Packer(nint pointer)
		: base(pointer)
	{
	}
}
