using System;

// The module starts the first time Module1 is used, and shuts down at process exit.
internal static class Program
{
	private static void Main()
	{
		long duration = Module1.ToMicroseconds(1, 2, 3, 500);
		Console.WriteLine("vtables: " + Module1.vtablesProgress);
		Console.WriteLine("native: " + Module1.nativeProgress);
		Console.WriteLine("per process: " + Module1.perProcessProgress);
		Console.WriteLine("per app domain: " + Module1.perAppDomainProgress);
		Console.WriteLine("app domains: " + Module1.liveDomainCount);
		Console.WriteLine("1h 2m 3s 500: " + duration);
		// Runs after the module's own exit handler, which was registered at its start.
		AppDomain.CurrentDomain.ProcessExit += (sender, arguments) =>
			Console.WriteLine("after shut-down: app domains " + Module1.liveDomainCount + ", lock held: " + Module1.IsLockConstructed());
	}
}
