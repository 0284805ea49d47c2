CREATE TRIGGER journalInsert ON journal AFTER INSERT AS
BEGIN
    SET NOCOUNT ON;
    -- TrackerCallFlow of each call of a tracker: 3 only call, 2 first, 4 first while the tracker
    -- was connected elsewhere, 1 last, 5 a later call while connected elsewhere, 0 in between.
    WITH calls AS (
        SELECT j.TrackerLastCall, j.TrackerCallFlow, j.NoStatistic,
               ROW_NUMBER() OVER (PARTITION BY j.TrackerID ORDER BY j.StartTime) AS nr,
               COUNT(*) OVER (PARTITION BY j.TrackerID) AS total,
               MAX(CASE WHEN j.ConnectTime IS NULL THEN 0 ELSE 1 END) OVER (PARTITION BY j.TrackerID) AS connected
        FROM journal j WHERE j.TrackerID IN (SELECT TrackerID FROM inserted)
    )
    UPDATE calls SET
        NoStatistic = ISNULL(NoStatistic, 0),
        TrackerLastCall = CASE WHEN nr = total THEN 1 ELSE 0 END,
        TrackerCallFlow = CASE WHEN total = 1 THEN 3
                               WHEN nr = 1 THEN CASE WHEN connected = 1 THEN 4 ELSE 2 END
                               WHEN nr = total THEN 1
                               WHEN connected = 1 THEN 5 ELSE 0 END;
    UPDATE journal SET NoStatistic = ISNULL(NoStatistic, 0), TrackerLastCall = 1, TrackerCallFlow = 3
    WHERE TrackerID IS NULL AND ConnectionID IN (SELECT ConnectionID FROM inserted);
END
