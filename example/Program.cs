/*
 * Wires console handlers to a transformer's OnMessage event, raises each command-line argument
 * through them, then raises one message after removing the log handler and one after disposing the
 * provider. The transformer is the event source, and the provider relays its messages to the
 * handlers.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using torneTec.CmnDSXMLServicesLib;

XMLTransformer transformer = new XMLTransformer();
// The provider class is internal, so its type is read from the event interface's ComEventInterface
// attribute and built with the transformer as its argument.
Type providerType = typeof(_XMLTransformerEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
_XMLTransformerEvents_Event events = (_XMLTransformerEvents_Event)Activator.CreateInstance(providerType, transformer);
_XMLTransformerEvents_OnMessageEventHandler log = message => Console.WriteLine("log: " + message);
events.OnMessage += log;
events.OnMessage += message => Console.WriteLine("echo: " + message);
foreach (string message in args)
{
	transformer.RaiseOnMessage(message);
}
// Only log is removed, so echo still prints the next message.
events.OnMessage -= log;
transformer.RaiseOnMessage("after unsubscribe");
((IDisposable)events).Dispose();
transformer.RaiseOnMessage("after dispose");
