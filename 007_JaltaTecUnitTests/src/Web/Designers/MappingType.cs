/*
 * Mapping kinds that a designer test can select. Description attributes give the spaced wording
 * for the four multi-word members, and the single-word members carry no attribute.
 */
using System;
using System.ComponentModel;
using JaltaTec.UnitTests.Web.PageModels;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.Designers
{
    /// <summary>
    /// Types of mappings used in Decisions Platform. 
    /// </summary>
    public enum MappingType
    {
        Clear,
        Constant,
        [Description("Select From Flow")]
        SelectFromFlow,
        Null,
        Ignore,
        [Description("Run Converter")]
        RunConverter,
        [Description("Merge HTML Text")]
        MergeHTMLText,
        [Description("Merge Plain Text")]
        MergePlainText
    }
}
