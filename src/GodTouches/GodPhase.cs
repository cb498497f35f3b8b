/*
 * Touch phases, with None at -1 so Began starts at zero.
 */
namespace GodTouches
{
    public enum GodPhase
    {
        None = -1,
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled
    }
}
