/*
 * Appends a child to a CheckoutObjectInfo's FolderContents by copying the array into a list and
 * assigning a new array, with null treated as empty.
 */
using System.Collections.Generic;
using Decisions.Repository.Data;

namespace Decisions.RepositoryClient.Service {
    internal static class RepositoryExtensions {
        public static void AddToFolderContents(this CheckoutObjectInfo parent, CheckoutObjectInfo i) {
            List<CheckoutObjectInfo> list =
                new List<CheckoutObjectInfo>(parent.FolderContents ?? new CheckoutObjectInfo[0]);
            list.Add(i);
            parent.FolderContents = list.ToArray();
        }
    }
}
