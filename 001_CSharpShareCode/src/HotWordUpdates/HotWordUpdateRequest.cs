/*
 * Specialises the generic service request for hot-word update arguments and responses.
 */
using ServiceRequests;

namespace HotWordUpdates
{
    class HotWordUpdateRequest : ServiceRequestBase<
        SocialNetworkService.HotWordUpdate,
        SocialNetworkService.HotWordUpdateServiceResponse
    >
    {
        private ErrorInfoDelegate m_ErrorDelegate;

        /// <summary>
        /// apiName names the configuration Application whose Service and Protocol entries the base
        /// constructor reads.
        /// </summary>
        public HotWordUpdateRequest(string apiName)
            : base(apiName)
        {
        }

        /// <summary>
        /// This override returns null and ignores assignment.
        /// </summary>
        public override ErrorInfoDelegate ErrorDelegate
        {
            get
            {
                return null;
            }

            set
            {
            }
        }
    }
}
