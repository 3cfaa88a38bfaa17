namespace Decisions.DesignerRepository
{
    /// <summary>Fixed ids of the designer repository server's own folders (the portal of a server shows its repository folder by this id).</summary>
    public static class ServiceRepositoryConstants
    {
        public const string ROOT_FOLDER_ID = "REPOSITORY_FOLDER_ID";
        public const string ROOT_FOLDER_NAME = "Repository";
    }
}
