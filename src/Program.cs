/*
 * Opens a host for TenderingPublicService, prints its first endpoint's address and keeps it open
 * until Enter is read; leaving the using block closes the host.
 */
namespace AlneDex.Community.PublicServices.Implementation.Tendering
{
    using System;
    using System.ServiceModel;

    public static class Program
    {
        public static void Main( )
        {
            using ( ServiceHost host = new ServiceHost( typeof( TenderingPublicService ) ) )
            {
                host.Open( );
                Console.WriteLine( "TenderingPublicService listens at {0}; press Enter to stop.", host.Description.Endpoints[ 0 ].Address );
                Console.ReadLine( );
            }
        }
    }
}
