namespace AlneDex.Community.PublicServices.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Tendering;

    /// <summary>
    /// The public contract serves the back-end's operations unchanged.
    /// </summary>
    [ServiceContract]
    public interface ITenderingPublicService : ITenderingService
    {
    }
}
