// Stand-in for the native binding attribute of the unbound declarations in Module1.cs. Their
// DllImport("", ...) lines name no library and no entry point, which C# refuses on
// System.Runtime.InteropServices.DllImportAttribute; this attribute in the global namespace is
// found first, so those lines compile unchanged and the methods stay unbound.
using System;
using System.Runtime.InteropServices;

[AttributeUsage(AttributeTargets.Method)]
internal sealed class DllImportAttribute : Attribute
{
	public CallingConvention CallingConvention;

	public string EntryPoint;

	public bool SetLastError;

	public DllImportAttribute(string dllName)
	{
	}
}
