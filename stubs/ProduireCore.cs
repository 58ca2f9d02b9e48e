// Stand-in for ProduireCore.dll, the Produire language runtime, which no registry serves.
namespace Produire {
    public class ScriptEngine {
        public void Run(string[] args) {
            System.Console.WriteLine("ScriptEngine ran: " + string.Join(" ", args));
        }
    }
}
