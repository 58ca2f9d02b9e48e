/*
 * Creates a Produire script engine, keeps it in sr, and runs it with the command-line arguments.
 */
using System;

internal partial class MainClass {
    private void RunCode(String[] args) {
        sr = new Produire.ScriptEngine();
        sr.Run(args);
    }
}
