/*
 * Two scroll targets that the web test extenders can refer to.
 */
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.Extenders
{
    public enum Scrollposition
    {
        Top,
        Left
    }
}
