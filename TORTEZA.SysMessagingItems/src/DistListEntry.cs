/*
 * Groups five public string fields into a serializable object that has no logic.
 */
namespace TORTEZA.SysMessagingItems
{
    using System;

    [Serializable]
    public class DistListEntry
    {
        public string Name;
        public string flags;
        public string Type;
        public string EmailID;
        public string EntryID;
    }
}
