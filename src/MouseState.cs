/*
 * Lists four mouse states: enter, leave, button down, button up.
 */
#pragma warning disable 1591

namespace Altetro
{
    public enum MouseState
    {
        Enter,
        Leave,
        Down,
        Up
    }
}
