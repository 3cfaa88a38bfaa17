/*
 * Extension methods that copy stored repository entities into info objects, plus a helper that
 * appends to checkout folder contents. Both CreateInfo overloads return null for null input. The
 * item version also looks up the item's area through the repository service under the current
 * user's context, so its area fields can depend on who calls.
 */
using System.Linq;
using Decisions.Repository.Data;
using Decisions.Repository.Service.Data;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Repository.Service
{
    internal static class Mapper
    {
        public static VersionLabelInfo CreateInfo(this VersionLabel label)
        {
            if (label == null)
                return null;

            return new VersionLabelInfo {
                CreatedBy = label.CreatedBy,
                CreatedOn = label.CreatedOn,
                Id = label.Id,
                ModifiedBy = label.ModifiedBy,
                ModifiedOn = label.ModifiedOn,
                Label = label.Label
            };
        }

        public static RepositoryItemInfo CreateInfo(this RepositoryItem item)
        {
            if (item == null)
                return null;

            RepositoryItemInfo info = new RepositoryItemInfo {
                CheckSum = item.CheckSum,
                CustomVersion = item.CustomVersion,
                DataId = item.DataId,
                FolderId = item.FolderId,
                FolderName = item.FolderName,
                Id = item.Id,
                LastModifiedBy = item.LastModifiedBy,
                LastModifiedDate = item.LastModifiedDate,
                ModifiedOnHost = item.ModifiedOnHost,
                Revision = item.Revision,
                SessionId = item.SessionId,
                Size = item.Size,
                UploadedBy = item.UploadedBy,
                UploadedDate = item.UploadedDate,
                VersionTag = item.VersionTag,
                WasRemoved = item.WasRemoved,
                State = item.State,
                EntityName = item.EntityName
            };
            // One service lookup per item; when no area is found, AreaId and AreaName keep their
            // defaults.
            FolderData area = RepositoryService.Instance.GetAreaByRepositoryItemId(UserContextHolder.GetCurrent(), item.Id);
            if (area != null) {
                info.AreaId = area.Id;
                info.AreaName = area.Name;
            }

            return info;
        }

        public static void AddToFolderContents(this CheckoutObjectInfo parent, CheckoutObjectInfo i)
        {
            var existing = parent.FolderContents;
            // A null contents array is treated as empty; copying to a list lets one item be
            // appended.
            var final = (existing != null) ? existing.ToList() : new System.Collections.Generic.List<CheckoutObjectInfo>();
            final.Add(i);
            // The property gets a new array on each call, so adding n items one at a time copies
            // the contents n times; duplicates are not checked.
            parent.FolderContents = final.ToArray();
        }
    }
}
