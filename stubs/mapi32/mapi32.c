/*
 * Stand-in for Simple MAPI (MAPI32.DLL): MAPISendMail, in place of the mail client's compose
 * window. Each message is written to a text file (subject, body, recipients, attachment names)
 * in an outbox folder, with a copy of each attachment beside it. The outbox is $MAPI_OUTBOX,
 * else mapi-outbox in $TMPDIR (or /tmp).
 *
 * The structs are the Simple MAPI layouts as Mono marshals C# sequential structs of int, string
 * and IntPtr on a 64-bit system: ULONG/FLAGS are 32 bits, strings and pointers 64 bits.
 */
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

#define SUCCESS_SUCCESS 0
#define MAPI_E_FAILURE 2
#define MAPI_E_ATTACHMENT_NOT_FOUND 11

typedef uint32_t ULONG;

typedef struct {
    ULONG ulReserved;
    ULONG ulRecipClass;
    char *lpszName;
    char *lpszAddress;
    ULONG ulEIDSize;
    void *lpEntryID;
} MapiRecipDesc;

typedef struct {
    ULONG ulReserved;
    ULONG flFlags;
    ULONG nPosition;
    char *lpszPathName;
    char *lpszFileName;
    void *lpFileType;
} MapiFileDesc;

typedef struct {
    ULONG ulReserved;
    char *lpszSubject;
    char *lpszNoteText;
    char *lpszMessageType;
    char *lpszDateReceived;
    char *lpszConversationID;
    ULONG flFlags;
    MapiRecipDesc *lpOriginator;
    ULONG nRecipCount;
    MapiRecipDesc *lpRecips;
    ULONG nFileCount;
    MapiFileDesc *lpFiles;
} MapiMessage;

static const char *text(const char *s)
{
    return s ? s : "";
}

/* Creates the folder and its parents. */
static int make_folder(const char *path)
{
    char buffer[4096];
    snprintf(buffer, sizeof buffer, "%s", path);
    for (char *p = buffer + 1; *p; p++) {
        if (*p == '/') {
            *p = 0;
            if (mkdir(buffer, 0777) != 0 && errno != EEXIST)
                return -1;
            *p = '/';
        }
    }
    return (mkdir(buffer, 0777) == 0 || errno == EEXIST) ? 0 : -1;
}

static int copy_file(const char *from, const char *to)
{
    FILE *in = fopen(from, "rb");
    if (!in)
        return -1;
    FILE *out = fopen(to, "wb");
    if (!out) {
        fclose(in);
        return -1;
    }
    char buffer[65536];
    size_t n;
    while ((n = fread(buffer, 1, sizeof buffer, in)) > 0)
        fwrite(buffer, 1, n, out);
    fclose(in);
    return fclose(out);
}

static const char *base_name(const char *path)
{
    const char *slash = strrchr(path, '/');
    return slash ? slash + 1 : path;
}

ULONG MAPISendMail(uintptr_t lhSession, uintptr_t ulUIParam, MapiMessage *lpMessage, ULONG flFlags, ULONG ulReserved)
{
    char outbox[4096], path[8192];
    const char *folder = getenv("MAPI_OUTBOX");
    if (folder && *folder)
        snprintf(outbox, sizeof outbox, "%s", folder);
    else
        snprintf(outbox, sizeof outbox, "%s/mapi-outbox", getenv("TMPDIR") && *getenv("TMPDIR") ? getenv("TMPDIR") : "/tmp");
    if (!lpMessage || make_folder(outbox) != 0)
        return MAPI_E_FAILURE;

    static unsigned counter;
    snprintf(path, sizeof path, "%s/message-%ld-%d-%u.txt", outbox, (long)time(NULL), (int)getpid(), ++counter);
    FILE *message = fopen(path, "w");
    if (!message)
        return MAPI_E_FAILURE;
    fprintf(message, "Subject: %s\n", text(lpMessage->lpszSubject));
    for (ULONG i = 0; i < lpMessage->nRecipCount && lpMessage->lpRecips; i++)
        fprintf(message, "To: %s <%s>\n", text(lpMessage->lpRecips[i].lpszName), text(lpMessage->lpRecips[i].lpszAddress));
    ULONG result = SUCCESS_SUCCESS;
    for (ULONG i = 0; i < lpMessage->nFileCount && lpMessage->lpFiles; i++) {
        const MapiFileDesc *file = &lpMessage->lpFiles[i];
        const char *name = (file->lpszFileName && *file->lpszFileName) ? file->lpszFileName : base_name(text(file->lpszPathName));
        fprintf(message, "Attachment: %s\n", name);
        snprintf(path, sizeof path, "%s/%s", outbox, name);
        if (copy_file(text(file->lpszPathName), path) != 0)
            result = MAPI_E_ATTACHMENT_NOT_FOUND;
    }
    fprintf(message, "\n%s\n", text(lpMessage->lpszNoteText));
    if (fclose(message) != 0)
        return MAPI_E_FAILURE;
    return result;
}
