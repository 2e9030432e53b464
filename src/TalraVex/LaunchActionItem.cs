namespace TalraVex
{
    /// <summary>
    /// One entry of a gesture's action list: the action number that TPDevice saves and the name
    /// the list shows.
    /// </summary>
    class LaunchActionItem
    {
        public int Action { get; set; }
        public string Name { get; set; }
    }
}
