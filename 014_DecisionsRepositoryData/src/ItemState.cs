/*
 * Release stage of a repository item; zero, the default, is Development.
 */
namespace Decisions.Repository.Data
{
  public enum ItemState
  {
    Development,
    Beta,
    Release,
    Hotfix
  }
}
