/*
 * Declares two fixed-size value types that mirror native structures, each with static copy and
 * destroy helpers that pass raw pointers straight on to native routines in Module1.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ATL;
using Microsoft.VisualC;

[StructLayout(LayoutKind.Sequential, Size = 4), MiscellaneousBits(64), DebugInfoInPDB, NativeCppClass]
internal struct AecRmCString
{
	[SpecialName]
	public static unsafe void CopyConstruct(AecRmCString* target, AecRmCString* source)
	{
		Module1.AecRmCString_CopyConstruct(target, source);
	}

	[SpecialName]
	public unsafe static void Destruct(AecRmCString* target)
	{
		// The pointer is cast before forwarding because this native destroy routine takes a
		// different pointer type than the struct pointer.
		Module1.AecRmCString_Destruct((cz*)target);
	}
}

[StructLayout(LayoutKind.Sequential, Size = 80), MiscellaneousBits(64), DebugInfoInPDB, NativeCppClass]
internal struct AecDimensionPoint
{
	[SpecialName]
	public unsafe static void CopyConstruct(AecDimensionPoint* target, AecDimensionPoint* source)
	{
		Module1.AecDimensionPoint_CopyConstruct(target, source);
	}

	[SpecialName]
	public unsafe static void Destruct(AecDimensionPoint* target)
	{
		Module1.AecDimensionPoint_Destruct(target);
	}
}
