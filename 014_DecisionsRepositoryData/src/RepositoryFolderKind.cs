/*
 * Tells a module folder from an area folder; default Module.
 */
namespace Decisions.Repository.Data
{
  public enum RepositoryFolderKind
  {
    Module,
    Area
  }
}
