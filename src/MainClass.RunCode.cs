using Produire;

internal partial class MainClass
{
private void RunCode(string[] a)
{
sr = new ScriptEngine();
sr.Run(a);
}
}
