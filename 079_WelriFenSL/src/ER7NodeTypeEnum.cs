/*
 * Levels of an ER7 tree, from the whole envelope down to subcomponents.
 */
namespace WelriFen.SL
{
    public enum ER7NodeTypeEnum
    {
        Envelope,
        Root,
        Field,
        Component,
        SubComponent
    }
}
