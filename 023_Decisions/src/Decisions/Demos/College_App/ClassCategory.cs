/*
 * Lists the categories a class can fall into, marked for data-contract serialization, with
 * implicit values from 0 to 10 in declaration order.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.Data;

namespace Decisions.Demos.College_App
{
    [DataContract]
    public enum ClassCategory
    {
        FineArt,
        Art,
        Math,
        AdvancedMath,
        SocialStudies,
        Science,
        PhysicalEd,
        LifeSkills,
        GenEd,
        English,
        Language
    }
}
