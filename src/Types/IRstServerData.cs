using System;
using System.Collections.Generic;

namespace RST.Types
{
    /// <summary>
    /// The service's access check, version and features.
    /// </summary>
    public interface IRstServerData
    {
        void ServerConnectionCheck();
        IEnumerable<ServiceFeaturesEnum> GetServerFeatures();
        Version GetServerVersion();
    }
}
