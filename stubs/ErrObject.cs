// Stand-in for ErrObject of the VBA runtime's type library, which no package serves here.
// The NorvoRa interfaces only take it as a parameter and pass it on to the component.
namespace VBA
{
    public interface ErrObject
    {
    }
}
