var timelineWidgetConfig = { kpi: 'TotalCalls', period: '[THIS_WEEK]' };
