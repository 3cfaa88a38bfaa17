/*
 * Reads a computed CSS value from the browser and rewrites it into one common form, so tests can
 * compare values across browsers. The factory picks a converter chain by browser name. Each link
 * handles the properties or values it knows and passes the rest on, and the last link returns the
 * value unchanged. For "chrome" the chain is value map, text-decoration, then color; "firefox" and
 * "internet explorer" go from the value map straight to color.
 */
using System.Drawing;
using System.Linq;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.Utils;

public static class CssHelper
{
    public static string GetCssValue(this RemoteWebDriver driver, IWebElement element, string cssProperty)
    {
        var cssValue = element.GetCssValue(cssProperty);
        // Null or empty values return before the factory is reached, so they never hit the
        // unknown-browser exception.
        if (string.IsNullOrEmpty(cssValue)) return cssValue;

        return CssConvertorFactory.GetConvertor(driver.Capabilities.GetBrowserName()).Convert(cssProperty, cssValue);
    }
}

public abstract class BaseCssConvertor
{
    protected BaseCssConvertor next;

    protected BaseCssConvertor()
    {
    }

    protected BaseCssConvertor(BaseCssConvertor next)
    {
        this.next = next;
    }

    public abstract string Convert(string cssProperty, string value);
}

public abstract class BaseValueConvertor : BaseCssConvertor
{
    protected BaseValueConvertor(BaseCssConvertor next) : base(next)
    {
    }

    protected BaseValueConvertor()
    {
    }


    public override string Convert(string cssProperty, string value)
    {
        // The lookup uses the value alone, whatever the property, and a hit returns at once
        // without reaching later links; ValueMap builds a new dictionary on each access.
        if (ValueMap.ContainsKey(value))
            return ValueMap[value];
        if (next != null) return next.Convert(cssProperty, value);

        return value;
    }

    public abstract System.Collections.Generic.Dictionary<string, string> ValueMap { get; }
}

public class ChromeValueConvertor : BaseValueConvertor
{
    public ChromeValueConvertor()
    {
    }

    public ChromeValueConvertor(BaseCssConvertor next) : base(next)
    {
    }

    /// <summary>
    /// "bold" becomes "700" and "rgba(0, 0, 0, 0)" becomes "rgba(255, 255, 255, 0)"; because the
    /// map runs first, these skip the color link.
    /// </summary>
    public override System.Collections.Generic.Dictionary<string, string> ValueMap
        => new System.Collections.Generic.Dictionary<string, string>()
        { { "bold", "700" }, { "rgba(0, 0, 0, 0)", "rgba(255, 255, 255, 0)" } };
}

public class FirefoxValueConvertor : BaseValueConvertor
{
    public FirefoxValueConvertor()
    {
    }

    public FirefoxValueConvertor(BaseCssConvertor next) : base(next)
    {
    }

    /// <summary>
    /// The map is empty, so every value passes on to the color link.
    /// </summary>
    public override System.Collections.Generic.Dictionary<string, string> ValueMap
        => new System.Collections.Generic.Dictionary<string, string>();
}

public class InternetExplorerValueConvertor : BaseValueConvertor
{
    public InternetExplorerValueConvertor()
    {
    }

    public InternetExplorerValueConvertor(BaseCssConvertor next) : base(next)
    {
    }

    /// <summary>
    /// "medium" becomes "2px" for any property.
    /// </summary>
    public override System.Collections.Generic.Dictionary<string, string> ValueMap
        => new System.Collections.Generic.Dictionary<string, string>() { { "medium", "2px" } };
}

public class ColorConvertor : BaseCssConvertor
{
    public ColorConvertor()
    {
    }

    protected ColorConvertor(BaseCssConvertor next) : base(next)
    {
    }

    public override string Convert(string cssProperty, string value)
    {
        // This is a substring test, so background-color, border-top-color and
        // text-decoration-color all match.
        if (cssProperty.Contains("color"))
        {
            // Must come before the rgb branch: "rgba(" also starts with "rgb", and the substring
            // below would cut it in the wrong place.
            if (value.StartsWith("rgba"))
                return value;
            Color c;
            if (value.StartsWith("#"))
            {
                // Hex form, e.g. "#ff0000" gives rgba(255, 0, 0, 255).
                c = ColorTranslator.FromHtml(value);
            }
            else if (value.StartsWith("rgb"))
            {
                // Strips "rgb(" and the closing parenthesis: "rgb(12, 34, 56)" gives "12, 34, 56",
                // which is split and parsed to 12, 34 and 56; int.Parse accepts the spaces.
                var rgb = value.Substring(4, value.Length - 5)
                    .Split(',')
                    .Select(t => int.Parse(t.Trim('"'))).ToArray();
                // The three-argument FromArgb sets alpha to 255, so the output is rgba(12, 34, 56,
                // 255), with alpha written on a 0–255 scale.
                c = Color.FromArgb(rgb[0], rgb[1], rgb[2]);
            }
            else
            {
                c = Color.FromName(value);
            }

            return $"rgba({c.R}, {c.G}, {c.B}, {c.A})";
        }

        if (next != null) return next.Convert(cssProperty, value);

        return value;
    }
}

public abstract class TextDecorationConverter : BaseCssConvertor
{
    protected TextDecorationConverter()
    {
    }

    protected TextDecorationConverter(BaseCssConvertor next) : base(next)
    {
    }

    public override string Convert(string cssProperty, string value)
    {
        // Matches "text-decoration" exactly; the subclass decides how the value is rewritten.
        if (cssProperty == "text-decoration") return ConvertValue(value);

        if (next != null) return next.Convert(cssProperty, value);

        return value;
    }

    public abstract string ConvertValue(string value);
}

public class ChromeTextDecorationConverter : TextDecorationConverter
{
    public ChromeTextDecorationConverter()
    {
    }

    public ChromeTextDecorationConverter(BaseCssConvertor next) : base(next)
    {
    }

    public override string ConvertValue(string value)
    {
        // Keeps the first space-separated word: "underline solid rgb(0, 0, 0)" becomes
        // "underline".
        if (!string.IsNullOrEmpty(value)) return value.Split(' ').First();

        return value;
    }
}

public class CssConvertorFactory
{
    public static BaseCssConvertor GetConvertor(string capablity)
    {
        // Browser names are matched exactly, including case.
        switch (capablity)
        {
            case "chrome":
                return new ChromeValueConvertor(new ChromeTextDecorationConverter(new ColorConvertor()));
            case "firefox":
                return new FirefoxValueConvertor(new ColorConvertor());
            case "internet explorer":
                return new InternetExplorerValueConvertor(new ColorConvertor());
        }

        throw new System.Exception("Convertor not defined for capablity:" + capablity);
    }
}
