// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.DisplayType.
namespace TorveNor.ServiceLayer.Services.Folder
{
    public enum DisplayType
    {
        Default,
        Desktop,
        Mobile,
        Tablet,
        Embedded,
        My,
        ViewPage,
        Primary,
        Sidebar,
        SlideOut,
        ActionLink,
        Button,
        NonPublic,
        Universal,
        Record,
        // the device and placement names 093's view pages give
        desktop,
        iPad,
        iPhone,
        Inline,
        Modal,
        GridItem,
        ListItem,
        ThumbnailItem,
        Edit,
        Create,
        Drill,
        // where a portal page opens (007's unit test dashboard)
        Page,
        Window,
        Tab
    }
}
