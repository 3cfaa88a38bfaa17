/*
 * Access levels whose values nest as bits: 1, 3 = 1|2, 7 = 1|2|4.
 */
namespace Decisions.Repository.Data
{
  using System.ComponentModel;

  public enum RepositoryPermission
  {
    None = 0,
    
    [Description("Read")]
    Read = 1,
    
    [Description("Read/Write")]
    ReadWrite = 3,
    
    [Description("Read/Write/Create Modules")]
    ReadWriteCreateModules = 7
  }
}
