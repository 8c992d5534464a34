// Stand-in for the back-end tendering service's contracts, which are not to be had here: the messages,
// the service contract and its client, as the public service calls them.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Message;

    public class ContractNotice
    {
        public int Id { get; set; }
        public int CompanyId { get; set; }
        public string PPI { get; set; }
        public string State { get; set; }
        public string SearchParameters { get; set; }
        public string AcquisitionFromAPP { get; set; }
        public string APPId { get; set; }
        public DateTime? DueDateForReceivingObjections { get; set; }
    }

    public class AwardDetail
    {
        public int Id { get; set; }
        public int CompanyId { get; set; }
        public DateTime? FinalReportSentDate { get; set; }
    }

    public class GetAllContractsForCompanyRequestMessage : RequestMessage { public int CompanyId { get; set; } }
    public class GetAllContractsForCompanyResponseMessage : ResponseMessage { public List<AwardDetail> Contracts { get; set; } }
    public class ContractNoticeGetAllContractsForCompanyRequestMessage : RequestMessage { public int CompanyId { get; set; } }
    public class ContractNoticeGetAllContractsForCompanyResponseMessage : ResponseMessage { public List<ContractNotice> ContractNotices { get; set; } }
    public class GetContractNoticeInfoByPPIRequestMessage : RequestMessage { public string PPI { get; set; } }
    public class GetContractNoticeInfoByPPIResponseMessage : ResponseMessage { public ContractNotice ContractNotice { get; set; } }
    public class GetProcedureLabelsRequestMessage : RequestMessage { }
    public class GetProcedureLabelsResponseMessage : ResponseMessage { public List<string> ProcedureLabels { get; set; } }

    public class UpdateAwardDetailFinalReportSentDateRequestMessage : RequestMessage
    {
        public int AwardDetailId { get; set; }
        public DateTime? FinalReportSentDate { get; set; }
    }

    public class UpdateContractNoticeSearchParametersRequestMessage : RequestMessage
    {
        public int ContractNoticeId { get; set; }
        public string SearchParameters { get; set; }
    }

    public class UpdateContractNoticeStateRequestMessage : RequestMessage
    {
        public int ContractNoticeId { get; set; }
        public string State { get; set; }
    }

    public class UpdateContractNoticeAcquisitionFromAPPRequestMessage : RequestMessage
    {
        public int ContractNoticeId { get; set; }
        public string AcquisitionFromAPP { get; set; }
    }

    public class UpdateContractNoticeAPPIdRequestMessage : RequestMessage
    {
        public int ContractNoticeId { get; set; }
        public string APPId { get; set; }
    }

    public class UpdateContractNoticeDueDateForReceivingObjectionsRequestMessage : RequestMessage
    {
        public int ContractNoticeId { get; set; }
        public DateTime? DueDateForReceivingObjections { get; set; }
    }

    public class UpdateAwardDetailFinalReportSentDateResponseMessage : ResponseMessage { }
    public class UpdateContractNoticeSearchParametersResponseMessage : ResponseMessage { }
    public class UpdateContractNoticeStateResponseMessage : ResponseMessage { }
    public class UpdateContractNoticeAcquisitionFromAPPResponseMessage : ResponseMessage { }
    public class UpdateContractNoticeAPPIdResponseMessage : ResponseMessage { }
    public class UpdateContractNoticeDueDateForReceivingObjectionsResponseMessage : ResponseMessage { }

    [ServiceContract]
    public interface ITenderingService
    {
        [OperationContract]
        GetAllContractsForCompanyResponseMessage GetAllContractsForCompany( GetAllContractsForCompanyRequestMessage request );

        [OperationContract]
        UpdateContractNoticeSearchParametersResponseMessage UpdateContractNoticeSearchParameters( UpdateContractNoticeSearchParametersRequestMessage request );

        [OperationContract]
        UpdateContractNoticeStateResponseMessage UpdateContractNoticeState( UpdateContractNoticeStateRequestMessage request );

        [OperationContract]
        UpdateContractNoticeAcquisitionFromAPPResponseMessage UpdateContractNoticeAcquisitionFromAPP( UpdateContractNoticeAcquisitionFromAPPRequestMessage request );

        [OperationContract]
        UpdateAwardDetailFinalReportSentDateResponseMessage UpdateAwardDetailFinalReportSentDate( UpdateAwardDetailFinalReportSentDateRequestMessage request );

        [OperationContract]
        GetProcedureLabelsResponseMessage GetProcedureLabels( GetProcedureLabelsRequestMessage request );

        [OperationContract]
        UpdateContractNoticeAPPIdResponseMessage UpdateContractNoticeAPPId( UpdateContractNoticeAPPIdRequestMessage request );

        [OperationContract]
        ContractNoticeGetAllContractsForCompanyResponseMessage ContractNoticeGetAllContractsForCompany( ContractNoticeGetAllContractsForCompanyRequestMessage request );

        [OperationContract]
        UpdateContractNoticeDueDateForReceivingObjectionsResponseMessage UpdateContractNoticeDueDateForReceivingObjections( UpdateContractNoticeDueDateForReceivingObjectionsRequestMessage request );

        [OperationContract]
        GetContractNoticeInfoByPPIResponseMessage GetContractNoticeInfoByPPI( GetContractNoticeInfoByPPIRequestMessage request );
    }

    /// <summary>
    /// Takes its endpoint from the program's config and passes each request to the channel.
    /// </summary>
    public class TenderingServiceClient : ClientBase<ITenderingService>, ITenderingService
    {
        public GetAllContractsForCompanyResponseMessage GetAllContractsForCompany( GetAllContractsForCompanyRequestMessage request ) => Channel.GetAllContractsForCompany( request );

        public UpdateContractNoticeSearchParametersResponseMessage UpdateContractNoticeSearchParameters( UpdateContractNoticeSearchParametersRequestMessage request ) => Channel.UpdateContractNoticeSearchParameters( request );

        public UpdateContractNoticeStateResponseMessage UpdateContractNoticeState( UpdateContractNoticeStateRequestMessage request ) => Channel.UpdateContractNoticeState( request );

        public UpdateContractNoticeAcquisitionFromAPPResponseMessage UpdateContractNoticeAcquisitionFromAPP( UpdateContractNoticeAcquisitionFromAPPRequestMessage request ) => Channel.UpdateContractNoticeAcquisitionFromAPP( request );

        public UpdateAwardDetailFinalReportSentDateResponseMessage UpdateAwardDetailFinalReportSentDate( UpdateAwardDetailFinalReportSentDateRequestMessage request ) => Channel.UpdateAwardDetailFinalReportSentDate( request );

        public GetProcedureLabelsResponseMessage GetProcedureLabels( GetProcedureLabelsRequestMessage request ) => Channel.GetProcedureLabels( request );

        public UpdateContractNoticeAPPIdResponseMessage UpdateContractNoticeAPPId( UpdateContractNoticeAPPIdRequestMessage request ) => Channel.UpdateContractNoticeAPPId( request );

        public ContractNoticeGetAllContractsForCompanyResponseMessage ContractNoticeGetAllContractsForCompany( ContractNoticeGetAllContractsForCompanyRequestMessage request ) => Channel.ContractNoticeGetAllContractsForCompany( request );

        public UpdateContractNoticeDueDateForReceivingObjectionsResponseMessage UpdateContractNoticeDueDateForReceivingObjections( UpdateContractNoticeDueDateForReceivingObjectionsRequestMessage request ) => Channel.UpdateContractNoticeDueDateForReceivingObjections( request );

        public GetContractNoticeInfoByPPIResponseMessage GetContractNoticeInfoByPPI( GetContractNoticeInfoByPPIRequestMessage request ) => Channel.GetContractNoticeInfoByPPI( request );
    }
}
