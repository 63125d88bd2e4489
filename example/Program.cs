// Attaches handlers to the toolkit's events, and has the stand-in server fire them.
// Usage: dotnet run --project example -- MASK UQI
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using ServerLib;
using ServerLib.Stubs;

uint mask = uint.Parse(args[0]);
ushort uqi = ushort.Parse(args[1]);

// The runtime's part for a toolkit object on Windows: the provider that _IToolkitEvents_Event
// names is created over the object, which is its connection point container.
var toolkit = new ToolkitStandIn();
var providerType = typeof(_IToolkitEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
var events = (_IToolkitEvents_Event)Activator.CreateInstance(providerType, toolkit);

_IToolkitEvents_OnInstallStartEventHandler onInstallStart = m => Console.WriteLine($"OnInstallStart {m}");
events.OnInstallStart += onInstallStart;
events.OnInstallSuccess += m => Console.WriteLine($"OnInstallSuccess {m}");
events.OnRemoveStart += m => Console.WriteLine($"OnRemoveStart {m}");
events.OnRemoveSuccess += m => Console.WriteLine($"OnRemoveSuccess {m}");
events.OnUqiNotOnSystem += (ref ushort u) => Console.WriteLine($"OnUqiNotOnSystem {u}");

toolkit.Install(mask);
toolkit.Remove(mask);
toolkit.GetTokenSetting(ref uqi);

// Detaching cuts only that handler's connection; one that was never attached changes nothing.
events.OnInstallStart -= onInstallStart;
events.OnInstallStart -= m => Console.WriteLine($"never attached {m}");
toolkit.Install(mask);
// The rest stay attached: the last detach releases the connection point, which needs Windows COM.
