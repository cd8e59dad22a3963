// Stand-in for the domain-services library's application services namespace, which the generated client imports
// without using anything from it (no sign-in service is rebuilt).
namespace System.ServiceModel.DomainServices.Client.ApplicationServices
{
    internal static class NamespaceMarker
    {
    }
}
