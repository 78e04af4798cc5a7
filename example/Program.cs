// The library's example, playing the game's part: sets native statics, reads them through the wrappers.
using System;
using Coffee.UIEffects;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UIEffect;
using UnityEngine;

// The native setter takes a raw pointer, so the local rect's address must be taken inside an
// unsafe block.
unsafe
{
	var rect = new Rect(10, 20, 300, 40);
	// Looks up the field handle by assembly, namespace, class and field name, then copies rect's
	// bytes into the native static storage.
	IL2CPP.il2cpp_field_static_set_value(IL2CPP.GetIl2CppField(IL2CPP.GetIl2CppClass("UIEffect.dll", "Coffee.UIEffects", "EffectAreaExtensions"), "rectForCharacter"), &rect);
}
Console.WriteLine($"rectForCharacter: {EffectAreaExtensions.rectForCharacter}");
// The native array stores its length before its elements.
EffectAreaExtensions.splitedCharacterPosition = new Il2CppStructArray<Vector2>(2) { [0] = new(1, 2), [1] = new(3, 4) };
var positions = EffectAreaExtensions.splitedCharacterPosition;
Console.WriteLine($"splitedCharacterPosition: {positions[0]}, {positions[1]}");
// Reading NativeClassPtr first runs Packer's static constructor, which fills in the pointer.
Console.WriteLine($"Packer class pointer: 0x{Il2CppClassPointerStore<Packer>.NativeClassPtr:x}");
