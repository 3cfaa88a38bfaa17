-- LeaseQueuedFlows(@platformServerId, @pickUpCount), for the platform's SQLite database: leases
-- up to @pickUpCount queued flows to a platform server and returns their ids.
-- A row can be leased when it has not ended in error, its lease is unset or past, its work queue
-- is not disabled and the server takes work from that queue (every queue when run_all_queues is
-- set), and it was queued longer ago than the pick-up age of the server's worker (the Default
-- Worker where the server names none, or one that does not exist). Queues with the lower
-- queue_order go first, then the rows queued first. A leased row gets leased_until = now + its
-- queue's lease time (milliseconds), last_lease_renewal = now, and the server's name and address.
UPDATE queued_flow
SET leased_until = strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime',
        '+' || ((SELECT wq.lease_time FROM work_queue wq WHERE wq.work_queue_id = queued_flow.work_queue_id) / 1000.0) || ' seconds'),
    last_lease_renewal = strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'),
    leased_by_machine = (SELECT ps.entity_name FROM platform_server ps WHERE ps.platform_server_id = @platformServerId),
    leased_by_ip = (SELECT ps.ip_address FROM platform_server ps WHERE ps.platform_server_id = @platformServerId)
WHERE queued_flow_id IN (
    SELECT qf.queued_flow_id
    FROM queued_flow qf
    JOIN work_queue wq ON wq.work_queue_id = qf.work_queue_id
    JOIN platform_server ps ON ps.platform_server_id = @platformServerId
    WHERE qf.ended_in_error = 0
      AND (qf.leased_until IS NULL OR qf.leased_until < strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'))
      AND wq.disabled = 0
      AND (ps.run_all_queues = 1
           OR EXISTS (SELECT 1 FROM platform_server_queues psq
                      WHERE psq.platform_server_id = ps.platform_server_id AND psq.work_queue_id = qf.work_queue_id))
      AND qf.queued_when <= strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime',
            '-' || (COALESCE(
                (SELECT w.only_older_than FROM work_queue_worker w WHERE w.entity_name = ps.work_queue_worker),
                (SELECT w.only_older_than FROM work_queue_worker w WHERE w.entity_name = 'Default Worker'),
                0) / 1000.0) || ' seconds')
    ORDER BY wq.queue_order, qf.queued_when
    LIMIT @pickUpCount)
RETURNING queued_flow_id;
