/*
 * Loads dependency assemblies from embedded resources instead of from disk. The static constructor
 * registers Resolve for AssemblyResolve and preloads three assemblies into a table keyed by full
 * name. Resolve loads a missing assembly from the resource named after its simple name. Main
 * enables visual styles and passes the arguments to RunCode.
 */
using System;
using Produire;
using System.Collections.Generic;

internal partial class MainClass
{
private static ScriptEngine engine;
private static Dictionary<String,System.Reflection.Assembly> loaded =
	new Dictionary<String,System.Reflection.Assembly>();

private static System.Resources.ResourceManager rm =
	new System.Resources.ResourceManager("FIFO", typeof(MainClass).Assembly);

private static System.Reflection.Assembly Resolve(Object sender , ResolveEventArgs args)
{
String name = args.Name;
if(!(loaded.ContainsKey(name)))
	{try
	{
	System.Reflection.Assembly assembly = System.Reflection.Assembly.Load((byte[])rm.GetObject(new System.Reflection.AssemblyName(name).Name));
	loaded[assembly.FullName] = assembly;
	}catch{}
	}
System.Reflection.Assembly found;
// The table is keyed by full name, so a requested name that differs from the loaded assembly's
// FullName finds nothing and null is returned.
loaded.TryGetValue(name, out found);
return found;
}

static MainClass()
{
AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(Resolve);

System.Reflection.Assembly assembly = System.Reflection.Assembly.Load((byte[])rm.GetObject("utopiatHost"));
loaded[assembly.FullName] = assembly;
assembly = System.Reflection.Assembly.Load((byte[])rm.GetObject("utopiatControl"));
loaded[assembly.FullName] = assembly;
assembly = System.Reflection.Assembly.Load((byte[])rm.GetObject("ProduireCore"));
loaded[assembly.FullName] = assembly;
}

[STAThread]
public static void Main(string[] args)
{
System.Windows.Forms.Application.EnableVisualStyles();
System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

new MainClass().RunCode(args);
}
}
