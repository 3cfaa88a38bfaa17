/*
 * Fixed folder names, folder ids, category and contact-type keys and labels, all shared as
 * compile-time constants.
 */
namespace Decisions.Repository.Data
{
  public static class RepositoryConstants
  {
    public const string ROOT_FOLDER_NAME = "Repository";
    /// <summary>
    /// Because these are const, their values are compiled into every caller, so changing one means
    /// rebuilding each assembly that uses it.
    /// </summary>
    public const string ROOT_FOLDER_ID = "34d0f0d5-dd76-4e4d-ac5c-6b6fa7a4defb";
    public const string USER_AREA_FOLDER_ID = "09348204-3f69-41e3-baf4-6976bdb818a0";
    public const string USER_AREA_FOLDER_NAME = "Repository (User)";
    public const string USER_VERSIONS_FOLDER_NAME = "My Versions";

    public const string ACTION_CATEGORY_REPOSITORY = "Repository";

    public const string CONFIGURATION_FOLDER_ID = "0471b4dc-6841-4154-89a1-f237bff5f070";
    public const string CONFIGURATION_FOLDER_NAME = "Configuration";

    /// <summary>
    /// Folder-name tokens, kept apart from the display names above.
    /// </summary>
    public const string CONST_CURRENT_FOLDER = "Current";
    public const string CONST_ROOT_FOLDER = "ROOT";

    public const string REPOSITORY_CONTACT_TYPE_ID = "CONTACTTYPE.REPOSITORY";

    public const string INITIAL_VERSION_LABEL = "0.0";
  }
}
