var managementSummaryDashboard = { name: 'management_summary', widgets: ['timeline'] };
