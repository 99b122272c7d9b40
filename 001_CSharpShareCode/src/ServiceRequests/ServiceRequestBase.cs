using Configuration;
using SocialNetworkService;
using System;

namespace ServiceRequests
{
    partial class ServiceRequestBase<
        T,
        U
    >
        where T : VersionRestrictedArgBase
        where U : VersionRestrictedArgBaseResponse, new()
    {
        ResponseInfoDelegate m_responseDelegate;

        public ResponseInfoDelegate ResponseDelegate
        {
            get
            {
                return null;
            }

            set
            {
            }
        }

        private static VersionInfo s_VersionInfo = new VersionInfo(6, 1);
        private NApLog m_log = null;
        private string m_protocolType = "http://";
        private ErrorInfoDelegate m_ErrorDelegate;

        public virtual ErrorInfoDelegate ErrorDelegate
        {
            get
            {
                return null;
            }

            set
            {
            }
        }

        ProgressDelegate m_ProgressDelegate;

        public ProgressDelegate _ProgressDelegate
        {
            get
            {
                return null;
            }

            set
            {
            }
        }

        DoneDelegate m_DoneDelegate;

        public DoneDelegate _DoneDelegate
        {
            get
            {
                return null;
            }

            set
            {
            }
        }

        public ServiceRequestBase(string s_ApiURL)
        {
            AppConfigConfiguration tmpAppConfig = AppConfigConfiguration.Instance();
            // If the Application has no Service entry, GetAppData returns null and the Split below
            // throws, so that entry must exist before any request is constructed.
            string tmpNetConfig = tmpAppConfig.GetAppData(s_ApiURL, "Service");
            string[] tmpNetConfigs = tmpNetConfig.Split(';');
            this.m_protocolType = tmpAppConfig.GetAppData(s_ApiURL, "Protocol");
        }

        protected void LogError(ErrorInfoDelegate targetDelegate, U result)
        {
        }

        public T ExcuteArgsv(T args)
        {
            return args;
        }

        public U ExcuteRESTService(T args)
        {
            // The new() constraint on U guarantees a parameterless constructor, so CreateInstance
            // can build the response.
            return Activator.CreateInstance(typeof(U)) as U;
        }

        private String GetVersionString(U resData)
        {
            return null;
        }

        public void ExecutePostAsync(T args)
        {

        }

        private void BeginGetResponseCallback(IAsyncResult asyncResult)
        {

        }

        private void BeginWriteCallback(System.IO.Stream streamResponse, HttpWebRequestState state)
        {

        }

        private void BeginGetResponseCallbackOnStream(IAsyncResult asyncResult)
        {
        }

        public void TransferResponseDataToLog(IAsyncResult asyncResult)
        {
        }
    }
}
