-- Written for this build (no copy ships it), for SQLite: TaskData.AfterSave runs it so that the
-- task's assignments carry its late date, start date and priority (a null leaves the value).
UPDATE assignment
   SET late_date = COALESCE(@latedate, late_date),
       start_date = COALESCE(@startdate, start_date),
       priority = COALESCE(@priority, priority)
 WHERE entity_folder_id = @id;
