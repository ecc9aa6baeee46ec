/*
 * Lifecycle markers for edited objects, and an interface through which an object exposes its
 * marker.
 */
namespace Cyronex.DataArcUI.Data
{
    enum State
    {
        New,
        Modified,
        Intact,
        Removed
    }

    interface IStatedObject
    {
        State State
        {
            get;
            set;
        }
    }
}
