using System;
using System.Collections.Generic;
using RstHsaMwRpcClientInterface;
using RST.Types;
using RST.Errors;

namespace RST.Data
{
    public class RstServerData : IRstServerData
    {
        private readonly IRstReadOnlySource _source;

        public RstServerData(IRstReadOnlySource source)
        {
            this._source = source;
        }

        public void ServerConnectionCheck()
        {
            // Fetches info once and checks the call result and access rights from that same
            // response.
            this.CheckPriviliges(this.GetServerInfo());
        }

        public IEnumerable<ServiceFeaturesEnum> GetServerFeatures()
        {
            // _source.GetInfo() has no result value, so test connection first
            GetServerInfo();
            return TypeConverter.ConvertToBitField<ServiceFeaturesEnum>(_source.GetInfo().ServiceSupportedFeatures);
        }

        public Version GetServerVersion()
        {
            RstServerInfo serverInfo = this.GetServerInfo();

            // Convert.ToInt32 throws on values above int.MaxValue, and Version rejects negative
            // parts.
            return new Version(Convert.ToInt32(serverInfo.MajorVer),
                                Convert.ToInt32(serverInfo.MinorVer),
                                Convert.ToInt32(serverInfo.Hotfix),
                                Convert.ToInt32(serverInfo.Build));
        }

        /// <summary>
        /// get the server info
        /// </summary>
        /// <returns></returns>
        RstServerInfo GetServerInfo()
        {
            // note other objects use handle template, but client doesn't implement one for this
            try
            {
                return _source.GetInfo();
            }
            catch(Exception everything)
            {
                throw new RstDataException(everything);
            }
        }

        /// <summary>
        /// checks if provided server info has sufficent priviliges 
        /// </summary>
        /// <param name="serverInfo"></param>
        private void CheckPriviliges(RstServerInfo serverInfo)
        {
            // check RPC call result
            switch ((ErrorCode)serverInfo.CallResult)
            {
                // known access problems
                // UI instance already running
                case ErrorCode.ERROR_RPC_SINGLE_INSTANCE_ALREADY_RUNNING:
                    throw new RstDataException((uint)ErrorCode.ERROR_RPC_SINGLE_INSTANCE_ALREADY_RUNNING, "UI instance already running");
                // UI instance running check failed
                case ErrorCode.ERROR_RPC_SINGLE_INSTANCE_INTERNAL_ERROR:
                    throw new RstDataException((uint)ErrorCode.ERROR_UI_SingleInstanceCheckFailed, "UI instance running check failed");
                // Another instance of this app is already running
                case ErrorCode.ERROR_RPC_SINGLE_INSTANCE_ALREADY_RUNNING_DUPLICATE:
                    throw new RstDataException((uint)ErrorCode.ERROR_RPC_SINGLE_INSTANCE_ALREADY_RUNNING_DUPLICATE, "Another instance of this app is already running");

                // (possibly) unknown access problems
                default:
                    switch (serverInfo.Access)
                    {
                        // known & unknown access problems
                        case RstAccessRights.eRstAccessDenied:
                            throw new RstDataException((uint)ErrorCode.ERROR_RPC_CLIENT_COMMUNICATION_BLOCKED, $"RPC access denied. Call result: {serverInfo.CallResult}");
                        case RstAccessRights.eRstNoAdmin:
                            throw new RstDataException((uint)ErrorCode.ERROR_UI_NoAdminPrivilege, "No admin priviliges");
                        // Granted and unrecognised access values both pass without error.
                        case RstAccessRights.eRstAccessGranted:
                        default:
                            break;
                    }
                    break;
            }
        }
    }
}
