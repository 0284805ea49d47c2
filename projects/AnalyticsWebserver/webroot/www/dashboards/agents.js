var agentsDashboard = { name: 'agents', widgets: ['timeline'] };
