/*
 * Passes the command-line arguments to a new script engine and runs it.
 */
using Produire;

internal partial class MainClass
{
private void RunCode(string[] args)
{
// Each call replaces the engine stored in the shared field.
engine = new ScriptEngine();
engine.Run(args);
}
}
