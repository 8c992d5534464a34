/*
 * Concrete tendering service; it inherits every operation unchanged from the generated base.
 */
namespace AlneDex.Community.PublicServices.Implementation.Tendering
{
    public class TenderingPublicService : TenderingPublicServiceGenerated
    {
    }
}
