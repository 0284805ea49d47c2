CREATE PROCEDURE sp_analyticsDataMigration AS
BEGIN
    SET NOCOUNT ON;
    -- Fills the analytics columns of journal entries written before the trigger existed, one
    -- day at a time, and reports "percent[PROGRESS]{done,total}" after each day.
    DECLARE @total int, @done int = 0, @day date, @msg nvarchar(100);
    SELECT @total = COUNT(*) FROM journal WHERE TrackerLastCall IS NULL OR NoStatistic IS NULL OR TrackerCallFlow IS NULL;
    DECLARE days CURSOR LOCAL FAST_FORWARD FOR
        SELECT DISTINCT CAST(StartTime AS date) FROM journal
        WHERE TrackerLastCall IS NULL OR NoStatistic IS NULL OR TrackerCallFlow IS NULL ORDER BY 1;
    OPEN days;
    FETCH NEXT FROM days INTO @day;
    WHILE @@FETCH_STATUS = 0
    BEGIN
        WITH calls AS (
            SELECT j.TrackerLastCall, j.TrackerCallFlow, j.NoStatistic,
                   ROW_NUMBER() OVER (PARTITION BY j.TrackerID ORDER BY j.StartTime) AS nr,
                   COUNT(*) OVER (PARTITION BY j.TrackerID) AS total,
                   MAX(CASE WHEN j.ConnectTime IS NULL THEN 0 ELSE 1 END) OVER (PARTITION BY j.TrackerID) AS connected
            FROM journal j WHERE j.TrackerID IN (SELECT TrackerID FROM journal WHERE CAST(StartTime AS date) = @day)
        )
        UPDATE calls SET
            NoStatistic = ISNULL(NoStatistic, 0),
            TrackerLastCall = CASE WHEN nr = total THEN 1 ELSE 0 END,
            TrackerCallFlow = CASE WHEN total = 1 THEN 3
                                   WHEN nr = 1 THEN CASE WHEN connected = 1 THEN 4 ELSE 2 END
                                   WHEN nr = total THEN 1
                                   WHEN connected = 1 THEN 5 ELSE 0 END;
        UPDATE journal SET NoStatistic = ISNULL(NoStatistic, 0), TrackerLastCall = 1, TrackerCallFlow = 3
        WHERE TrackerID IS NULL AND CAST(StartTime AS date) = @day;
        SELECT @done = @total - COUNT(*) FROM journal WHERE TrackerLastCall IS NULL OR NoStatistic IS NULL OR TrackerCallFlow IS NULL;
        SET @msg = CAST(CASE WHEN @total = 0 THEN 100 ELSE @done * 100 / @total END AS nvarchar(10)) + N'[PROGRESS]{' + CAST(@done AS nvarchar(10)) + N',' + CAST(@total AS nvarchar(10)) + N'}';
        RAISERROR(@msg, 0, 1) WITH NOWAIT;
        FETCH NEXT FROM days INTO @day;
    END
    CLOSE days;
    DEALLOCATE days;
    RAISERROR(N'100[PROGRESS]', 0, 1) WITH NOWAIT;
END
