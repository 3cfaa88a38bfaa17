/*
 * Resolves TestCustomEntity lookups by scanning the data source's static array for a matching Id.
 * Initialize registers a fetcher for that type.
 */
using System;
using TorveNor.ServiceLayer;

namespace JaltaTec.UnitTests.Tests.Services.EntityDetails;

public class TestCustomEntityFetcher : IPlatformEntityFetcher, IInitializable
{
    public IPlatformEntity GetPlatformEntity( string id, Type type )
    {
        var entities = TestCustomEntityDataSource.Entities;

        foreach ( var entity in entities )
        {
            if ( entity.Id == id )
            {
                return entity;
            }
        }
        
        // Ids that match nothing, null included, yield a placeholder named "Unknown" rather than
        // null.
        return new TestCustomEntity()
        {
            Id = id,
            Name = "Unknown",
        };
    }

    public void Initialize()
    {
        PlatformEntityFetcher.Instance.RegisterObjectForType( typeof(TestCustomEntity), new TestCustomEntityFetcher() );
    }
}
