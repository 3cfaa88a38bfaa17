/*
 * Four states pairing whether a checked-out object changed remotely and locally.
 */
namespace Decisions.Repository.Data
{
  public enum CheckedOutObjectState
  {
    RemoteNotModifiedLocalNotModified,
    RemoteNotModifiedLocalModified,
    RemoteModifiedLocalNotModifiedOrMissing,
    RemoteModifiedLocalModified
  }
}
