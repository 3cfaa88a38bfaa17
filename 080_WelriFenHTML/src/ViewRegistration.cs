/*
 * Builds a fresh dictionary on each call that maps the ViewHL7EnvelopeAction type to a single path
 * string.
 */
using System;
using System.Collections.Generic;
using WelriFen.Actions;
using TorveNor.ComponentData.Overrides;

namespace WelriFen.HTML
{
    public class ViewRegistration : IViewRegistration
    {
        public Dictionary<Type, string> GetViewsAreaRegistration()
        {
            Dictionary<Type, string> retVal = new Dictionary<Type, string>();
            // Add throws if the same type is added twice.
            retVal.Add(typeof(ViewHL7EnvelopeAction), "WelriFen.HTML/ActionHandlers/");            
            return retVal;
        }
    }
}
