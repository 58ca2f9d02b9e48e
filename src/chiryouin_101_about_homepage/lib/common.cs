/*
 * Starts the program with supporting assemblies taken from embedded resources. The static
 * constructor opens the resource set, hooks assembly resolution and preloads two assemblies into a
 * cache keyed by full name. Resolve answers later requests from that cache and, on a miss, loads
 * the resource named by the request. Main sets up Windows Forms and hands the arguments to
 * RunCode.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

internal partial class MainClass {
#pragma warning disable 0414
    static private Produire.ScriptEngine sr;
#pragma warning restore 0414

    private static Dictionary<string, System.Reflection.Assembly> list
        = new Dictionary<string, System.Reflection.Assembly>();

    private static System.Resources.ResourceManager rm;

    private static System.Reflection.Assembly Resolve(object sender, ResolveEventArgs args) {
        string strName = args.Name;
        if (!list.ContainsKey(strName)) {
            try {
                // The requested name is the resource key; if the lookup or load fails, the empty
                // catch swallows it and Resolve returns null.
                Byte[] b = (Byte[])(rm.GetObject(strName));
                System.Reflection.Assembly asm = System.Reflection.Assembly.Load(b);
                list[asm.FullName] = asm;
            } catch {
            }
        }
        System.Reflection.Assembly found;
        // Entries are stored under FullName, so a request by a different name form finds nothing
        // here.
        list.TryGetValue(strName, out found);
        return found;
    }

    static MainClass() {
        rm = new System.Resources.ResourceManager("chiryouin_homepage_101",
            typeof(MainClass).Assembly);
        
        AppDomain domain = AppDomain.CurrentDomain;
        domain.AssemblyResolve += new ResolveEventHandler(MainClass.Resolve);

        System.Reflection.Assembly compiled = System.Reflection.Assembly.Load((byte[]) rm.GetObject("utopiatHost"));
        list[compiled.FullName] = compiled;
        
        compiled = System.Reflection.Assembly.Load((byte[]) rm.GetObject("ProduireCore"));
        list[compiled.FullName] = compiled;
    }

    [STAThread]
    public static void Main(String[] args) {
        Application.EnableVisualStyles();
        MainClass m = new MainClass();

        // This has to run before any window is created, or Windows Forms throws.
        Application.SetCompatibleTextRenderingDefault(false);
        m.RunCode(args);
    }
}
