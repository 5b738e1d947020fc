/*
 * Tests the event provider against the stub transformer. Each test gets a fresh transformer and a
 * provider with the handlers first and second subscribed in that order. Both handlers record into
 * received, and each test checks the recorded list after raising messages.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using torneTec.CmnDSXMLServicesLib;
using Xunit;

public class EventProviderTests
{
	private readonly XMLTransformer transformer = new XMLTransformer();
	private readonly List<string> received = new List<string>();
	private readonly _XMLTransformerEvents_Event provider;
	private readonly _XMLTransformerEvents_OnMessageEventHandler first, second;

	public EventProviderTests()
	{
		Type type = typeof(_XMLTransformerEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
		provider = (_XMLTransformerEvents_Event)Activator.CreateInstance(type, transformer);
		first = message => received.Add("first " + message);
		second = message => received.Add("second " + message);
		provider.OnMessage += first;
		provider.OnMessage += second;
	}

	[Fact]
	public void EachHandlerReceivesEveryMessageInOrder()
	{
		// Handlers run in subscription order because the stub keeps sinks sorted by their rising
		// cookies.
		transformer.RaiseOnMessage("a");
		transformer.RaiseOnMessage("b");
		Assert.Equal(new[] { "first a", "second a", "first b", "second b" }, received);
	}

	[Fact]
	public void RemovingAHandlerStopsItAlone()
	{
		// This second provider never subscribed first, so removing first through it must not
		// affect provider.
		_XMLTransformerEvents_Event unsubscribed = (_XMLTransformerEvents_Event)Activator.CreateInstance(provider.GetType(), transformer);
		unsubscribed.OnMessage -= first;
		// Removing a delegate that was never added must leave both handlers in place.
		provider.OnMessage -= message => { };
		transformer.RaiseOnMessage("a");
		// After this, only second receives "b".
		provider.OnMessage -= first;
		transformer.RaiseOnMessage("b");
		Assert.Equal(new[] { "first a", "second a", "second b" }, received);
	}

	[Fact]
	public void DisposeUnadvisesEverySink()
	{
		((IDisposable)provider).Dispose();
		// Dispose has unadvised both sinks, so nothing is recorded.
		transformer.RaiseOnMessage("a");
		Assert.Empty(received);
	}
}
