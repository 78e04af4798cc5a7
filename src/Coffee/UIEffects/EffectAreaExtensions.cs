/*
 * Exposes two static fields of a native IL2CPP class to managed code, reading and writing them
 * through field handles. The static constructor finds the class in the runtime, runs its class
 * initializer and then resolves the field handles that the property accessors use.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace Coffee.UIEffects
{
    public static class EffectAreaExtensions
    {
        private static readonly IntPtr NativeFieldInfoPtr_rectForCharacter;
        private static readonly IntPtr NativeFieldInfoPtr_splitedCharacterPosition;
        private static readonly IntPtr NativeMethodInfoPtr_GetEffectArea_Public_Static_Rect_EffectArea_VertexHelper_Rect_Single_0;
        private static readonly IntPtr NativeMethodInfoPtr_GetPositionFactor_Public_Static_Void_EffectArea_Int32_Rect_Vector2_Boolean_Boolean_byref_Single_byref_Single_0;
        private static readonly IntPtr NativeMethodInfoPtr_GetNormalizedFactor_Public_Static_Void_EffectArea_Int32_Matrix2x3_Vector2_Boolean_byref_Vector2_0;

        static EffectAreaExtensions()
        {
            IntPtr nativeClassPtr = IL2CPP.GetIl2CppClass("UIEffect.dll", "Coffee.UIEffects", "EffectAreaExtensions");
            // Runs the native static initializer before any field is read, so the accessors see
            // initialized values rather than defaults.
            IL2CPP.il2cpp_runtime_class_init(nativeClassPtr);
            NativeFieldInfoPtr_rectForCharacter = IL2CPP.GetIl2CppField(nativeClassPtr, "rectForCharacter");
            NativeFieldInfoPtr_splitedCharacterPosition = IL2CPP.GetIl2CppField(nativeClassPtr, "splitedCharacterPosition");
        }

        public static unsafe Rect rectForCharacter
        {
            get
            {
                Rect value;
                // The runtime copies the native Rect value into this local by address.
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_rectForCharacter, &value);
                return value;
            }
        }

        public static unsafe Il2CppStructArray<Vector2> splitedCharacterPosition
        {
            get
            {
                IntPtr objectPointer;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_splitedCharacterPosition, &objectPointer);
                // A zero pointer becomes null; otherwise the pool supplies a managed wrapper
                // around the native Vector2 array.
                return objectPointer == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppStructArray<Vector2>>(objectPointer);
            }
            set
            {
                // Stores the native object pointer behind the wrapper into the static field.
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_splitedCharacterPosition, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
