// Stand-in for Il2CppInterop.Runtime, the game's IL2CPP runtime with the native classes of UIEffect.dll
// that this library wraps, and the interop mscorlib's Object; native data lives in unmanaged memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;

namespace Il2CppInterop.Runtime
{
	public static unsafe class IL2CPP
	{
		private sealed record NativeClass(string Name, int[] Tokens, Dictionary<string, nint> Fields)
		{
			public readonly nint Pointer = (nint)NativeMemory.Alloc(1);
			public Dictionary<int, nint> Methods;
		}

		private static readonly NativeClass[] Classes =
		[
			new("UIEffect.dll/Coffee.UIEffects/EffectAreaExtensions", [], new() { ["rectForCharacter"] = Field(sizeof(Rect), false), ["splitedCharacterPosition"] = Field(sizeof(nint), true) }),
			new("UIEffect.dll//Packer", [100663297, 100663298, 100663299, 100663300], []),
		];

		// A field handle points at its size, its reference flag, then its storage.
		private static nint Field(int size, bool reference)
		{
			var field = (int*)NativeMemory.AllocZeroed((nuint)(8 + size));
			field[0] = size;
			field[1] = reference ? 1 : 0;
			return (nint)field;
		}

		private static NativeClass Find(nint klass) => Classes.FirstOrDefault(c => c.Pointer == klass);

		public static nint GetIl2CppClass(string assembly, string ns, string name) =>
			Classes.FirstOrDefault(c => c.Name == $"{assembly}/{ns}/{name}")?.Pointer ?? 0;

		// Methods are set up when their class is initialised; until then no token finds one.
		public static void il2cpp_runtime_class_init(nint klass)
		{
			if (Find(klass) is { } nativeClass)
				nativeClass.Methods ??= nativeClass.Tokens.ToDictionary(token => token, _ => (nint)NativeMemory.Alloc(1));
		}

		public static nint GetIl2CppMethodByToken(nint klass, int token) => Find(klass)?.Methods?.GetValueOrDefault(token) ?? 0;

		public static nint GetIl2CppField(nint klass, string name) => Find(klass)?.Fields.GetValueOrDefault(name) ?? 0;

		public static void il2cpp_field_static_get_value(nint field, void* value) =>
			Buffer.MemoryCopy((int*)field + 2, value, *(int*)field, *(int*)field);

		// A reference field takes the object pointer itself, a value field the bytes it points at.
		public static void il2cpp_field_static_set_value(nint field, void* value) =>
			Buffer.MemoryCopy(((int*)field)[1] == 1 ? &value : value, (int*)field + 2, *(int*)field, *(int*)field);

		public static nint Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? 0;
	}

	public static class Il2CppClassPointerStore<T>
	{
		public static nint NativeClassPtr;

		// Runs T's static constructor, which sets the pointer.
		static Il2CppClassPointerStore() => RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
	}
}

namespace Il2CppInterop.Runtime.InteropTypes
{
	public class Il2CppObjectBase(nint pointer)
	{
		public nint Pointer { get; } = pointer;
	}
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
	// A native array holds its length, then its elements.
	public unsafe class Il2CppStructArray<T> : Il2CppObjectBase where T : unmanaged
	{
		public Il2CppStructArray(nint pointer) : base(pointer) { }

		public Il2CppStructArray(int length) : base((nint)NativeMemory.AllocZeroed((nuint)(8 + length * sizeof(T)))) => *(int*)Pointer = length;

		private Span<T> Elements => new((void*)(Pointer + 8), *(int*)Pointer);

		public T this[int index]
		{
			get => Elements[index];
			set => Elements[index] = value;
		}
	}
}

namespace Il2CppInterop.Runtime.Runtime
{
	public static class Il2CppObjectPool
	{
		public static T Get<T>(nint pointer) where T : Il2CppObjectBase => (T)Activator.CreateInstance(typeof(T), pointer);
	}
}

namespace Il2CppSystem
{
	public class Object(nint pointer) : Il2CppObjectBase(pointer);
}
