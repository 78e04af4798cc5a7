/*
 * Two tests cover the two static fields. rectForCharacter is read as a copy of the native bytes
 * taken at the moment of reading. splitedCharacterPosition is read as a wrapper over the same
 * native array, and clearing it to null reads back as null.
 */
using Coffee.UIEffects;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;
using Xunit;

namespace Tests;

public class EffectAreaExtensionsTests
{
	[Fact]
	public unsafe void RectForCharacterCopiesTheNativeRect()
	{
		var field = IL2CPP.GetIl2CppField(IL2CPP.GetIl2CppClass("UIEffect.dll", "Coffee.UIEffects", "EffectAreaExtensions"), "rectForCharacter");
		var rect = new Rect(1, 2, 3, 4);
		// Rect is a value field, so the setter copies the 16 bytes that the address points at.
		IL2CPP.il2cpp_field_static_set_value(field, &rect);
		var read = EffectAreaExtensions.rectForCharacter;
		// Writing a changed rect afterwards shows whether the earlier read kept its own copy.
		rect.x = 9;
		IL2CPP.il2cpp_field_static_set_value(field, &rect);
		Assert.Equal(new Rect(1, 2, 3, 4), read);
		Assert.Equal(rect, EffectAreaExtensions.rectForCharacter);
	}

	[Fact]
	public void SplitedCharacterPositionSharesTheNativeArray()
	{
		// The field's storage was allocated zeroed and nothing in this class assigns it before
		// this line, so the test expects null.
		Assert.Null(EffectAreaExtensions.splitedCharacterPosition);
		// Allocates 8 + 2 * 8 = 24 zeroed bytes: the length, then two Vector2 elements.
		var positions = new Il2CppStructArray<Vector2>(2);
		EffectAreaExtensions.splitedCharacterPosition = positions;
		var read = EffectAreaExtensions.splitedCharacterPosition;
		// Equal pointers show the getter wrapped the same native array rather than copying it.
		Assert.Equal(positions.Pointer, read.Pointer);
		positions[1] = new Vector2(5, 6);
		// Both wrappers span the same memory, so a write through one shows through the other.
		Assert.Equal(new Vector2(5, 6), read[1]);
		EffectAreaExtensions.splitedCharacterPosition = null;
		Assert.Null(EffectAreaExtensions.splitedCharacterPosition);
	}
}
