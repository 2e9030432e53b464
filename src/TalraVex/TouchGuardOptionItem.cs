namespace TalraVex
{
    /// <summary>
    /// One entry of the touch-guard options list. The settings screen leaves that list unbound,
    /// so nothing reads a member of it.
    /// </summary>
    class TouchGuardOptionItem
    {
    }
}
