// Stand-in for xnConnection of the ZenrorioComDatabase component's interop library, which no
// package serves. _cptTimeSurveyDets.Initialize only passes it on to the component.
namespace ZenrorioComDatabase
{
    public interface xnConnection
    {
    }
}
