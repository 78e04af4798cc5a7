/*
 * Checks that Packer's class pointer matches the native class with an empty namespace. Its four
 * private static fields must then be nonzero, and methods only resolve after the class is
 * initialised.
 */
using System.Reflection;
using Il2CppInterop.Runtime;
using UIEffect;
using Xunit;

namespace Tests;

public class PackerTests
{
	[Fact]
	public void NamesClassThenResolvesMethodsAfterInit()
	{
		var nativeClassPtr = Il2CppClassPointerStore<Packer>.NativeClassPtr;
		Assert.NotEqual(0, nativeClassPtr);
		Assert.Equal(IL2CPP.GetIl2CppClass("UIEffect.dll", "", "Packer"), nativeClassPtr);
		var methods = typeof(Packer).GetFields(BindingFlags.NonPublic | BindingFlags.Static);
		// Four fields, one for each token registered for the class.
		Assert.Equal(4, methods.Length);
		Assert.All(methods, method => Assert.NotEqual(0, (nint)method.GetValue(null)));
	}
}
