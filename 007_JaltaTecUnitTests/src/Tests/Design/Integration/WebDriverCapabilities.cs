/*
 * Each browser flag uses its own bit, so Firefox | Chrome combines to 6.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Integration
{
    [Flags]
    public enum WebDriverCapabilities
    {
    
       Firefox=2,
       Chrome = 4,
       InternetExplorer = 8,
    }
}
