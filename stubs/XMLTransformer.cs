// Stand-in for the native XMLTransformer COM object of CmnDSXMLServicesLib (Windows only), the source of _XMLTransformerEvents.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

namespace torneTec.CmnDSXMLServicesLib
{
	public class XMLTransformer : IConnectionPointContainer, IConnectionPoint
	{
		private readonly SortedDictionary<int, _XMLTransformerEvents> sinks = new SortedDictionary<int, _XMLTransformerEvents>();
		private int lastCookie = 0;

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			// Unknown IIDs give null here, where COM containers return CONNECT_E_NOCONNECTION.
			ppCP = riid == typeof(_XMLTransformerEvents).GUID ? this : null;
		}

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			pdwCookie = ++lastCookie;
			sinks.Add(pdwCookie, (_XMLTransformerEvents)pUnkSink);
		}

		/// <summary>
		/// Unknown cookies are ignored here, where COM connection points return
		/// CONNECT_E_NOCONNECTION.
		/// </summary>
		public void Unadvise(int dwCookie)
		{
			sinks.Remove(dwCookie);
		}

		public void RaiseOnMessage(string message)
		{
			foreach (_XMLTransformerEvents sink in sinks.Values)
			{
				sink.OnMessage(message);
			}
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
		public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
		public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
	}
}
