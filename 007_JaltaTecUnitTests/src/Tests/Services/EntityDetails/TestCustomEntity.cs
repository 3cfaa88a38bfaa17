/*
 * Defines a test entity that supplies its own edit action, names and details, plus a report data
 * source serving a static two-entity array. The fetcher searches that same array by Id.
 */
using System;
using TorveNor.Design.Report;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.EntityDetails;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Tests.Services.EntityDetails;

[DataContract]
public class TestCustomEntity : IPlatformEntity, IPlatformEntityDetailsProvider
{
    [DataMember]
    public string Id { get; set; } = Guid.NewGuid().ToString();
    [DataMember]
    [IncludePropertyInEntityDetails]
    public string Name { get; set; }

    public BaseActionType[] GetEntityActions( AbstractUserContext userContext, EntityActionType[] types )
    {
        // The requested action types are not consulted. One edit action is returned whose getter
        // yields this entity and whose callback does nothing.
        return new BaseActionType[]
        {
            new EditObjectAction( typeof(TestCustomEntity), "Edit", "", "Edit", () => this,
                ( u, obj ) => { } ),
        };
    }

    public string GetEntityDescription()
    {
        return $"TestCustomEntity-Description";
    }

    public string GetEntityShortName()
    {
        return $"TestCustomEntity";
    }

    public PlatformEntityDetails GetDetails()
    {
        return new PlatformEntityDetails( this ) { EntityName = "Can Override Name in Details?", EntityDescription = "Can Override Description in Details?" };
    }
}

[AutoRegisterReportElement( "Test Custom Entities", ["Infrastructure"])]
public class TestCustomEntityDataSource : ObjectCustomDataSource<TestCustomEntity>
{
    public static TestCustomEntity[] Entities { get; set; } =
    [
        new TestCustomEntity() { Id = "1", Name = "First" },
        new TestCustomEntity() { Id = "2", Name = "Second" },
    ];
    
    public override object[] GetObjectsForReport()
    {
        // The cast is an array reference conversion, not a copy, so reports receive the same
        // static array that lookups search.
        var entities = (object[])Entities;
        return entities;
    }

    public override bool FlattenRelatedObjects => false;
}
