using Produire;

internal partial class MainClass
{
private void RunCode(string[] args)
{
sr = new ScriptEngine();
sr.Run(args);
}
}
