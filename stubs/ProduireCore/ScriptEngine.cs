// Stand-in for ProduireCore's script engine: it prints the script and runs none of it.
namespace Produire
{
public class ScriptEngine
{
public void Run(string[] args)
{
System.Console.Write(System.IO.File.ReadAllText(args[0]));
}
}
}
