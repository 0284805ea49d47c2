// Job runner of the analytics web server, started by it as
//   phantomjs AnalyticsPhantomWebServer.js <port>
// It answers GET /?jobExecutionDatas=...&analyticsport=...&useHttps=...&jobid=...&jobLanguage=...
// by opening the web client's dashboard page with those datas; the page creates the job's report
// or export and posts it to /analyticsreport or /analyticsexport. A script error on the page is
// reported to /analyticsjob/jobExecutionJSClientException.
var system = require('system');
var server = require('webserver').create();
var webpage = require('webpage');

server.listen('127.0.0.1:' + system.args[1], function (request, response) {
    var params = {};
    (request.url.split('?')[1] || '').split('&').forEach(function (pair) {
        var i = pair.indexOf('=');
        if (i > 0) params[pair.substring(0, i)] = decodeURIComponent(pair.substring(i + 1));
    });
    if (!params.jobExecutionDatas || !params.jobid) {
        response.statusCode = 400;
        response.close();
        return;
    }
    var root = (params.useHttps === 'true' ? 'https' : 'http') + '://localhost:' + params.analyticsport;
    var page = webpage.create();
    page.onError = function (message) {
        var errors = webpage.create();
        errors.open(root + '/analyticsjob/jobExecutionJSClientException', 'POST',
            '<ERROR_DATAS><JOBID>' + params.jobid + '</JOBID><ERROR><![CDATA[' + message + ']]></ERROR></ERROR_DATAS>',
            function () { errors.close(); });
    };
    page.open(root + '/client/dashboard.html?jobExecutionDatas=' + encodeURIComponent(params.jobExecutionDatas) +
        '&jobid=' + params.jobid + '&jobLanguage=' + params.jobLanguage, function (status) {
        console.log('job ' + params.jobid + ': ' + status);
    });
    response.statusCode = 200;
    response.write('job started');
    response.close();
});
