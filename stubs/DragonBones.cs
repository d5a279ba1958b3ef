// Stand-in for the DragonBones runtime classes that src/DragonBones names but does not hold. No
// script calls a member of them, so they are empty.
namespace DragonBones
{
    public class WorldClock
    {
    }

    public class EventObject
    {
    }

    public class Armature
    {
    }

    public class Animation
    {
    }

    public class UnitySlot
    {
    }
}
