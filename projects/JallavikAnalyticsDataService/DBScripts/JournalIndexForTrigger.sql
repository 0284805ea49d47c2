CREATE NONCLUSTERED INDEX IX_Analytics_JournalIndexForTrigger ON journal (TrackerID, StartTime)
