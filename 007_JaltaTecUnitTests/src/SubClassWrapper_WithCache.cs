/*
 * Runs the inherited SubClassWrapper tests against a TestClass subclass generated with an on-disk
 * cache folder. Setup stores the generated type in the inherited wrapperType field, and TearDown
 * deletes the cache folder before the base teardown. Each catches any exception and passes only
 * when none occurred or the message mentions a missing directory.
 */
using TorveNor.Utilities.AOP;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor;
using System;
using TorveNor.Utilities;

namespace JaltaTec.UnitTests;

public class SubClassWrapper_WithCache : SubClassWrapper
{
    private string cacheDirectory;

    public override void Setup()
    {
        string error = null;

        try
        {
            // A backslash joins the path, and TearDown later deletes this same folder.
            this.cacheDirectory = System.IO.Directory.GetCurrentDirectory() + @"\wrappers_cache";
            this.wrapperType = TorveNor.Utilities.AOP.AspectWrapperGenerator.GenerateSubClass("testWrapper", typeof(ITestAOP), typeof(TestClass), false, this.cacheDirectory);
            if (this.wrapperType == null)
                throw new Exception("AspectWrapperGenerator.GenerateSubClass returned null");
        }
        catch (Exception ex)
        {
            error = ex.Message;
        }

        if (!String.IsNullOrEmpty(error))
            FrameworkUnitTestAssertion.Assert(error.Contains("directory doesn't exist"), "Fail. Following exception occured: {0}", error);
        else
            FrameworkUnitTestAssertion.Assert(true, "");
    }

    public override void TearDown()
    {
        string error = null;
        try
        {
            // The recursive delete runs first, so if it throws, base.TearDown is skipped and only
            // the message check decides the result.
            FileUtilities.DirectoryDelete(this.cacheDirectory, true);
            base.TearDown();
        }
        catch (Exception ex)
        {
            error = ex.Message;
        }

        if (!String.IsNullOrEmpty(error))
            FrameworkUnitTestAssertion.Assert(error.Contains("directory doesn't exist"), "Fail. Following exception occured: {0}", error);
        else
            FrameworkUnitTestAssertion.Assert(true, "");
    }
}
