// A plain stand-in for the toolkit's COM server, not a rebuild of it. The real server is a
// Windows COM program that drives a board's firmware; this machine has neither. The stand-in
// offers the one connection point for _IToolkitEvents, keeps the sinks advised to it, and fires
// their callbacks from the few IToolkit members that the example and the tests call.
namespace ServerLib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public class ToolkitStandIn : IToolkit, IConnectionPointContainer, IConnectionPoint
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        readonly Dictionary<int, _IToolkitEvents> connections = new Dictionary<int, _IToolkitEvents>();
        int lastCookie;

        /// <summary>The sinks advised now, by cookie.</summary>
        public IReadOnlyDictionary<int, _IToolkitEvents> Connections => connections;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IToolkitEvents).GUID)
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            connections.Add(pdwCookie, (_IToolkitEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!connections.Remove(dwCookie))
                throw new COMException("No connection " + dwCookie, CONNECT_E_NOCONNECTION);
        }

        public void Install(uint itkComponentMask)
        {
            foreach (var sink in Sinks()) sink.OnInstallStart(itkComponentMask);
            foreach (var sink in Sinks()) sink.OnInstallSuccess(itkComponentMask);
        }

        public void Remove(uint itkComponentMask)
        {
            foreach (var sink in Sinks()) sink.OnRemoveStart(itkComponentMask);
            foreach (var sink in Sinks()) sink.OnRemoveSuccess(itkComponentMask);
        }

        public ITokenConfigData GetTokenSetting(ref ushort pnUQI)
        {
            // The stand-in holds no tokens, so every UQI is reported as not on the system.
            foreach (var sink in Sinks()) sink.OnUqiNotOnSystem(ref pnUQI);
            return null;
        }

        // A copy, so that a handler may attach or detach while the callbacks run.
        _IToolkitEvents[] Sinks() => connections.Values.ToArray();

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
        public void Reboot() => throw new NotImplementedException();
        public void LoadConfigFromSystem(uint itkComponentMask) => throw new NotImplementedException();
        public void LoadINIFile(string bstrINIFileName, uint itkComponentMask) => throw new NotImplementedException();
        public void CreateEmptyConfiguration() => throw new NotImplementedException();
        public void Report(string bstrReportFileName) => throw new NotImplementedException();
        public void ValidateSystem() => throw new NotImplementedException();
        public void Verify(uint itkComponentMask) => throw new NotImplementedException();
        public void WriteINIFile(string bstrINIFileName, uint itkComponentMask) => throw new NotImplementedException();
        public void AddPayload(string bstrPayloadFileName) => throw new NotImplementedException();
        public ConfigGroup GetConfigGroup(EConfigGroupID eGroupID) => throw new NotImplementedException();
        public void Reset() => throw new NotImplementedException();
    }
}
