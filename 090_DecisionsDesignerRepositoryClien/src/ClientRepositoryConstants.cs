/*
 * Fixed ids and names shared by the client module for the repository root folder, its contact type
 * and the app store settings folder.
 */
namespace Decisions.DesignerRepository.Client
{
    public static class ClientRepositoryConstants
    {
        public const string ROOT_FOLDER_NAME = "Repository";
        public const string ROOT_FOLDER_ID = "CLIENT_REPOSITORY_FOLDER_ID";
        public const string REPOSITORY_CONTACT_TYPE_ID = "CONTACTTYPE.REPOSITORY";
        public static string APPLICATION_STORAGE_DATA_FOLDER_ID = "APPLICATION_STORAGE_DATA_FOLDER_ID";
    }
}
