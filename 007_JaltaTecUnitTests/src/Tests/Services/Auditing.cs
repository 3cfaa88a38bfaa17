/*
 * Integration tests that switch on default audit settings, perform real operations and then query
 * stored AuditEntity rows to check what was recorded. One test logs a user in; the other inserts,
 * updates and deletes a test entity through the ORM. Each test reads the current setting values
 * first, saves its own values with SaveSettings, and restores the originals in a finally block.
 * This matters because the settings are persisted and shared, so a failed assertion would
 * otherwise leave auditing switched on for later runs.
 */
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.AuditService;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Linq;

    namespace JaltaTec.UnitTests.Tests.Services
    {
        /// <summary>
        /// Neither test uses a setup method. Both change the shared DefaultAuditSettings, so
        /// anything else reading audit settings while a test runs sees the changed values until the
        /// finally block puts them back.
        /// </summary>
        public class Auditing : IUnitTest
        {
        /// <summary>
        /// Enables both general auditing and login auditing, logs in as admin, then expects an
        /// audit row for the settings change and one whose notes are "User Login".
        /// </summary>
        public void DefaultAuditing()
        {
            // Both flags are captured before anything changes so the finally block can put back
            // exactly what was there.
            bool defaultAuditEnable = ModuleSettingsAccessor<DefaultAuditSettings>.GetSettings().Enabled;
            bool defaultAuditLogin = ModuleSettingsAccessor<DefaultAuditSettings>.GetSettings().UserLogin;
            try
            { 
            ModuleSettingsAccessor<DefaultAuditSettings>.GetSettings().Enabled = true;
            ModuleSettingsAccessor<DefaultAuditSettings>.GetSettings().UserLogin = true;
            // Saving must happen before the login below, otherwise that login would be handled
            // under the old settings.
            ModuleSettingsAccessor<DefaultAuditSettings>.SaveSettings();
            // This login is the action whose audit row the second query looks for.
            var context = AccountService.Instance.LoginUser(new PasswordCredentialsUserContext() { UserID = "admin@sample-host.example", Password = "admin" });
            ORM<AuditEntity> mgr = new ORM<AuditEntity>();
            // Any matching row satisfies the check, including rows left by earlier runs. Take(10)
            // only limits how many rows are copied into the array.
            AuditEntity[] fetchIfAny = mgr.Fetch(new WhereCondition[] { new FieldWhereCondition("entity_name", QueryMatchType.Exact, "Auditing Settings") }).Take(10).ToArray();
            FrameworkUnitTestAssertion.Assert(fetchIfAny.Length != 0, "Fail: After enabled default audit setting it does not capture default auditing");
            fetchIfAny = mgr.Fetch(new WhereCondition[] { new FieldWhereCondition("notes", QueryMatchType.Exact, "User Login") }).Take(10).ToArray();
            FrameworkUnitTestAssertion.Assert(fetchIfAny.Length != 0, "Fail: After security checkbox enabled it does not capture user logins and logouts.");
            }
            finally
            {
                // Runs even when an assertion throws, so the persisted settings return to their
                // original values.
                ModuleSettingsAccessor<DefaultAuditSettings>.GetSettings().Enabled = defaultAuditEnable;
                ModuleSettingsAccessor<DefaultAuditSettings>.GetSettings().UserLogin = defaultAuditLogin;
                ModuleSettingsAccessor<DefaultAuditSettings>.SaveSettings();
            }
        }
        /// <summary>
        /// Walks one test entity through insert, update and delete, checking after each step the
        /// audit rows keyed by that entity's id.
        /// </summary>
        public void CaptureEntityAuditHistoryTest()
        {
            ORM<AuditTestingEntity> testingOrmMgr = new ORM<AuditTestingEntity>();
            AuditTestingEntity newEntity = null;
            // Only Enabled is captured and restored here; UserLogin is left as it is.
            bool defaultAuditEnable = ModuleSettingsAccessor<DefaultAuditSettings>.GetSettings().Enabled;
           
                try
                {
                if (!defaultAuditEnable)
                    ModuleSettingsAccessor<DefaultAuditSettings>.GetSettings().Enabled = true;
                // Saved whether or not Enabled changed, so the stored settings always match what
                // is in memory.
                ModuleSettingsAccessor<DefaultAuditSettings>.SaveSettings();
                //Create testing entity
                newEntity = new AuditTestingEntity();
                // A fresh GUID keeps the entity_id filters below from matching rows written by
                // other runs.
                newEntity.Id = Guid.NewGuid().ToString();
                newEntity.EntityName = "AuditTestEntity";
                newEntity.Name = "Jordan" + newEntity.Id;
                newEntity.Age = 12;

                // Storing the new entity is expected to write a single Insert audit row.
                testingOrmMgr.Store(newEntity);
                //Check DefaultEntity
                ORM<AuditEntity> auditOrmMgr = new ORM<AuditEntity>();
                // Right after the insert only one row should exist for this id, so FirstOrDefault
                // takes it.
                AuditEntity auditEntity = auditOrmMgr.Fetch(new WhereCondition[] { new FieldWhereCondition("entity_id", QueryMatchType.Exact, newEntity.Id) }).FirstOrDefault();
                FrameworkUnitTestAssertion.AssertNotNull(auditEntity, $"Audit Entity with name: { newEntity.EntityName} can not be null");
                FrameworkUnitTestAssertion.AssertEqual(auditEntity.TypeOfChange, ChangeType.Insert, $"Entity type_of_change should be '{ChangeType.Insert}' and actual: '{auditEntity.TypeOfChange}' ");
                FrameworkUnitTestAssertion.Assert(auditEntity.Notes.Contains($"{newEntity.EntityName} Inserted"), $"Entity notes should be contains: '{newEntity.EntityName} Inserted' and actual: '{auditEntity.Notes}' ");
                // The insert's audit time is kept so the update's notes can be checked against it
                // as the "was" value of modifiedDate.
                DateTime lastModifiedDate = auditEntity.TimeOfChange;

                    //Update testing entity
                    AuditTestingEntity updatingEntity = testingOrmMgr.Fetch(newEntity.Id);
                    FrameworkUnitTestAssertion.AssertNotNull(updatingEntity, $"Entity with name: {newEntity.Name} can not be null");
                    updatingEntity.Age = 22;
                    testingOrmMgr.Store(updatingEntity);
                    // This result now holds both the insert and the update rows, which is why the
                    // next step filters on ChangeType.Update.
                    AuditEntity[] auditEntities = auditOrmMgr.Fetch(new WhereCondition[] { new FieldWhereCondition("entity_id", QueryMatchType.Exact, newEntity.Id) });
                    FrameworkUnitTestAssertion.AssertNotNull(auditEntity, $"Audit Entity with name: { newEntity.EntityName} can not be null");
                    AuditEntity updateAudit = auditEntities.FirstOrDefault(s => s.TypeOfChange == ChangeType.Update);
                    FrameworkUnitTestAssertion.AssertNotNull(updateAudit, $"Audit Entity does not created when updating entity");
                    FrameworkUnitTestAssertion.Assert(updateAudit.Notes.Contains($"{newEntity.EntityName} Updated"), $"Entity notes should be contains: '{newEntity.EntityName} Updated' and Notes: '{updateAudit.Notes}' ");
                    // Notes use the form "field :  [was] old [changed to] new" with two spaces
                    // after the colon, so Age 12 changed to 22 must appear as "age :  [was] 12
                    // [changed to] 22".
                    FrameworkUnitTestAssertion.Assert(updateAudit.Notes.Contains("age :  [was] 12 [changed to] 22"), $"Entity notes should be contains: 'age : [was] 12 [changed to] 22' and Notes: '{updateAudit.Notes}' ");
                    DateTime lastModifedDate = updateAudit.TimeOfChange;
                    // Expects the entity's modifiedDate to move from the insert's audit time to
                    // the update's audit time. Both are formatted with DateTime's default string
                    // form, so the note must use the same formatting.
                    FrameworkUnitTestAssertion.Assert(updateAudit.Notes.Contains($"modifiedDate :  [was] {lastModifiedDate} [changed to] {lastModifedDate}"), $"Entity notes should be contains: 'modifiedDate :  [was] {lastModifiedDate} [changed to] {lastModifedDate}' and Notes: '{updateAudit.Notes}' ");

                    // Delete entity
                    testingOrmMgr.Delete(newEntity);
                    auditEntities = auditOrmMgr.Fetch(new WhereCondition[] { new FieldWhereCondition("entity_id", QueryMatchType.Exact, newEntity.Id) }).Where(s => s.TypeOfChange == ChangeType.Update).ToArray();
                    FrameworkUnitTestAssertion.AssertNotNull(updateAudit, $"Audit Entity with name: { newEntity.EntityName} can not be null");
                    // Among the Update rows, the one later than the first update is taken to be
                    // the row written by the delete. If both rows had the same timestamp, nothing
                    // would be found here.
                    updateAudit = auditEntities.FirstOrDefault(s => s.TimeOfChange > lastModifedDate);
                    FrameworkUnitTestAssertion.AssertNotNull(updateAudit, $"Audit Entity does not created when deleting entity");
                    FrameworkUnitTestAssertion.Assert(updateAudit.Notes.Contains($"{newEntity.EntityName} Updated"), $"Entity notes should be contains: '{newEntity.EntityName} Updated' and Notes: '{updateAudit.Notes}' ");
                    FrameworkUnitTestAssertion.Assert(updateAudit.Notes.Contains("Deleted :  [was] False [changed to] True"), $"Entity notes should be contains: 'archived :  [was] False [changed to] True' and Notes: '{updateAudit.Notes}' ");
                    // DeletedBy is expected to go from empty to the email of the account in the
                    // current user context.
                    FrameworkUnitTestAssertion.Assert(updateAudit.Notes.Contains("DeletedBy :  [was] " + $" [changed to] {UserContextHolder.GetCurrent().GetAccount().EmailAddress}"), $"Entity notes should be contains: 'archivedBy :  [was][changed to] {UserContextHolder.GetCurrent().GetAccount().EmailAddress}' and Notes: '{updateAudit.Notes}' ");
                    // The unset DeletedOn value is expected to print as 1 January 1753 in the
                    // default DateTime format, and to change to this row's TimeOfChange.
                    FrameworkUnitTestAssertion.Assert(updateAudit.Notes.Contains($"DeletedOn :  [was] {new DateTime(1753, 1, 1)} [changed to] {updateAudit.TimeOfChange}"), $"Entity notes should be contains: 'archived :  [was] False [changed to] True' and Notes: '{updateAudit.Notes}' ");
                }
                finally
                {
                    // newEntity may still be null if the test failed before creating it, hence the
                    // null-conditional access.
                    if (testingOrmMgr.Exists(newEntity?.Id))
                        testingOrmMgr.Delete(newEntity, true);
                    // Restores the captured flag and saves it, so auditing goes back to its state
                    // before the test.
                    ModuleSettingsAccessor<DefaultAuditSettings>.GetSettings().Enabled = defaultAuditEnable;
                    ModuleSettingsAccessor<DefaultAuditSettings>.SaveSettings();
                }
            
        }
    }
}
