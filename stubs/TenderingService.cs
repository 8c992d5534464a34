// Stand-in for the back-end tendering service, a server that is not to be had here: it serves the
// contract notices, award details and procedure labels of tendering.xml and keeps its updates while it runs.
namespace AlneDex.Services.Community.Implementation.Tendering
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using AlneDex.Services.Community.Contracts.Tendering;

    public class TenderingData
    {
        public List<ContractNotice> ContractNotices { get; set; }
        public List<AwardDetail> AwardDetails { get; set; }
        public List<string> ProcedureLabels { get; set; }
    }

    [ServiceBehavior( InstanceContextMode = InstanceContextMode.Single )]
    public class TenderingService : ITenderingService
    {
        private readonly TenderingData data;

        public TenderingService( )
        {
            using ( Stream stream = File.OpenRead( Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "tendering.xml" ) ) )
            {
                data = ( TenderingData ) new XmlSerializer( typeof( TenderingData ) ).Deserialize( stream );
            }
        }

        public static void Main( )
        {
            using ( ServiceHost host = Open( ) )
            {
                Console.WriteLine( "TenderingService stand-in listens at {0}; press Enter to stop.", host.Description.Endpoints[ 0 ].Address );
                Console.ReadLine( );
            }
        }

        public static ServiceHost Open( )
        {
            ServiceHost host = new ServiceHost( typeof( TenderingService ) );
            host.AddServiceEndpoint( typeof( ITenderingService ), new BasicHttpBinding( ), "http://localhost:8734/TenderingService" );
            host.Open( );
            return host;
        }

        public GetAllContractsForCompanyResponseMessage GetAllContractsForCompany( GetAllContractsForCompanyRequestMessage request )
        {
            return new GetAllContractsForCompanyResponseMessage { Contracts = data.AwardDetails.FindAll( a => a.CompanyId == request.CompanyId ) };
        }

        public ContractNoticeGetAllContractsForCompanyResponseMessage ContractNoticeGetAllContractsForCompany( ContractNoticeGetAllContractsForCompanyRequestMessage request )
        {
            return new ContractNoticeGetAllContractsForCompanyResponseMessage { ContractNotices = data.ContractNotices.FindAll( n => n.CompanyId == request.CompanyId ) };
        }

        public GetContractNoticeInfoByPPIResponseMessage GetContractNoticeInfoByPPI( GetContractNoticeInfoByPPIRequestMessage request )
        {
            ContractNotice notice = data.ContractNotices.Find( n => n.PPI == request.PPI ) ?? throw new FaultException( "No contract notice has PPI " + request.PPI );
            return new GetContractNoticeInfoByPPIResponseMessage { ContractNotice = notice };
        }

        public GetProcedureLabelsResponseMessage GetProcedureLabels( GetProcedureLabelsRequestMessage request )
        {
            return new GetProcedureLabelsResponseMessage { ProcedureLabels = data.ProcedureLabels };
        }

        public UpdateAwardDetailFinalReportSentDateResponseMessage UpdateAwardDetailFinalReportSentDate( UpdateAwardDetailFinalReportSentDateRequestMessage request )
        {
            AwardDetail award = data.AwardDetails.Find( a => a.Id == request.AwardDetailId ) ?? throw new FaultException( "No award detail has id " + request.AwardDetailId );
            award.FinalReportSentDate = request.FinalReportSentDate;
            return new UpdateAwardDetailFinalReportSentDateResponseMessage( );
        }

        public UpdateContractNoticeSearchParametersResponseMessage UpdateContractNoticeSearchParameters( UpdateContractNoticeSearchParametersRequestMessage request )
        {
            FindNotice( request.ContractNoticeId ).SearchParameters = request.SearchParameters;
            return new UpdateContractNoticeSearchParametersResponseMessage( );
        }

        public UpdateContractNoticeStateResponseMessage UpdateContractNoticeState( UpdateContractNoticeStateRequestMessage request )
        {
            FindNotice( request.ContractNoticeId ).State = request.State;
            return new UpdateContractNoticeStateResponseMessage( );
        }

        public UpdateContractNoticeAcquisitionFromAPPResponseMessage UpdateContractNoticeAcquisitionFromAPP( UpdateContractNoticeAcquisitionFromAPPRequestMessage request )
        {
            FindNotice( request.ContractNoticeId ).AcquisitionFromAPP = request.AcquisitionFromAPP;
            return new UpdateContractNoticeAcquisitionFromAPPResponseMessage( );
        }

        public UpdateContractNoticeAPPIdResponseMessage UpdateContractNoticeAPPId( UpdateContractNoticeAPPIdRequestMessage request )
        {
            FindNotice( request.ContractNoticeId ).APPId = request.APPId;
            return new UpdateContractNoticeAPPIdResponseMessage( );
        }

        public UpdateContractNoticeDueDateForReceivingObjectionsResponseMessage UpdateContractNoticeDueDateForReceivingObjections( UpdateContractNoticeDueDateForReceivingObjectionsRequestMessage request )
        {
            FindNotice( request.ContractNoticeId ).DueDateForReceivingObjections = request.DueDateForReceivingObjections;
            return new UpdateContractNoticeDueDateForReceivingObjectionsResponseMessage( );
        }

        private ContractNotice FindNotice( int id )
        {
            return data.ContractNotices.Find( n => n.Id == id ) ?? throw new FaultException( "No contract notice has id " + id );
        }
    }
}
