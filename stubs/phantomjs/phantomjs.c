/*
 * Stand-in for phantomjs, the headless browser that the analytics web server (019) starts as
 * "phantomjs.exe [--ignore-ssl-errors=true] AnalyticsPhantomWebServer.js <port>" to run its
 * scheduled jobs. Not part of the product, and it renders nothing: like phantomjs it refuses to
 * start without a readable script, then it listens on 127.0.0.1:<port> and answers the job
 * execution request GET /?jobExecutionDatas=...&jobid=...&jobLanguage=... with 200, printing the
 * job id and language it got; any other request gets 400. Built by gcc as phantomjs.exe beside
 * the web server, so that the process is named "phantomjs" as the web server looks it up.
 */
#include <arpa/inet.h>
#include <netinet/in.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>

/* Copies the value of query parameter name from the request target into out ("" if absent). */
static void param(const char *target, const char *name, char *out, size_t size)
{
    size_t len = strlen(name);
    const char *p = strchr(target, '?');
    out[0] = '\0';
    while (p != NULL) {
        p++;
        if (strncmp(p, name, len) == 0 && p[len] == '=') {
            size_t n = strcspn(p + len + 1, "& ");
            if (n >= size) n = size - 1;
            memcpy(out, p + len + 1, n);
            out[n] = '\0';
            return;
        }
        p = strchr(p, '&');
    }
}

static void answer(int client, const char *status, const char *body)
{
    char head[256];
    int n = snprintf(head, sizeof head, "HTTP/1.1 %s\r\nContent-Type: text/plain\r\nContent-Length: %zu\r\nConnection: close\r\n\r\n", status, strlen(body));
    if (write(client, head, n) < 0 || write(client, body, strlen(body)) < 0)
        perror("phantomjs: write");
}

int main(int argc, char **argv)
{
    int arg = 1;
    while (arg < argc && strncmp(argv[arg], "--", 2) == 0) arg++;
    if (arg + 1 >= argc) {
        fprintf(stderr, "Usage: phantomjs [--ignore-ssl-errors=true] script.js port\n");
        return 1;
    }
    FILE *script = fopen(argv[arg], "r");
    if (script == NULL) {
        fprintf(stderr, "Can't open '%s'\n", argv[arg]);
        return 1;
    }
    fclose(script);

    int server = socket(AF_INET, SOCK_STREAM, 0), on = 1;
    struct sockaddr_in addr = { .sin_family = AF_INET, .sin_port = htons(atoi(argv[arg + 1])) };
    addr.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
    setsockopt(server, SOL_SOCKET, SO_REUSEADDR, &on, sizeof on);
    if (bind(server, (struct sockaddr *)&addr, sizeof addr) < 0 || listen(server, 8) < 0) {
        perror("phantomjs: listen");
        return 1;
    }
    printf("phantomjs stand-in: %s listening on 127.0.0.1:%s\n", argv[arg], argv[arg + 1]);
    fflush(stdout);

    for (;;) {
        int client = accept(server, NULL, NULL);
        if (client < 0) continue;
        char request[8192], method[16], target[4096], jobid[128], language[16], datas[2048];
        size_t got = 0;
        ssize_t n;
        while (got < sizeof request - 1 && (n = read(client, request + got, sizeof request - 1 - got)) > 0) {
            got += n;
            request[got] = '\0';
            if (strstr(request, "\r\n\r\n") != NULL) break;
        }
        request[got] = '\0';
        if (sscanf(request, "%15s %4095s", method, target) == 2 && strcmp(method, "GET") == 0) {
            param(target, "jobExecutionDatas", datas, sizeof datas);
            param(target, "jobid", jobid, sizeof jobid);
            param(target, "jobLanguage", language, sizeof language);
        } else {
            datas[0] = jobid[0] = '\0';
        }
        if (datas[0] != '\0' && jobid[0] != '\0') {
            printf("phantomjs stand-in: job %s, language %s\n", jobid, language);
            fflush(stdout);
            answer(client, "200 OK", "job started\n");
        } else {
            answer(client, "400 Bad Request", "no job execution request\n");
        }
        close(client);
    }
}
