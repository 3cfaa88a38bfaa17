// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Assignments.AssignmentFolderRights.

using System;

namespace TorveNor.ServiceLayer.Services.Assignments
{
    /// <summary>The rights an assignment gives its assignees on the assigned folder.</summary>
    [Flags]
    public enum AssignmentFolderRights : long
    {
        None = 0,
        View = 1L << 0,
        Open = 1L << 1,
        Use = 1L << 2,
        Add = 1L << 3,
        Edit = 1L << 4,
        Delete = 1L << 5,
        Administrate = 1L << 6,
        DefaultActionForAdd = 1L << 7,
        DefaultActionForAdmin = 1L << 8,
        DefaultActionForDelete = 1L << 9,
        DefaultActionForEdit = 1L << 10,
        DefaultActionForView = 1L << 11,
        DefaultForCustomPermission1 = 1L << 12,
        DefaultForCustomPermission2 = 1L << 13,
        DefaultForCustomPermission3 = 1L << 14,
        DefaultForCustomPermission4 = 1L << 15,
        DefaultForCustomPermission5 = 1L << 16,
        DefaultForCustomPermission6 = 1L << 17,
        DefaultForCustomPermission7 = 1L << 18,
        DefaultForCustomPermission8 = 1L << 19,
        DefaultForCustomPermission9 = 1L << 20,
        DefaultForCustomPermission10 = 1L << 21,
        DefaultForCustomPermission11 = 1L << 22,
        DefaultForCustomPermission12 = 1L << 23,
        DefaultForCustomPermission13 = 1L << 24,
        DefaultForCustomPermission14 = 1L << 25,
        DefaultForCustomPermission15 = 1L << 26,
        DefaultForCustomPermission16 = 1L << 27,
        DefaultForCustomPermission17 = 1L << 28,
        DefaultForCustomPermission18 = 1L << 29,
        DefaultForCustomPermission19 = 1L << 30,
        DefaultForCustomPermission20 = 1L << 31
    }
}
