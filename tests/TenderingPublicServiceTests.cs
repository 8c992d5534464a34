namespace AlneDex.Community.PublicServices.Tests
{
    using System;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.Community.PublicServices.Contracts.Tendering;
    using AlneDex.Community.PublicServices.Implementation.Tendering;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Services.Community.Implementation.Tendering;
    using Xunit;

    /// <summary>
    /// Opens the back-end stand-in and the public service as their programs do, with src/App.config as
    /// this assembly's config, and a channel to the public service's configured address.
    /// </summary>
    public sealed class Hosts : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the back end is already listening
        /// on its fixed address when the public service opens.
        /// </summary>
        private readonly ServiceHost backEnd = TenderingService.Open( );
        private readonly ServiceHost publicService = new ServiceHost( typeof( TenderingPublicService ) );
        private readonly ChannelFactory<ITenderingPublicService> factory;

        public Hosts( )
        {
            publicService.Open( );
            // The channel uses a BasicHttpBinding with default settings, so calls only get through
            // if the public service's first configured endpoint uses a matching binding.
            factory = new ChannelFactory<ITenderingPublicService>( new BasicHttpBinding( ), publicService.Description.Endpoints[ 0 ].Address );
            Service = factory.CreateChannel( );
        }

        public ITenderingPublicService Service { get; }

        public void Dispose( )
        {
            // Abort drops the factory and its channel without a graceful close, so disposing does
            // not throw when a test has left the channel faulted. The hosts then close in the
            // reverse of the order they were opened.
            factory.Abort( );
            publicService.Close( );
            backEnd.Close( );
        }
    }

    public class TenderingPublicServiceTests : IClassFixture<Hosts>
    {
        private readonly ITenderingPublicService service;

        public TenderingPublicServiceTests( Hosts hosts )
        {
            service = hosts.Service;
        }

        private ContractNotice Notice( string ppi ) => service.GetContractNoticeInfoByPPI( new GetContractNoticeInfoByPPIRequestMessage { PPI = ppi } ).ContractNotice;

        [Fact]
        public void GetAllContractsForCompanyReturnsOnlyThatCompanysAwardDetails( )
        {
            var contracts = service.GetAllContractsForCompany( new GetAllContractsForCompanyRequestMessage { CompanyId = 2 } ).Contracts;
            // Assert.Single fails unless company 2 has exactly one award detail, and that detail
            // must have id 2.
            Assert.Equal( 2, Assert.Single( contracts ).Id );
        }

        [Fact]
        public void ContractNoticeGetAllContractsForCompanyReturnsOnlyThatCompanysNotices( )
        {
            var notices = service.ContractNoticeGetAllContractsForCompany( new ContractNoticeGetAllContractsForCompanyRequestMessage { CompanyId = 1 } ).ContractNotices;
            // Sequence equality also checks order, and FindAll keeps list order. So notices 1 and
            // 2 must be company 1's only notices and must appear in that order in tendering.xml.
            Assert.Equal( new[ ] { 1, 2 }, notices.Select( n => n.Id ) );
        }

        [Fact]
        public void GetContractNoticeInfoByPPIFindsTheNotice( )
        {
            ContractNotice notice = Notice( "PPI-0003" );
            Assert.Equal( 3, notice.Id );
            Assert.Equal( 2, notice.CompanyId );
        }

        [Fact]
        public void GetProcedureLabelsReturnsTheStoredLabels( )
        {
            var labels = service.GetProcedureLabels( new GetProcedureLabelsRequestMessage( ) ).ProcedureLabels;
            Assert.Equal( new[ ] { "Open procedure", "Restricted procedure", "Negotiated procedure" }, labels );
        }

        [Fact]
        public void UpdateContractNoticeSearchParametersShowsInALaterRead( )
        {
            // The notice is written by id but read back by PPI, so this holds only while notice 1
            // carries PPI-0001. The other update tests rest on the same pairing of id and PPI.
            service.UpdateContractNoticeSearchParameters( new UpdateContractNoticeSearchParametersRequestMessage { ContractNoticeId = 1, SearchParameters = "cpv=45000000" } );
            Assert.Equal( "cpv=45000000", Notice( "PPI-0001" ).SearchParameters );
        }

        [Fact]
        public void UpdateContractNoticeStateShowsInALaterRead( )
        {
            service.UpdateContractNoticeState( new UpdateContractNoticeStateRequestMessage { ContractNoticeId = 2, State = "Closed" } );
            Assert.Equal( "Closed", Notice( "PPI-0002" ).State );
        }

        [Fact]
        public void UpdateContractNoticeAcquisitionFromAPPShowsInALaterRead( )
        {
            service.UpdateContractNoticeAcquisitionFromAPP( new UpdateContractNoticeAcquisitionFromAPPRequestMessage { ContractNoticeId = 1, AcquisitionFromAPP = "Item 7" } );
            Assert.Equal( "Item 7", Notice( "PPI-0001" ).AcquisitionFromAPP );
        }

        [Fact]
        public void UpdateContractNoticeAPPIdShowsInALaterRead( )
        {
            service.UpdateContractNoticeAPPId( new UpdateContractNoticeAPPIdRequestMessage { ContractNoticeId = 3, APPId = "APP-2027" } );
            Assert.Equal( "APP-2027", Notice( "PPI-0003" ).APPId );
        }

        [Fact]
        public void UpdateContractNoticeDueDateForReceivingObjectionsShowsInALaterRead( )
        {
            DateTime due = new DateTime( 2027, 3, 1 );
            service.UpdateContractNoticeDueDateForReceivingObjections( new UpdateContractNoticeDueDateForReceivingObjectionsRequestMessage { ContractNoticeId = 2, DueDateForReceivingObjections = due } );
            Assert.Equal( due, Notice( "PPI-0002" ).DueDateForReceivingObjections );
        }

        [Fact]
        public void UpdateAwardDetailFinalReportSentDateShowsInALaterRead( )
        {
            DateTime sent = new DateTime( 2027, 2, 15 );
            service.UpdateAwardDetailFinalReportSentDate( new UpdateAwardDetailFinalReportSentDateRequestMessage { AwardDetailId = 1, FinalReportSentDate = sent } );
            // This holds only while award detail 1 belongs to company 1 and is that company's only
            // award detail.
            var contracts = service.GetAllContractsForCompany( new GetAllContractsForCompanyRequestMessage { CompanyId = 1 } ).Contracts;
            Assert.Equal( sent, Assert.Single( contracts ).FinalReportSentDate );
        }

        [Fact]
        public void AnUnknownContractNoticeIdComesBackAsAFault( )
        {
            // Id 99 matches no notice, so the back end's lookup throws. Assert.Throws matches the
            // exact type, so a FaultException<T> reaching the client would fail this test.
            Assert.Throws<FaultException>( ( ) => service.UpdateContractNoticeState( new UpdateContractNoticeStateRequestMessage { ContractNoticeId = 99, State = "Closed" } ) );
        }
    }
}
