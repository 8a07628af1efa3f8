using System;
using Produire;
using System.Collections.Generic;

internal partial class MainClass
{
private static ScriptEngine sr;
private static Dictionary<String,System.Reflection.Assembly> list =
	new Dictionary<String,System.Reflection.Assembly>();

private static System.Resources.ResourceManager rm =
	new System.Resources.ResourceManager("FIFO", typeof(MainClass).Assembly);

private static System.Reflection.Assembly Resolve(Object a , ResolveEventArgs b)
{
String str = b.Name;
if(!(list.ContainsKey(str)))
	{try
	{
	// A missing resource or unloadable bytes is swallowed, so the lookup below returns null and
	// the load fails normally.
	System.Reflection.Assembly z = System.Reflection.Assembly.Load((byte[])rm.GetObject(new System.Reflection.AssemblyName(str).Name));
	list[z.FullName] = z;
	}catch{}
	}
System.Reflection.Assembly found;
list.TryGetValue(str, out found);
return found;
}

static MainClass()
{
// Hooked before the preloads so later requests for libraries are served from resources.
AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(Resolve);

System.Reflection.Assembly z = System.Reflection.Assembly.Load((byte[])rm.GetObject("utopiatHost"));
list[z.FullName] = z;
z = System.Reflection.Assembly.Load((byte[])rm.GetObject("utopiatControl"));
list[z.FullName] = z;
z = System.Reflection.Assembly.Load((byte[])rm.GetObject("ProduireCore"));
list[z.FullName] = z;
}

/// <summary>
/// Windows Forms needs a single-threaded apartment.
/// </summary>
[STAThread]
public static void Main(string[] a)
{
System.Windows.Forms.Application.EnableVisualStyles();
System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

MainClass m = new MainClass();
m.RunCode(a);
}
}
