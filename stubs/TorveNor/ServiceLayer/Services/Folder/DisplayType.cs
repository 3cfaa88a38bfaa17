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
        Record
    }
}
