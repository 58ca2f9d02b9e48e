/*
 * Runs MainClass's static constructor, then expects loading an assembly named NotEmbedded to throw
 * FileNotFoundException. A successful load or any other exception counts as the single failure.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

class ResolveTest {
    static int Main() {
        int failed = 0;
        Type main = Assembly.LoadFrom("bin/chiryouin_homepage_101.exe").GetType("MainClass");
        RuntimeHelpers.RunClassConstructor(main.TypeHandle);
        try {
            Assembly.Load("NotEmbedded");
            failed = 1;
        } catch (FileNotFoundException) {
        } catch (Exception e) {
            Console.WriteLine("Resolve threw " + e);
            failed = 1;
        }
        // failed is 0 or 1, so the process exit code is 0 on pass.
        Console.WriteLine((1 - failed) + " passed, " + failed + " failed");
        return failed;
    }
}
