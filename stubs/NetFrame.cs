// Stand-in for the native NetFrame wrapper, which can't be had here: only the type that
// src/ names, with no members, since nothing calls any.
namespace NetFrame
{
    public class BelongingsRecordManaged
    {
    }
}
