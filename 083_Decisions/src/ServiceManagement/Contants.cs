/*
 * Holds a shared string constant for the forum's system folder key.
 */
namespace Decisions.ServiceManagement
{
    public static class Contants
    {
        public const string FORUM_SYSTEM_FOLDER = "FORUM.SYSTEM.FOLDER";
    }
}
