/*
 * Exposes the tendering operations of ITenderingPublicService by relaying each request to a
 * downstream tendering service. Each operation has two parts. A public virtual entry point passes
 * the request and its matching Implementation method to the inherited Execute. A protected virtual
 * Implementation opens a TenderingServiceClient, makes the same-named call with the unchanged
 * request object, and returns the response as is. The request and response types are the
 * downstream contract types themselves, so nothing is mapped here, and no fields are kept between
 * calls.
 */
namespace AlneDex.Community.PublicServices.Implementation.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Community.PublicServices.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts;
    using System;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Message;
    

    /// <summary>
    /// WCF keeps one instance of this service for all calls and lets calls run on it at the same
    /// time without locking. Anything added to this class as instance state is therefore shared by
    /// concurrent requests and needs its own synchronization.
    /// </summary>
    [ServiceBehavior
    (
        ConcurrencyMode = ConcurrencyMode.Multiple,
        InstanceContextMode = InstanceContextMode.Single
    )]
    public abstract class TenderingPublicServiceGenerated : ServiceImplementationBase, ITenderingPublicService
    {

        /// <summary>
        /// Entry point for the contract operation; the work is done by the Implementation method
        /// below, handed to Execute as a delegate, and Execute's result is what the caller
        /// receives. To change behaviour, override the Implementation rather than this method so
        /// the call still goes through Execute.
        /// </summary>
        public virtual AlneDex.Services.Community.Contracts.Tendering.GetAllContractsForCompanyResponseMessage GetAllContractsForCompany( AlneDex.Services.Community.Contracts.Tendering.GetAllContractsForCompanyRequestMessage request )
        {
            return Execute
            (
                request,
                GetAllContractsForCompanyImplementation
            );
        }

        /// <summary>
        /// Default behaviour that TenderingPublicService may override; since that class is empty,
        /// this is the code that runs for every call.
        /// </summary>
        protected virtual AlneDex.Services.Community.Contracts.Tendering.GetAllContractsForCompanyResponseMessage GetAllContractsForCompanyImplementation( AlneDex.Services.Community.Contracts.Tendering.GetAllContractsForCompanyRequestMessage request )
        {
 
            AlneDex.Services.Community.Contracts.Tendering.GetAllContractsForCompanyResponseMessage response = null;
            // A new client is created for each call and disposed when the block ends, even when
            // the call throws, so no client is shared between concurrent requests on the single
            // service instance.
            using ( global::AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new global::AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient( ) )
            {
                // The request object is passed on exactly as received, with no checks or copying
                // here; any exception from the downstream call propagates out of this method, as
                // nothing catches it.
                response = client.GetAllContractsForCompany( request );                      
            }
             
            // Returned only after the client has been disposed; the value is whatever the
            // downstream call returned, with nothing added or changed.
            return response;
 
        }

        /// <summary>
        /// Same two-step forwarding as GetAllContractsForCompany: Execute receives the
        /// Implementation below as a delegate together with the request.
        /// </summary>
        public virtual AlneDex.Services.Community.Contracts.Tendering.UpdateContractNoticeSearchParametersResponseMessage UpdateContractNoticeSearchParameters( AlneDex.Services.Community.Contracts.Tendering.UpdateContractNoticeSearchParametersRequestMessage request )
        {
            return Execute
            (
                request,
                UpdateContractNoticeSearchParametersImplementation
            );
        }

        /// <summary>
        /// Overridable relay for the search-parameter update; the subclass can replace it without
        /// touching the entry point.
        /// </summary>
        protected virtual AlneDex.Services.Community.Contracts.Tendering.UpdateContractNoticeSearchParametersResponseMessage UpdateContractNoticeSearchParametersImplementation( AlneDex.Services.Community.Contracts.Tendering.UpdateContractNoticeSearchParametersRequestMessage request )
        {
 
            AlneDex.Services.Community.Contracts.Tendering.UpdateContractNoticeSearchParametersResponseMessage response = null;
            // One client per call, disposed on leaving the block, keeps concurrent calls from
            // sharing a client.
            using ( global::AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new global::AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient( ) )
            {
                response = client.UpdateContractNoticeSearchParameters( request );                      
            }
             
            return response;
 
        }

        /// <summary>
        /// State updates use the same Execute-plus-Implementation pair as every other operation in
        /// this class.
        /// </summary>
        public virtual AlneDex.Services.Community.Contracts.Tendering.UpdateContractNoticeStateResponseMessage UpdateContractNoticeState( AlneDex.Services.Community.Contracts.Tendering.UpdateContractNoticeStateRequestMessage request )
        {
            return Execute
            (
                request,
                UpdateContractNoticeStateImplementation
            );
        }

        /// <summary>
        /// Default relay; the returned response comes straight from the downstream
        /// UpdateContractNoticeState call.
        /// </summary>
        protected virtual AlneDex.Services.Community.Contracts.Tendering.UpdateContractNoticeStateResponseMessage UpdateContractNoticeStateImplementation( AlneDex.Services.Community.Contracts.Tendering.UpdateContractNoticeStateRequestMessage request )
        {
 
            AlneDex.Services.Community.Contracts.Tendering.UpdateContractNoticeStateResponseMessage response = null;
            // The client lives only for this one call and is disposed before the response is
            // returned.
            using ( global::AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new global::AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient( ) )
            {
                response = client.UpdateContractNoticeState( request );                      
            }
             
            return response;
 
        }

        /// <summary>
        /// Entry point for the acquisition update; Execute gets the request and the Implementation
        /// delegate below.
        /// </summary>
        public virtual AlneDex.Services.Community.Contracts.Tendering.UpdateContractNoticeAcquisitionFromAPPResponseMessage UpdateContractNoticeAcquisitionFromAPP( AlneDex.Services.Community.Contracts.Tendering.UpdateContractNoticeAcquisitionFromAPPRequestMessage request )
        {
            return Execute
            (
                request,
                UpdateContractNoticeAcquisitionFromAPPImplementation
            );
        }

        /// <summary>
        /// Forwards the request object unchanged; an override here is the place to alter or check
        /// it before sending.
        /// </summary>
        protected virtual AlneDex.Services.Community.Contracts.Tendering.UpdateContractNoticeAcquisitionFromAPPResponseMessage UpdateContractNoticeAcquisitionFromAPPImplementation( AlneDex.Services.Community.Contracts.Tendering.UpdateContractNoticeAcquisitionFromAPPRequestMessage request )
        {
 
            AlneDex.Services.Community.Contracts.Tendering.UpdateContractNoticeAcquisitionFromAPPResponseMessage response = null;
            using ( global::AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new global::AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient( ) )
            {
                response = client.UpdateContractNoticeAcquisitionFromAPP( request );                      
            }
             
            return response;
 
        }

        /// <summary>
        /// Final-report date updates follow the same delegate hand-off to Execute.
        /// </summary>
        public virtual AlneDex.Services.Community.Contracts.Tendering.UpdateAwardDetailFinalReportSentDateResponseMessage UpdateAwardDetailFinalReportSentDate( AlneDex.Services.Community.Contracts.Tendering.UpdateAwardDetailFinalReportSentDateRequestMessage request )
        {
            return Execute
            (
                request,
                UpdateAwardDetailFinalReportSentDateImplementation
            );
        }

        /// <summary>
        /// Default relay to the downstream call of the same name.
        /// </summary>
        protected virtual AlneDex.Services.Community.Contracts.Tendering.UpdateAwardDetailFinalReportSentDateResponseMessage UpdateAwardDetailFinalReportSentDateImplementation( AlneDex.Services.Community.Contracts.Tendering.UpdateAwardDetailFinalReportSentDateRequestMessage request )
        {
 
            AlneDex.Services.Community.Contracts.Tendering.UpdateAwardDetailFinalReportSentDateResponseMessage response = null;
            // Disposal at the end of the using block also happens if the downstream call throws.
            using ( global::AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new global::AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient( ) )
            {
                response = client.UpdateAwardDetailFinalReportSentDate( request );                      
            }
             
            return response;
 
        }

        /// <summary>
        /// Label lookup goes through Execute like the update operations; reads and writes are not
        /// treated differently here.
        /// </summary>
        public virtual AlneDex.Services.Community.Contracts.Tendering.GetProcedureLabelsResponseMessage GetProcedureLabels( AlneDex.Services.Community.Contracts.Tendering.GetProcedureLabelsRequestMessage request )
        {
            return Execute
            (
                request,
                GetProcedureLabelsImplementation
            );
        }

        /// <summary>
        /// Returns the downstream response unchanged; no caching happens, so each call reaches the
        /// downstream service.
        /// </summary>
        protected virtual AlneDex.Services.Community.Contracts.Tendering.GetProcedureLabelsResponseMessage GetProcedureLabelsImplementation( AlneDex.Services.Community.Contracts.Tendering.GetProcedureLabelsRequestMessage request )
        {
 
            AlneDex.Services.Community.Contracts.Tendering.GetProcedureLabelsResponseMessage response = null;
            using ( global::AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new global::AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient( ) )
            {
                response = client.GetProcedureLabels( request );                      
            }
             
            return response;
 
        }

        /// <summary>
        /// Entry point for the identifier update; the work is done by the Implementation method
        /// below.
        /// </summary>
        public virtual AlneDex.Services.Community.Contracts.Tendering.UpdateContractNoticeAPPIdResponseMessage UpdateContractNoticeAPPId( AlneDex.Services.Community.Contracts.Tendering.UpdateContractNoticeAPPIdRequestMessage request )
        {
            return Execute
            (
                request,
                UpdateContractNoticeAPPIdImplementation
            );
        }

        /// <summary>
        /// Default relay; the request object is the downstream contract type, so it is sent without
        /// conversion.
        /// </summary>
        protected virtual AlneDex.Services.Community.Contracts.Tendering.UpdateContractNoticeAPPIdResponseMessage UpdateContractNoticeAPPIdImplementation( AlneDex.Services.Community.Contracts.Tendering.UpdateContractNoticeAPPIdRequestMessage request )
        {
 
            AlneDex.Services.Community.Contracts.Tendering.UpdateContractNoticeAPPIdResponseMessage response = null;
            using ( global::AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new global::AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient( ) )
            {
                response = client.UpdateContractNoticeAPPId( request );                      
            }
             
            return response;
 
        }

        /// <summary>
        /// Same response flow as GetAllContractsForCompany, but it calls the separate downstream
        /// operation ContractNoticeGetAllContractsForCompany and has its own message types.
        /// </summary>
        public virtual AlneDex.Services.Community.Contracts.Tendering.ContractNoticeGetAllContractsForCompanyResponseMessage ContractNoticeGetAllContractsForCompany( AlneDex.Services.Community.Contracts.Tendering.ContractNoticeGetAllContractsForCompanyRequestMessage request )
        {
            return Execute
            (
                request,
                ContractNoticeGetAllContractsForCompanyImplementation
            );
        }

        /// <summary>
        /// The downstream call made here is ContractNoticeGetAllContractsForCompany, not
        /// GetAllContractsForCompany.
        /// </summary>
        protected virtual AlneDex.Services.Community.Contracts.Tendering.ContractNoticeGetAllContractsForCompanyResponseMessage ContractNoticeGetAllContractsForCompanyImplementation( AlneDex.Services.Community.Contracts.Tendering.ContractNoticeGetAllContractsForCompanyRequestMessage request )
        {
 
            AlneDex.Services.Community.Contracts.Tendering.ContractNoticeGetAllContractsForCompanyResponseMessage response = null;
            using ( global::AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new global::AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient( ) )
            {
                response = client.ContractNoticeGetAllContractsForCompany( request );                      
            }
             
            return response;
 
        }

        /// <summary>
        /// The objection due-date update is routed through Execute with its Implementation
        /// delegate.
        /// </summary>
        public virtual AlneDex.Services.Community.Contracts.Tendering.UpdateContractNoticeDueDateForReceivingObjectionsResponseMessage UpdateContractNoticeDueDateForReceivingObjections( AlneDex.Services.Community.Contracts.Tendering.UpdateContractNoticeDueDateForReceivingObjectionsRequestMessage request )
        {
            return Execute
            (
                request,
                UpdateContractNoticeDueDateForReceivingObjectionsImplementation
            );
        }

        /// <summary>
        /// Default relay; an override can replace the downstream call entirely, because the entry
        /// point only depends on this method's return value.
        /// </summary>
        protected virtual AlneDex.Services.Community.Contracts.Tendering.UpdateContractNoticeDueDateForReceivingObjectionsResponseMessage UpdateContractNoticeDueDateForReceivingObjectionsImplementation( AlneDex.Services.Community.Contracts.Tendering.UpdateContractNoticeDueDateForReceivingObjectionsRequestMessage request )
        {
 
            AlneDex.Services.Community.Contracts.Tendering.UpdateContractNoticeDueDateForReceivingObjectionsResponseMessage response = null;
            using ( global::AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new global::AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient( ) )
            {
                response = client.UpdateContractNoticeDueDateForReceivingObjections( request );                      
            }
             
            return response;
 
        }

        /// <summary>
        /// Lookup by PPI uses the same forwarding pattern as the other operations.
        /// </summary>
        public virtual AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeInfoByPPIResponseMessage GetContractNoticeInfoByPPI( AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeInfoByPPIRequestMessage request )
        {
            return Execute
            (
                request,
                GetContractNoticeInfoByPPIImplementation
            );
        }

        /// <summary>
        /// Default relay for the lookup; a fresh client is used for this call alone.
        /// </summary>
        protected virtual AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeInfoByPPIResponseMessage GetContractNoticeInfoByPPIImplementation( AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeInfoByPPIRequestMessage request )
        {
 
            AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeInfoByPPIResponseMessage response = null;
            using ( global::AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new global::AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient( ) )
            {
                // Any exception from this lookup leaves the method after the client has been
                // disposed.
                response = client.GetContractNoticeInfoByPPI( request );                      
            }
             
            // The downstream response is handed back as is.
            return response;
 
        }
    }
}
