namespace Decisions.Repository.Service
{
    // Summary:
    //     Checkout modifier
    public enum CheckoutOptions
    {
        // Summary:
        //     Checkout missing folders in the current folder, if only some of folders exist.
        //     Otherwise checkout all folders in the current folder
        InCurrentFolderIfParentMissing = 0x0,
        // Summary:
        //     Checkout all folders in the current folder
        AllInCurrentFolder = 0x1,
        // Summary:
        //     Checkout missing folders in the root folder, if only some of folders exist.
        //     Otherwise checkout all folders in the root folder
        InRootFolderIfParentMissing = 0x2,
    }
}
